/*
 * Holds one timed phase of a weapon motion. The caller advances curTime, reads the interpolated
 * rotation and offset, and moves on once IsEnd is true.
 */
using UnityEngine;

public class AttackActionInfo
{
    public float totalTime;
    public float curTime;
    public Vector3 startPos;
    public Vector3 targetPos;

    public float startAngleZ;
    public float targetAngleZ;

    private bool _isDeg;
    private float _radius;

    public AttackActionInfo()
    {
        curTime = 0f;
        _isDeg = false;
    }

    public void SetDeg(float radius)
    {
        _isDeg = true;
        _radius = radius;
    }

    public bool IsEnd()
    {
        return curTime >= totalTime;
    }

    public float GetAttackAngleByTime()
    {
        // The fraction isn't clamped here or in the arc path, so a curTime past totalTime
        // extrapolates beyond targetAngleZ. Only the Lerp path clamps.
        return startAngleZ + (targetAngleZ - startAngleZ) * (curTime / totalTime);
    }

    public Vector3 GetAttackPosByTime()
    {
        // After SetDeg, the offset follows a circle of _radius at the current rotation instead of
        // a straight line from startPos to targetPos.
        if (_isDeg)
        {
            float tempAngleZ = startAngleZ + (targetAngleZ - startAngleZ) * (curTime / totalTime);
            Vector2 dir = GameMathTool.GetDirByAngle(tempAngleZ + GameEnum.ConstValue.WeaponAngleOffset);
            Vector3 tempV = new Vector3(dir.x, dir.y, 0f);
            return tempV.normalized * _radius;
        }
        return Vector3.Lerp(startPos, targetPos, curTime / totalTime);
    }
}
