/*
 * Describes one attack made by a person: its config, start position, direction, owner and group,
 * and three phase durations. The constructor loads the config by id and then calls InitOwn.
 * InitOwn scales the configured pre, active and end times by the owner's attack speed, so the
 * config must already be loaded when it runs.
 */
using System;
using UnityEngine;

public class Attack
{
    private int _attackId;
    private AttackCfg _cfg;
    private GameEnum.AttackType _attackType;

    private BasePerson _own;
    /// <summary>
    /// Copied from the owner when InitOwn runs, so a later change to the owner's group does not
    /// affect this attack.
    /// </summary>
    private GameEnum.PersonGroup _group;
    private Vector3 _startPos;
    private Vector3 _dir;

    /// <summary>
    /// Starts false and is set only by SetAttackShoveAside.
    /// </summary>
    private bool _isShoveAside;
    private float _speedRate;

    private float _preTime;
    private float _durTime;
    private float _endTime;

    public Attack(int id, Vector3 start, Vector3 dir, BasePerson person)
    {
        _isShoveAside = false;
        _attackId = id;
        _startPos = start;
        _dir = dir;
        _cfg = CfgController.GetInstance().GetAttackCfgById(_attackId);

        DebugPrintController.GetInstance().ShowPrint("发出攻击 id:" + id + ",Type:" + _cfg._attackType, LogType.Log);

        InitOwn(person);
    }

    /// <summary>
    /// Returns true for every attack.
    /// </summary>
    public bool IsDig()
    {
        return true;
    }

    public void InitOwn(BasePerson person)
    {
        _own = person;
        _group = person.Group;

        // A faster attacker gets shorter phases. For example, an attack speed of 2 with a
        // configured pre time of 0.4 gives 0.5 × 0.4 = 0.2.
        _speedRate = 1.0f / person.GetAttackSpeed();
        _preTime = _cfg._attackPre * _speedRate;
        _durTime = _cfg._attackDur * _speedRate;
        _endTime = _cfg._attackEnd * _speedRate;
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

    public Vector3 Dir
    {
        get
        {
            return _dir;
        }
        set
        {
            _dir = value;
        }
    }

    public GameEnum.AttackType AttackType
    {
        get
        {
            return _cfg._attackType;
        }
    }

    public int AttackId
    {
        get
        {
            return _attackId;
        }
    }

    public BasePerson Own
    {
        get
        {
            return _own;
        }
    }

    public GameEnum.PersonGroup Group
    {
        get
        {
            return _group;
        }
    }

    public void AttackTarget(Monster monster)
    {
    }

    public void AttackTarget(Player player)
    {
    }

    public int DamageValue
    {
        get
        {
            return _cfg._damageValue;
        }
    }

    public AttackCfg Cfg
    {
        get
        {
            return _cfg;
        }
    }

    public void SetAttackShoveAside()
    {
        _isShoveAside = true;
    }

    public bool ShoveAside
    {
        get
        {
            return _isShoveAside;
        }
    }

    public float PreTime
    {
        get
        {
            return _preTime;
        }
    }

    public float DurTime
    {
        get
        {
            return _durTime;
        }
    }

    public float EndTime
    {
        get
        {
            return _endTime;
        }
    }
}
