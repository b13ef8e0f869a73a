/*
 * Plain data holder for a projectile's start position and movement direction, both of which can be
 * changed after creation.
 */
using UnityEngine;

public class Bullet
{
    private Vector3 _startPos;
    private Vector3 _moveDir;

    public Bullet(Vector3 start, Vector3 dir)
    {
        _startPos = start;
        _moveDir = dir;
    }

    public Vector3 StartPos
    {
        get
        {
            return _startPos;
        }
        set
        {
            _startPos = value;
        }
    }

    public Vector3 MoveDir
    {
        get
        {
            return _moveDir;
        }
        set
        {
            _moveDir = value;
        }
    }
}
