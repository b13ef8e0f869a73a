/*
 * Builds the keyframes of a weapon motion: each method makes one AttackActionInfo for one phase of
 * an Attack, chosen by the config's attack type and shaped by an aim direction. The phases are
 * wind-up (Pre), strike (GenAttackDurActionInfo_A, then _B) and recovery (End). For every type,
 * each phase that exists starts at the rotation and offset where the previous existing phase
 * ended, so playing them in order gives one continuous motion. A method returns null for a type it
 * has no motion for, so callers must handle null per phase.
 */
using UnityEngine;

public static class AttackActionHelper
{
    //坐标变化单位是0.01
    //角度的单位是deg（四元数储存deg）
    public static AttackActionInfo GenAttackPreActionInfo(Attack attack, Vector2 dir)
    {
        // Wind-up over attack.PreTime. Stab pulls back WeaponAttackDisMin (0.2) opposite the aim,
        // Removte pushes 0.2 along it, and Slash turns by half of _attackAngle without moving. Dig
        // and Disassemble get null.
        AttackActionInfo attackActionInfo = null;
        AttackCfg cfg = attack.Cfg;
        switch (cfg._attackType)
        {
            case GameEnum.AttackType.Stab:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.PreTime;

                // Call this c: GetAngleByXY's result goes through Rad2Deg, so it is taken as
                // radians, then WeaponAngleOffset is subtracted. Every rotation in this file is c
                // plus a per-phase turn, or 0.
                attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
                attackActionInfo.targetAngleZ = attackActionInfo.startAngleZ;

                attackActionInfo.startPos = new Vector3(0f, 0f, 0f);
                // Normalizing makes the 0.2 distance independent of dir's length; a zero dir
                // normalizes to a zero vector, so the offset stays at the origin.
                attackActionInfo.targetPos = new Vector3(-dir.x, -dir.y, 0f).normalized * GameEnum.ConstValue.WeaponAttackDisMin;
                break;
            case GameEnum.AttackType.Slash:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.PreTime;

                attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
                // The sign of dir.x picks the swing side. Aiming right (x > 0) winds up to c +
                // half the arc; anything else, x == 0 included, winds up to c − half. With
                // _attackAngle 90 and x > 0, this phase ends at c + 45.
                if (dir.x > 0f)
                {
                    attackActionInfo.targetAngleZ = attackActionInfo.startAngleZ + cfg._attackAngle / 2;
                }
                else
                {
                    attackActionInfo.targetAngleZ = attackActionInfo.startAngleZ - cfg._attackAngle / 2;
                }
                attackActionInfo.startPos = new Vector3(0f, 0f, 0f);
                attackActionInfo.targetPos = new Vector3(0f, 0f, 0f);
                break;
            case GameEnum.AttackType.Removte:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.PreTime;

                attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
                attackActionInfo.targetAngleZ = attackActionInfo.startAngleZ;

                attackActionInfo.startPos = new Vector3(0f, 0f, 0f);
                // Removte moves forward rather than back: the same 0.2 distance, but along dir.
                attackActionInfo.targetPos = new Vector3(dir.x, dir.y, 0f).normalized * GameEnum.ConstValue.WeaponAttackDisMin;
                break;
            // Dig and Disassemble leave attackActionInfo null.
            case GameEnum.AttackType.Dig:

                break;
            case GameEnum.AttackType.Disassemble:

                break;
        }
        return attackActionInfo;
    }

    public static AttackActionInfo GenAttackDurActionInfo_A(Attack attack, Vector2 dir)
    {
        // First strike phase. Stab spends all of DurTime here and has no _B phase. Slash, Dig and
        // Disassemble spend 40% of DurTime here and 60% in _B; for example, DurTime 0.5 gives 0.2
        // and then 0.3. Removte returns null.
        AttackActionInfo attackActionInfo = null;
        AttackCfg cfg = attack.Cfg;
        switch (cfg._attackType)
        {
            case GameEnum.AttackType.Stab:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.DurTime;

                attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
                attackActionInfo.targetAngleZ = attackActionInfo.startAngleZ;

                // Starts at the wind-up point, 0.2 behind the aim, and thrusts out to AttackRange
                // along dir, a total travel of 0.2 + AttackRange.
                attackActionInfo.startPos = new Vector3(-dir.x, -dir.y, 0f).normalized * GameEnum.ConstValue.WeaponAttackDisMin;
                float stabRange = cfg.AttackRange;
                attackActionInfo.targetPos = new Vector3(dir.x, dir.y, 0f).normalized * stabRange;
                break;
            case GameEnum.AttackType.Slash:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.DurTime * 0.4f;

                // Slash holds its wind-up rotation (start equals target) while extending outward.
                if (dir.x > 0f)
                {
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset + cfg._attackAngle / 2;
                }
                else
                {
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset - cfg._attackAngle / 2;
                }
                attackActionInfo.targetAngleZ = attackActionInfo.startAngleZ;

                attackActionInfo.startPos = new Vector3(0f, 0f, 0f);
                float slashRange = cfg.AttackRange;
                // Adding WeaponAngleOffset back turns the held rotation into a direction. The
                // weapon therefore extends from the origin to AttackRange at its own edge of the
                // arc, which is where the _B sweep begins.
                Vector2 tempDir = GameMathTool.GetDirByAngle(attackActionInfo.targetAngleZ + GameEnum.ConstValue.WeaponAngleOffset);
                attackActionInfo.targetPos = new Vector3(tempDir.x, tempDir.y, 0f).normalized * slashRange;
                break;
            case GameEnum.AttackType.Removte:

                break;
            case GameEnum.AttackType.Dig:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.DurTime * 0.4f;

                attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
                // Dig turns 90 degrees toward the aim side; with x > 0 it goes from c to c + 90.
                if (dir.x > 0f)
                {
                    attackActionInfo.targetAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset + 90f;
                }
                else
                {
                    attackActionInfo.targetAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset - 90f;
                }
                attackActionInfo.startPos = new Vector3(0f, 0f, 0f);
                float digRange = cfg.AttackRange;
                // The target point lies 45 degrees back from the final rotation: the aim angle +
                // 45 when x > 0 and − 45 otherwise, at AttackRange. The _B phase starts from this
                // same point.
                if (dir.x > 0f)
                {
                    Vector2 tempDigDir = GameMathTool.GetDirByAngle(attackActionInfo.targetAngleZ - 45f + GameEnum.ConstValue.WeaponAngleOffset);
                    attackActionInfo.targetPos = new Vector3(tempDigDir.x, tempDigDir.y, 0f).normalized * digRange;
                }
                else
                {
                    Vector2 tempDigDir = GameMathTool.GetDirByAngle(attackActionInfo.targetAngleZ + 45f + GameEnum.ConstValue.WeaponAngleOffset);
                    attackActionInfo.targetPos = new Vector3(tempDigDir.x, tempDigDir.y, 0f).normalized * digRange;
                }
                break;
            case GameEnum.AttackType.Disassemble:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.DurTime * 0.4f;

                attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
                // Disassemble turns 90 degrees as Dig does, but moves straight out along dir to
                // AttackRange.
                if (dir.x > 0f)
                {
                    attackActionInfo.targetAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset + 90f;
                }
                else
                {
                    attackActionInfo.targetAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset - 90f;
                }
                attackActionInfo.startPos = new Vector3(0f, 0f, 0f);
                float disassembleRange = cfg.AttackRange;
                attackActionInfo.targetPos = new Vector3(dir.x, dir.y, 0f).normalized * disassembleRange;
                break;
        }
        return attackActionInfo;
    }

    public static AttackActionInfo GenAttackDurActionInfo_B(Attack attack, Vector2 dir)
    {
        // Second strike phase over 60% of DurTime, continuing from the _A end pose. Only Slash,
        // Dig and Disassemble have cases; Stab and Removte return null.
        AttackActionInfo attackActionInfo = null;
        AttackCfg cfg = attack.Cfg;
        switch (cfg._attackType)
        {
            case GameEnum.AttackType.Slash:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.DurTime * 0.6f;

                float slashRange = cfg.AttackRange;
                // Slash sweeps the full _attackAngle across the aim, from one edge to the other.
                // With _attackAngle 90 and x > 0 it goes from c + 45 to c − 45; the other side
                // runs the mirror image.
                if (dir.x > 0f)
                {
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset + cfg._attackAngle / 2;
                    attackActionInfo.targetAngleZ = attackActionInfo.startAngleZ - cfg._attackAngle;
                }
                else
                {
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset - cfg._attackAngle / 2;
                    attackActionInfo.targetAngleZ = attackActionInfo.startAngleZ + cfg._attackAngle;
                }
                Vector2 tempStartDir = GameMathTool.GetDirByAngle(attackActionInfo.startAngleZ + GameEnum.ConstValue.WeaponAngleOffset);
                attackActionInfo.startPos = new Vector3(tempStartDir.x, tempStartDir.y, 0f).normalized * slashRange;
                Vector2 tempTargetDir = GameMathTool.GetDirByAngle(attackActionInfo.targetAngleZ + GameEnum.ConstValue.WeaponAngleOffset);
                attackActionInfo.targetPos = new Vector3(tempTargetDir.x, tempTargetDir.y, 0f).normalized * slashRange;
                // SetDeg makes GetAttackPosByTime follow a circle of slashRange at the
                // interpolated rotation. GetAttackPosByTime ignores startPos and targetPos while
                // that flag is set.
                attackActionInfo.SetDeg(slashRange);
                break;
            case GameEnum.AttackType.Dig:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.DurTime * 0.6f;

                // Dig swings back from its _A rotation (c ± 90) to c and ends at AttackRange along
                // dir itself.
                if (dir.x > 0f)
                {
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset + 90f;
                }
                else
                {
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset - 90f;
                }
                attackActionInfo.targetAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
                float digRange = cfg.AttackRange;
                if (dir.x > 0f)
                {
                    // This is the same point as the _A target (rotation ∓ 45), so the two phases
                    // join without a jump.
                    Vector2 tempStartDigDir = GameMathTool.GetDirByAngle(attackActionInfo.startAngleZ - 45 + GameEnum.ConstValue.WeaponAngleOffset);
                    attackActionInfo.startPos = new Vector3(tempStartDigDir.x, tempStartDigDir.y, 0f).normalized * digRange;
                }
                else
                {
                    Vector2 tempStartDigDir = GameMathTool.GetDirByAngle(attackActionInfo.startAngleZ + 45 + GameEnum.ConstValue.WeaponAngleOffset);
                    attackActionInfo.startPos = new Vector3(tempStartDigDir.x, tempStartDigDir.y, 0f).normalized * digRange;
                }
                attackActionInfo.targetPos = new Vector3(dir.x, dir.y, 0f).normalized * digRange;
                break;
            case GameEnum.AttackType.Disassemble:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.DurTime * 0.6f;

                if (dir.x > 0f)
                {
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset + 90f;
                    // Disassemble turns 180 degrees while its offset stays fixed at AttackRange
                    // along dir: with x > 0, from c + 90 to c − 90.
                    attackActionInfo.targetAngleZ = attackActionInfo.startAngleZ - 180f;
                }
                else
                {
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset - 90f;
                    attackActionInfo.targetAngleZ = attackActionInfo.startAngleZ + 180f;
                }
                float disassembleRange = cfg.AttackRange;
                attackActionInfo.startPos = new Vector3(dir.x, dir.y, 0f).normalized * disassembleRange;
                attackActionInfo.targetPos = attackActionInfo.startPos;
                break;
        }
        return attackActionInfo;
    }

    /// <summary>
    /// Recovery over attack.EndTime back to a zero offset. Stab keeps rotation c; every other type
    /// also turns back to rotation 0. Each start matches that type's last earlier phase: _A for
    /// Stab, _B for Slash, Dig and Disassemble, and Pre for Removte.
    /// </summary>
    public static AttackActionInfo GenAttackEndActionInfo(Attack attack, Vector2 dir)
    {
        AttackActionInfo attackActionInfo = null;
        AttackCfg cfg = attack.Cfg;
        switch (cfg._attackType)
        {
            case GameEnum.AttackType.Stab:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.EndTime;

                attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
                attackActionInfo.targetAngleZ = attackActionInfo.startAngleZ;

                float stabRange = cfg.AttackRange;
                attackActionInfo.startPos = new Vector3(dir.x, dir.y, 0f).normalized * stabRange;
                attackActionInfo.targetPos = new Vector3(0f, 0f, 0f);
                break;
            case GameEnum.AttackType.Slash:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.EndTime;

                if (dir.x > 0f)
                {
                    // Starts at the edge where the _B sweep ended, c − half the arc for x > 0. The
                    // sign is therefore the opposite of the Pre and _A branches.
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset - cfg._attackAngle / 2;
                }
                else
                {
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset + cfg._attackAngle / 2;
                }
                attackActionInfo.targetAngleZ = 0f;

                float slashRange = cfg.AttackRange;
                Vector2 tempDir = GameMathTool.GetDirByAngle(attackActionInfo.startAngleZ + GameEnum.ConstValue.WeaponAngleOffset);
                attackActionInfo.startPos = new Vector3(tempDir.x, tempDir.y, 0f).normalized * slashRange;
                attackActionInfo.targetPos = new Vector3(0f, 0f, 0f);
                break;
            case GameEnum.AttackType.Removte:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.EndTime;

                attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
                attackActionInfo.targetAngleZ = 0f;

                // Removte has no strike phases, so it returns from the wind-up point, 0.2 along
                // dir.
                attackActionInfo.startPos = new Vector3(dir.x, dir.y, 0f).normalized * GameEnum.ConstValue.WeaponAttackDisMin;
                attackActionInfo.targetPos = new Vector3(0, 0f, 0f);
                break;
            case GameEnum.AttackType.Dig:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.EndTime;

                attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
                attackActionInfo.targetAngleZ = 0f;

                float digRange = cfg.AttackRange;
                attackActionInfo.startPos = new Vector3(dir.x, dir.y, 0f).normalized * digRange;
                attackActionInfo.targetPos = new Vector3(0f, 0f, 0f);
                break;
            case GameEnum.AttackType.Disassemble:
                attackActionInfo = new AttackActionInfo();
                attackActionInfo.curTime = 0f;
                attackActionInfo.totalTime = attack.EndTime;

                if (dir.x > 0f)
                {
                    // For x > 0, c − 90 is where Disassemble's 180-degree _B turn ended.
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset - 90f;
                }
                else
                {
                    attackActionInfo.startAngleZ = GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset + 90f;
                }
                attackActionInfo.targetAngleZ = 0f;
                float disassembleRange = cfg.AttackRange;
                attackActionInfo.startPos = new Vector3(dir.x, dir.y, 0f).normalized * disassembleRange;
                attackActionInfo.targetPos = new Vector3(0f, 0f, 0f);
                break;
        }
        return attackActionInfo;
    }

    /// <summary>
    /// Recovery from a rotation and offset the caller supplies, rather than one derived from a
    /// direction. It reuses EndTime and ends at rotation 0 and a zero offset.
    /// </summary>
    public static AttackActionInfo GenEndShoveAsideActionInfo(Attack attack, float angleZ, Vector3 vector)
    {
        return new AttackActionInfo()
        {
            curTime = 0f,
            totalTime = attack.EndTime,

            startAngleZ = angleZ,
            targetAngleZ = 0,

            startPos = vector,
            targetPos = Vector3.zero
        };
    }
}
