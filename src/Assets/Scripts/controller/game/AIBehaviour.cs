/*
 * Drives one monster each frame as a state machine whose current action and phases live on its
 * AIPerson. CheckAction moves it between idle pauses, path calculation for chasing, fleeing or
 * evading, walking a tile path, attacking, shielding and death. The target is the player's person,
 * captured once in Start. RunMoveInRoad spends each frame's time walking the stored path and moves
 * the person's TilePos forward at each midpoint between tiles. SetAIPerson must be called before
 * any logic runs; Clean and Reset unbind the person and switch the body collider off and on.
 */
using GameEnum;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AIBehaviour : BasePersonBehaviour
{
    /// <summary>
    /// Tiles still to walk, consumed from the front. The list comes from the AIPerson when a move
    /// starts, or is a single step built when this monster bumps into another monster.
    /// </summary>
    private List<Vector2Int> _moveRoadList;
    protected AIPerson _aiPerson;
    protected BasePerson _targetPerson;
    /// <summary>
    /// Set on this monster by another monster's collision handler when that monster steps away from
    /// it, and cleared by ResetIgnoreCollisionTag.
    /// </summary>
    private bool _isIgnoreCollision;
    private Rigidbody2D _rb;
    protected CircleCollider2D _bodyCollider;

    /// <summary>
    /// Chosen on entering Follow, Run or Evade. It is read when a move ends to pick the next
    /// action, and during a move so an attack move can stop early.
    /// </summary>
    private MonsterMoveType _moveType;

    /// <summary>
    /// Makes the first Update after SetAIPerson call RefreshPersonView exactly once.
    /// </summary>
    private bool _isNeedRefreshView;
    /// <summary>
    /// Binds the person to the base behaviour and to this class, and lets the person hold a
    /// reference back to this behaviour.
    /// </summary>
    public void SetAIPerson(AIPerson person)
    {
        this.SetPerson(person);
        _aiPerson = person;
        _aiPerson.HoldBehaviour(this);
        _isNeedRefreshView = true;
    }
    /// <summary>
    /// base.Start runs first. The target is read from PlayerController here, so a player must
    /// already exist when this component starts.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        _isIgnoreCollision = false;
        _rb = GetComponent<Rigidbody2D>();
        _bodyCollider = GetComponent<CircleCollider2D>();
        _targetPerson = PlayerController.GetInstance().Player.Person;
    }

    // Update is called once per frame
    void Update()
    {
        // No state changes, view refreshes or movement happen while the game is paused.
        if (!GameController.GetInstance().IsPause)
        {
            if (this._aiPerson == null)
            {

            }
            if (_aiPerson != null)
            {
                if (this._isNeedRefreshView == true)
                {
                    this._isNeedRefreshView = false;
                    this.RefreshPersonView();
                }
            }
            else
            {
                // With no person bound, the object is parked at Vector3.forward (0,0,1) every
                // frame and no actions run.
                gameObject.transform.position = Vector3.forward;
            }
            if (_aiPerson != null)
            {
                this.CheckAction();
            }
        }
    }

    /// <summary>
    /// Clearing both person references stops CheckAction in Update. Disabling the collider stops
    /// collisions until Reset turns it back on.
    /// </summary>
    public override void Clean()
    {
        base.Clean();
        _aiPerson = null;
        _person = null;
        if (_bodyCollider != null)
        {
            _bodyCollider.enabled = false;
        }
    }

    public void Reset()
    {
        if (_bodyCollider != null)
        {
            _bodyCollider.enabled = true;
        }
    }

    public void SetIgnoreCollisionTag()
    {
        _isIgnoreCollision = true;
    }
    public void ResetIgnoreCollisionTag()
    {
        _isIgnoreCollision = false;
    }

    /// <summary>
    /// Only reacts while this monster is in the Move action and the other object carries an
    /// AIBehaviour, that is, when two monsters collide during a move.
    /// </summary>
    void OnCollisionEnter2D(Collision2D col)
    {
        if (_aiPerson == null)
        {
            Debug.LogError("_aiPerson is null but collision:" + gameObject.transform.position.ToString());
            return;
        }
        if (_aiPerson.ActionType == MonsterActionType.Move)
        {
            AIBehaviour behaviour = col.gameObject.GetComponent<AIBehaviour>();
            if (behaviour != null)
            {
                // The vector points from the other monster to this one, so the chosen tile lies
                // one step further away. For example, an other monster directly below gives Up and
                // TilePos + (0,1). If the direction is none of the four cases, targetVec stays
                // (0,0).
                Vector2 subVec = gameObject.transform.position - col.gameObject.transform.position;
                Direction dir = GameMathTool.ConvertDirectionByVector(subVec);
                Vector2Int targetVec = Vector2Int.zero;
                switch (dir)
                {
                    case Direction.Up:
                        targetVec = _aiPerson.TilePos + Vector2Int.up;
                        break;
                    case Direction.Down:
                        targetVec = _aiPerson.TilePos + Vector2Int.down;
                        break;
                    case Direction.Left:
                        targetVec = _aiPerson.TilePos + Vector2Int.left;
                        break;
                    case Direction.Right:
                        targetVec = _aiPerson.TilePos + Vector2Int.right;
                        break;
                }
                MapTile tile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(targetVec.x, targetVec.y);
                if (_moveRoadList == null)
                {
                    _moveRoadList = new List<Vector2Int>();
                }
                // The current path is replaced without changing the move phase, so RunMove keeps
                // walking, now toward the single step-away tile. If that tile cannot be entered,
                // the path is left empty and the monster drops to EnterIdle.
                _moveRoadList.Clear();
                if (tile != null && tile.CanMove())
                {
                    _moveRoadList.Add(targetVec);
                    behaviour.SetIgnoreCollisionTag();
                }
                else
                {
                    _aiPerson.SetActionType(MonsterActionType.EnterIdle);
                }
            }
        }
    }

    /// <summary>
    /// Death is checked first on every frame, so no other action runs once the person reports dead.
    /// </summary>
    public void CheckAction()
    {
        if (IsNeedDead())
        {
            _aiPerson.SetActionType(MonsterActionType.Dead);
            this.EnterDead();
            return;
        }
        switch (_aiPerson.ActionType)
        {
            //Idle
            case MonsterActionType.EnterIdle:
                // EnterIdle is a timed pause. Ready starts a 0.5-second coroutine and switches to
                // Idleing, which does nothing until the coroutine sets End, and End then switches
                // to Idle.
                switch (_aiPerson.GetIdlePhase())
                {
                    case MonsterIdlePhase.Ready:
                        StopWalkAnimation();
                        _aiPerson.SetIdlePhase(MonsterIdlePhase.Idleing);
                        StartCoroutine(DelayStartIdle());
                        break;
                    case MonsterIdlePhase.Idleing:
                        break;
                    case MonsterIdlePhase.End:
                        _aiPerson.SetActionType(MonsterActionType.Idle);
                        break;
                }
                break;
            case MonsterActionType.Idle:
                StopWalkAnimation();
                // The order of checks sets the priority: fleeing wins over attacking, and
                // attacking over following. An obstructed attack line leaves the action at Idle,
                // so it is checked again next frame; out of sight it also stays Idle.
                if (InEyeRange())
                {
                    if (IsNeedRun())
                    {
                        _aiPerson.SetActionType(MonsterActionType.Run);
                    }
                    else if (IsInAttackRange())
                    {
                        if (IsPlayerObstruct())
                        {

                        }
                        else
                        {
                            _aiPerson.SetActionType(MonsterActionType.Attack);
                        }
                    }
                    else
                    {
                        _aiPerson.SetActionType(MonsterActionType.Follow);
                    }
                }
                else
                {
                }
                break;
                
            //Attack
            case MonsterActionType.Attack:
                StopWalkAnimation();
                // Cannot-attack is treated as an attack already in progress, so nothing else is
                // decided until it ends.
                if (IsAttackActionPhase())
                {
                }
                else if (IsNeedRun())
                {
                    _aiPerson.SetActionType(MonsterActionType.Run);
                }
                else if (IsInAttackRange())
                {
                    if (IsPlayerObstruct())
                    {
                        _aiPerson.SetActionType(MonsterActionType.Follow);
                    }
                    else if (CanAttack())
                    {
                        // When the player's shield covers the line to the player, this frame only
                        // logs and does not swing.
                        if (IsPlayerShield())
                        {
                            DebugPrintController.GetInstance().ShowPrint("玩家举盾中", LogType.Log);
                        }
                        else
                        {
                            // If the player is threatening and could reach this monster, it
                            // prefers its own shield, then evading when the global IsEvade switch
                            // is on, and only then attacks. The attack needs a Weapon in the left
                            // hand; without one nothing happens this frame.
                            if (IsPlayerReadyAttack() && IsPlayerCanAttackThis())
                            {
                                DebugPrintController.GetInstance().ShowPrint("玩家准备攻击", LogType.Log);
                                if (_aiPerson.CanShield())
                                {
                                    _aiPerson.SetActionType(MonsterActionType.Shield);
                                    DebugPrintController.GetInstance().ShowPrint("进入 举盾状态", LogType.Log);
                                }
                                else
                                {
                                    if (GameController.GetInstance().IsEvade)
                                    {
                                        _aiPerson.SetActionType(MonsterActionType.Evade);
                                        DebugPrintController.GetInstance().ShowPrint("进入 逃避状态", LogType.Log);
                                    }
                                    else
                                    {
                                        Vector2 diff = _targetPerson.ViewPos - _aiPerson.ViewPos;
                                        Weapon weapon = _aiPerson.LeftHandRes as Weapon;
                                        if (weapon != null)
                                        {
                                            EnterAttackPhase(weapon.Cfg.AttackCfg, diff);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                Vector2 diff = _targetPerson.ViewPos - _aiPerson.ViewPos;
                                Weapon weapon = _aiPerson.LeftHandRes as Weapon;
                                if (weapon != null)
                                {
                                    EnterAttackPhase(weapon.Cfg.AttackCfg, diff);
                                }
                            }
                        }
                    }
                }
                else if (IsInFollowRange())
                {
                    _aiPerson.SetActionType(MonsterActionType.Follow);
                    DebugPrintController.GetInstance().ShowPrint("在跟随范围内 进入攻击移动", LogType.Log);
                }
                else
                {
                    _aiPerson.SetActionType(MonsterActionType.EnterIdle);
                    DebugPrintController.GetInstance().ShowPrint("不在跟随范围内 进入空闲状态", LogType.Log);
                    // The walk animation is switched on here even though the next action is an
                    // idle pause.
                    ShowWalkAnimation();
                }
                break;
            // Follow, Run and Evade only record the move type and hand over to CalcRoad. That type
            // later decides the path search, the early stop and what happens when the move ends.
            case MonsterActionType.Follow:
                _moveType = MonsterMoveType.AttackMove;
                _aiPerson.SetActionType(MonsterActionType.CalcRoad);
                break;
            case MonsterActionType.Run:
                _moveType = MonsterMoveType.RunMove;
                _aiPerson.SetActionType(MonsterActionType.CalcRoad);
                break;
            case MonsterActionType.CalcRoad:
                // Ready starts the path search from the monster's tile to the target's tile.
                // Calcing waits frame by frame, and End switches to Move.
                switch (_aiPerson.GetCalcPhase())
                {
                    case MonsterCalcPhase.Ready:
                        _aiPerson.StartCalcRoad(_moveType, _aiPerson.TilePos, _targetPerson.TilePos);
                        break;
                    case MonsterCalcPhase.Calcing:
                        break;
                    case MonsterCalcPhase.End:
                        _aiPerson.SetActionType(MonsterActionType.Move);
                        break;
                }
                break;
            case MonsterActionType.Move:
                ShowWalkAnimation();
                switch (_aiPerson.GetMovePhase())
                {
                    case MonsterMovePhase.Ready:
                        StartMoveRoad();
                        break;
                    case MonsterMovePhase.Moving:
                        RunMove();
                        break;
                    case MonsterMovePhase.End:
                        // At the end of an attack move the monster attacks if it has a clear line.
                        // It recalculates if blocked or still within follow range, and otherwise
                        // goes straight to Idle without the pause. A flee move recalculates while
                        // the player is still within follow range, and an evade move always
                        // returns to Attack.
                        switch (_moveType)
                        {
                            case MonsterMoveType.AttackMove:
                                if (IsInAttackRange())
                                {
                                    if (IsPlayerObstruct())
                                    {
                                        _aiPerson.SetActionType(MonsterActionType.CalcRoad);
                                    }
                                    else
                                    {
                                        _aiPerson.SetActionType(MonsterActionType.Attack);
                                    }
                                }
                                else if (IsInFollowRange())
                                {
                                    _aiPerson.SetActionType(MonsterActionType.CalcRoad);
                                }
                                else
                                {
                                    _aiPerson.SetActionType(MonsterActionType.Idle);
                                }
                                break;
                            case MonsterMoveType.RunMove:
                                StopWalkAnimation();
                                if (IsInFollowRange())
                                {
                                    _aiPerson.SetActionType(MonsterActionType.CalcRoad);
                                }
                                else
                                {
                                    _aiPerson.SetActionType(MonsterActionType.EnterIdle);
                                }
                                break;
                            case MonsterMoveType.EvadeMove:
                                _aiPerson.SetActionType(MonsterActionType.Attack);
                                break;
                        }
                        break;
                }
                break;
                //Dead
            case MonsterActionType.Dead:
                // Reached only when the action is Dead but IsDead is false, because the check at
                // the top returns first. KillPerson is then called on frames when the player is
                // ready to attack.
                if (IsPlayerReadyAttack())
                {
                    this.EnterDead();
                }
                break;
            case MonsterActionType.Shield:
                // The shield stays up while the player is armed or attacking and could reach this
                // monster. Otherwise it is lowered and the monster goes back to Attack.
                if (IsPlayerReadyAttack() && IsPlayerCanAttackThis())
                {
                    StartShield();
                }
                else
                {
                    EndShield();
                    DebugPrintController.GetInstance().ShowPrint("结束 举盾状态", LogType.Log);
                    _aiPerson.SetActionType(MonsterActionType.Attack);
                }
                break;
            case MonsterActionType.Evade:
                _moveType = MonsterMoveType.EvadeMove;
                _aiPerson.SetActionType(MonsterActionType.CalcRoad);
                break;
            default:
                break;
        }
    }

    private void EnterDead()
    {
        SingleController<MonsterController>.GetInstance().KillPerson(_aiPerson);
    }

    /// <summary>
    /// Does nothing without a shield. Otherwise the right hand is placed 0.3 units from the body
    /// toward the player; for example, a player directly to the right gives a local position of
    /// (0.3, 0).
    /// </summary>
    protected override void StartShield()
    {
        Shield shield = _aiPerson.GetShield();
        if (shield != null)
        {
            base.StartShield();
            Vector2 diffDir = PlayerController.GetInstance().Player.Person.ViewPos - _aiPerson.ViewPos;
            this._rightHand.transform.localPosition = diffDir.normalized * 0.3f;
        }
    }

    private void StartEvade()
    {

        _aiPerson.SetActionType(MonsterActionType.Run);
    }
    private void EndEvade()
    {

    }

    /// <summary>
    /// The phase is set to Moving first, so later frames go to RunMove. The path list is taken from
    /// the person and consumed in place, and the first step is walked on this same frame.
    /// </summary>
    private void StartMoveRoad()
    {
        this._aiPerson.SetMovePhase(MonsterMovePhase.Moving);
        this._moveRoadList = this._aiPerson.GetMoveRoadList();
        this.RunMove();
    }

    /// <summary>
    /// Reach and Lost both end the move, and the Move end branch then picks the next action. An
    /// attack move also ends as soon as the target is in attack range, and the rest of the path is
    /// discarded.
    /// </summary>
    private void RunMove()
    {
        switch (RunMoveInRoad(_moveRoadList))
        {
            case MoveRoadStatus.Moving:
                if (_moveType == MonsterMoveType.AttackMove)
                {
                    if (this.IsInAttackRange())
                    {
                        DebugPrintController.GetInstance().ShowPrint("在攻击范围内 清除路径", LogType.Log);
                        this._moveRoadList.Clear();
                        _aiPerson.SetMovePhase(MonsterMovePhase.End);
                    }
                }
                break;
            case MoveRoadStatus.Reach:
                _aiPerson.SetMovePhase(MonsterMovePhase.End);
                DebugPrintController.GetInstance().ShowPrint("移动结束", LogType.Log);
                break;
            case MoveRoadStatus.Lost:
                _aiPerson.SetMovePhase(MonsterMovePhase.End);
                DebugPrintController.GetInstance().ShowPrint("移动结束", LogType.Log);
                break;
        }
    }
    public bool IsPlayerObstruct()
    {
        // The ray starts just outside the monster's own body, 1.1 times BodyRadius toward the
        // target, so its own collider is not hit. If BodyRadius were 0.5, the ray would start 0.55
        // units ahead and end at the target's position.
        Vector2 dir = this._targetPerson.ViewPos - this._aiPerson.ViewPos;
        Vector2 viewF = this._aiPerson.ViewPos + dir.normalized * ConstValue.BodyRadius * 1.1f;
        float dis = Vector2.Distance(viewF, _targetPerson.ViewPos);
        RaycastHit2D hit = Physics2D.Raycast(viewF, dir, dis, _rayCastLayerMask);
        // The line counts as clear when the ray hits nothing on _rayCastLayerMask, or when the
        // first hit is on the Player layer. Any other first hit counts as a blocker.
        if (hit.collider == null || hit.collider.gameObject.layer == LayerMask.NameToLayer("Player"))
        {
            if (hit.collider != null)
            {
                Debug.Log("hit.collider.gameObject.layer:" + hit.collider.gameObject.layer);
            }
            Debug.Log("怪物 没有被卡住了，不能直接攻击玩家");
            return false;
        }
        else
        {
            Debug.Log("怪物 被卡住了，不能直接攻击玩家");
            return true;
        }
    }

    public bool IsNeedRun()
    {
        // The monster flees only when its health is low and the player is within eye distance.
        return this._aiPerson.IsHpLow() && IsPlayerInEyeRange();
    }
    private bool IsNeedDead()
    {
        return this._aiPerson.IsDead();
    }

    private bool InEyeRange()
    {
        // Returns false when no player or no person is bound. Otherwise the distance must be
        // strictly below EyeDistance.
        if (PlayerController.GetInstance().Player != null && this._aiPerson != null)
        {
            float dis = Vector2.Distance(this._targetPerson.ViewPos , this._aiPerson.ViewPos);
            return dis < this._aiPerson.Cfg.EyeDistance;
        }
        else
        {
            return false;
        }
    }
    private bool IsInAttackRange()
    {
        if(IsPlayerInEyeRange())
        {
            if (PlayerController.GetInstance().Player != null && this._aiPerson != null)
            {
                float dis = Vector2.Distance(this._targetPerson.ViewPos, this._aiPerson.ViewPos);
                // BodyRadius is removed from the centre distance, and some slack is added to the
                // person's range. For example, a distance of 2, BodyRadius 0.5, AttackRange 1 and
                // WeaponAttackDisMin 0.6 give 1.5 < 1.6, so the target is in range.
                return dis - ConstValue.BodyRadius < this._aiPerson.AttackRange + ConstValue.WeaponAttackDisMin;
            }
        }
        return false;
    }

    private bool IsAttackActionPhase()
    {
        return !this._aiPerson.CanAttack();
    }

    private MonsterCalcPhase GetCalcPhase()
    {
        return this._aiPerson.GetCalcPhase();
    }

    private bool IsCalcEnd()
    {
        return this._aiPerson.IsCalcEnd();
    }

    private bool IsInMove()
    {
        return true;
    }


    //宽松的条件
    private bool IsInFollowRange()
    {
        // Uses FollowDistance without the player and person null checks that InEyeRange makes. It
        // also decides, inside RunMoveInRoad, whether walking continues after the monster snaps
        // back to its tile centre.
        float dis = Vector2.Distance(this._targetPerson.ViewPos, this._aiPerson.ViewPos);
        return dis < this._aiPerson.Cfg.FollowDistance;
    }

    public bool IsPlayerInAttackRange()
    {
        float dis = Vector2.Distance(this._targetPerson.ViewPos, this._aiPerson.ViewPos);
        // Without a left-hand item, or when that item is not a Weapon, the result is false.
        if (this._aiPerson.HasLeftHand())
        {
            Weapon weapon = this._aiPerson.LeftHandRes as Weapon;
            if (weapon != null)
            {
                return dis < weapon.Cfg.AttackCfg.AttackRange;
            }
        }
        return false;
    }
    public bool IsPlayerInEyeRange()
    {
        float dis = Vector2.Distance(this._targetPerson.ViewPos, this._aiPerson.ViewPos);
        return dis < this._aiPerson.Cfg.EyeDistance;
    }

    public bool CanAttack()
    {
        return this._aiPerson.CanAttack();
    }

    private bool CanTargetTileThrough(Vector2Int vector)
    {
        // A tile that does not exist counts as not passable.
        MapTile tile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(vector.x, vector.y);
        if (tile != null)
        {
            return tile.CanMove();
        }
        return false;
    }

    public bool IsPlayerReadyAttack()
    {
        // Holding a weapon counts as ready even when no attack is under way.
        if (PlayerController.GetInstance().Player.IsHoldWeapon())
        {
            DebugPrintController.GetInstance().ShowPrint("玩家 准备进攻", LogType.Log);
            return true;
        }
        else if (PlayerController.GetInstance().Player.IsInAttack())
        {
            DebugPrintController.GetInstance().ShowPrint("玩家 准备进攻", LogType.Log);
            return true;
        }
        else
        {
            DebugPrintController.GetInstance().ShowPrint("玩家 没准备进攻", LogType.Log);
            return false;
        }
    }

    public bool IsPlayerShield()
    {
        // The ray runs from the monster toward the player and stops BodyRadius short of the
        // player's centre. Any hit on _rayCastShieldMask along it means the shield blocks; if the
        // player holds no shield, the result is false.
        if(PlayerController.GetInstance().Player.IsHoldShield())
        {
            Vector2 dir = _targetPerson.ViewPos - _aiPerson.ViewPos;
            float dis = Vector2.Distance(this._aiPerson.ViewPos, this._targetPerson.ViewPos) - ConstValue.BodyRadius;
            RaycastHit2D hit = Physics2D.Raycast(this._aiPerson.ViewPos, dir, dis, _rayCastShieldMask);
            if (hit.collider != null)
            {
                DebugPrintController.GetInstance().ShowPrint("玩家拿着盾 能够防御", LogType.Log);
                return true;
            }
        }
        DebugPrintController.GetInstance().ShowPrint("玩家拿着盾 不 能够防御", LogType.Log);
        return false;
    }

    /// <summary>
    /// Models the player's strike as a segment from the player's position along the left-hand
    /// direction, of length weapon AttackRange plus WeaponAttackDistance. For example, range 1 and
    /// distance 0.5 give 1.5 units. Callers evaluate this only after IsPlayerReadyAttack returned
    /// true.
    /// </summary>
    public bool IsPlayerCanAttackThis()
    {
        Player player = PlayerController.GetInstance().Player;
        Vector2 selfPos = player.ViewPos;
        Vector2 leftDir = player.Person.GetLeftDir();
        Vector2 targetPos = _aiPerson.ViewPos;
        Weapon weapon = PlayerController.GetInstance().Player.LeftHandRes as Weapon;
        float maxDis = weapon.Cfg.AttackCfg.AttackRange;
        float minDis = ConstValue.WeaponAttackDistance;
        Vector2 leftTopPos = selfPos + leftDir.normalized * (maxDis + minDis);
        Debug.Log("IsPlayerCanAttackThis Left:Dir" + leftDir.ToString());
        Vector2 verticalPos = GameMathTool.GetVerticalPoint(targetPos, selfPos, leftTopPos);
        // If the point GetVerticalPoint returns lies farther than BodyRadius from the monster, the
        // monster is too far to the side of the strike.
        if (Vector2.Distance(targetPos, verticalPos) > ConstValue.BodyRadius)
        {
            DebugPrintController.GetInstance().ShowPrint("玩家的 攻击 够不着", LogType.Log);
            return false;
        }
        else
        {
            float disAB = Vector2.Distance(selfPos, leftTopPos);
            // The point lies outside the segment when it is farther than the segment's length from
            // either end. In that case the monster is still reachable if it is within BodyRadius
            // of the tip or of the player.
            if (Vector2.Distance(verticalPos, selfPos) > disAB || Vector2.Distance(verticalPos, leftTopPos) > disAB)
            {
                if(Vector2.Distance(targetPos, leftTopPos) < ConstValue.BodyRadius)
                {
                    DebugPrintController.GetInstance().ShowPrint("玩家的 攻击 能够着", LogType.Log);
                    return true;
                }
                else if (Vector2.Distance(targetPos, selfPos) < ConstValue.BodyRadius)
                {
                    DebugPrintController.GetInstance().ShowPrint("玩家的 攻击 能够着", LogType.Log);
                    return true;
                }
                DebugPrintController.GetInstance().ShowPrint("玩家的 攻击 够不着", LogType.Log);
                return false;
            }
            else
            {
                DebugPrintController.GetInstance().ShowPrint("玩家的 攻击 能够着", LogType.Log);
                return true;
            }
        }
    }

    public MoveRoadStatus RunMoveInRoad(List<Vector2Int> roadList)
    {
        // Spends this frame's deltaTime as a budget, covering several tiles in one frame if the
        // budget allows. It returns Moving while walking, Reach at the centre of the final tile,
        // and Lost when the next tile is blocked or the target left follow range.
        float speed = _aiPerson.GetWalkSpeed();
        if (roadList == null)
        {
            return MoveRoadStatus.Reach;
        }
        else
        {
            float curTime = Time.deltaTime;
            _curViewPos = gameObject.transform.localPosition;
            while (curTime > 0)
            {
                // With the path used up, the monster walks to the centre of its current tile and
                // reports Reach only once it gets there.
                if (roadList.Count == 0)
                {
                    Vector3 dstPos = SingleController<MapController>.GetInstance().GetPosInWordByTilePos(_aiPerson.TilePos);
                    Vector2 subVec = new Vector2(dstPos.x - _curViewPos.x, dstPos.y - _curViewPos.y);
                    float subLen = subVec.magnitude;
                    float walkNowLen = speed * curTime;
                    if (walkNowLen >= subLen)
                    {
                        this.SetGameObjectPos(dstPos);
                        curTime = -0.1f;
                        Debug.Log("REACH CENTER");
                        return MoveRoadStatus.Reach;
                    }
                    else
                    {
                        _curViewPos += subVec * walkNowLen / subVec.magnitude;
                        this.SetGameObjectPos(_curViewPos);
                        curTime = -0.1f;
                        return MoveRoadStatus.Moving;
                    }
                }
                else
                {
                    Vector2Int dstTilePos = roadList[0];
                    // A path entry equal to the current tile is dropped without spending time.
                    if (dstTilePos == _aiPerson.TilePos)
                    {
                        roadList.RemoveAt(0);
                    }
                    else
                    {
                        Vector3 srcPos = SingleController<MapController>.GetInstance().GetPosInWordByTilePos(_aiPerson.TilePos);
                        Vector3 desPos = SingleController<MapController>.GetInstance().GetPosInWordByTilePos(dstTilePos);
                        Vector3 subVec = desPos - srcPos;
                        float dis = subVec.magnitude;
                        float curDis = GameMathTool.GetPoint2LineDis2D(_curViewPos, srcPos, desPos);
                        Vector2 aimPos = Vector2.zero;
                        // Steps toward the next tile only while the monster is within one tile
                        // spacing of the line through the two tile centres. Otherwise it first
                        // walks back to its own tile's centre.
                        if (curDis <= dis + 0.0001f)
                        {
                            if(CanTargetTileThrough(dstTilePos))
                            {
                                // The aim is the midpoint between the two tiles. TilePos switches
                                // to the next tile once that midpoint is reached.
                                aimPos = (desPos + srcPos) / 2;
                                float aimDis = (aimPos - _curViewPos).magnitude;
                                float curLen = curTime * speed;
                                if (curLen > aimDis)
                                {
                                    // The leftover time carries into the next loop. For example,
                                    // speed 2 with 0.2 units left to the midpoint and deltaTime
                                    // 0.15 uses 0.1 seconds, and 0.05 seconds are left for the
                                    // following tile.
                                    curTime -= aimDis / speed;
                                    this.SetGameObjectPos(aimPos);
                                    _aiPerson.SetTilePos(dstTilePos);
                                    roadList.RemoveAt(0);
                                }
                                else
                                {
                                    Vector2 curPos = _curViewPos + (aimPos - _curViewPos).normalized * speed * curTime;
                                    this.SetGameObjectPos(curPos);
                                    curTime = -0.1f;
                                    return MoveRoadStatus.Moving;
                                }
                            }
                            else
                            {
                                curTime = -0.1f;
                                return MoveRoadStatus.Lost;
                            }
                        }
                        else
                        {
                            //先移动到中心点
                            aimPos = (Vector2)srcPos;
                            float aimDis = (aimPos - _curViewPos).magnitude;
                            float curLen = curTime * speed;
                            // After snapping back to the centre, the monster keeps going only
                            // while the target is within follow range; otherwise the path is
                            // reported Lost.
                            if (curLen >= aimDis)
                            {
                                SetGameObjectPos(aimPos);
                                if (IsInFollowRange())
                                {
                                    curTime -= aimDis / speed;
                                }
                                else
                                {
                                    curTime = -0.1f;
                                    return MoveRoadStatus.Lost;
                                }
                            }
                            else
                            {
                                Vector2 curPos = _curViewPos + (aimPos - _curViewPos).normalized * speed * curTime;
                                SetGameObjectPos(curPos);
                                curTime = -0.1f;
                                return MoveRoadStatus.Moving;
                            }
                        }
                    }
                }
            }
        }
        // Reached only when the loop ends without returning, for example when deltaTime is 0 or
        // the budget runs out exactly at a midpoint.
        Debug.LogWarning("NOT REACH CENTER");
        return MoveRoadStatus.Moving;
    }

    private IEnumerator DelayStartIdle()
    {
        // The length of the idle pause: EnterIdle waits in Idleing until this sets the phase to
        // End.
        yield return new WaitForSeconds(0.5f);
        _aiPerson.SetIdlePhase(MonsterIdlePhase.End);
    }
}
