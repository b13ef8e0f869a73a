/*
 * Holds one monster's state: config, tile and world position, hit points, facing, attack flag and
 * the phases of its action state machine. It also runs one background thread per InitByMapTile
 * call, which handles a pending road calculation and then paces itself to about 15 ms per loop.
 * Callers drive the monster through the phase getters and setters. Dead and Disappear end the
 * thread loop and drop the view reference, so later hits no longer reach the view.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

public class Monster
{
    #region variable
    /// <summary>
    /// Target length of one MonsterEntry loop, in milliseconds.
    /// </summary>
    private static int _constFrameTime = 15; // 一帧最大时间,单位毫秒，如果小于这个数量，帧数将会比较正常

    private bool _lock; // 线程锁定禁止访问标志
    private bool _isDead; // 线程循环结束条件
    private bool _isDisappear; // 线程循环结束条件
    private int _lastFrameTime; // 上一帧开始的时间
    private int _tempTime; // 作为计算的临时变量
    private int _waitTime; // 控制帧率，如果小于0 表示当前帧时间小于最大值，需要休眠，否则运行一次耗时较长

    //实际计算逻辑需要的属性
    private PersonCfg _cfg; // 配置
    private Vector2 _vp; //位置 世界
    private Vector2Int _p; //加入_p 将类与M0的逻辑搞在一起 方便之后进行优化为地图逻辑类 坐标
    private int _hp; // 血量，每个怪是独立类，可以不用用实体指针
    private GameEnum.Direction _dir; // 怪物朝向
    private float _lastAttackTime; // 上次攻击时间
    private bool _isAttack; // 攻击计时器



    GameEnum.MonsterActionType _actionType; // 怪物行为状态机
    GameEnum.MonsterRoadPhase _roadPhase; // 路线生成阶段
    GameEnum.MonsterCalcPhase _calcPhase; // 计算阶段
    GameEnum.MonsterMovePhase _movePhase; // 行动阶段
    CalcRoadData _calcRoadData; // 寻路的记录类，这部分功能核心原理会开启独立线程

    private AIPersonCtrl _aiPersonCtrl; // 控制界面脚本
    #endregion
    public Monster(MapTile tile)
    {
        InitByMapTile(tile);
    }
    public static int GetMonsterIdByTileValue(int value)
    {
        return 1001;
    }
    public void InitByMapTile(MapTile tile)
    {
        // The id is the same for every tile value, because GetMonsterIdByTileValue returns a
        // constant.
        int id = GetMonsterIdByTileValue(tile.GetValue());
        _cfg = CfgController.GetInstance().GetMonsterCfgById(id);
        _hp = 10;
        _p = tile.Pos;
        _vp = SingleController<MapController>.GetInstance().GetPosInWordByTilePos(_p);

        _isDead = false;
        _isDisappear = false;
        _actionType = GameEnum.MonsterActionType.Idle;
        _lastAttackTime = 0;
        // Each call starts another thread running MonsterEntry; that thread loops until Dead or
        // Disappear is called.
        Thread t = new Thread(new ThreadStart(MonsterEntry));
        t.Start();
        SetCalcPhase(GameEnum.MonsterCalcPhase.Ready);
        _isAttack = false;
    }
    /// <summary>
    /// Worker loop: handles a pending CalcRoadData, then sleeps out the rest of the 15 ms budget.
    /// The flags are read only at the top of the loop, so the thread exits after the iteration in
    /// which Dead or Disappear was called.
    /// </summary>
    public void MonsterEntry()
    {
        _lastFrameTime = Environment.TickCount;
        while (!_isDead&&!_isDisappear)
        {
            // 计算寻路功能
            // 目前采用的老式的BFS算法
            // 但是后期有计划改为A*算法提高计算速度
            while (_calcRoadData != null&&_calcRoadData.IsNeedCalc())
            {
                Debug.Log("_calcRoadData != null&&_calcRoadData.IsNeedCalc()");
                _calcRoadData.StartCalc();
                _calcRoadData.SetCalcEnd();
                SetCalcPhase(GameEnum.MonsterCalcPhase.End);
            }

            _tempTime = Environment.TickCount;
            // Example: a loop that started at tick 1000, checked at 1004, gives 15-4 = 11 ms of
            // sleep. Checked at 1020 it gives -5, so there is no sleep and the next loop is timed
            // from 1020.
            _waitTime= _constFrameTime - (_tempTime - _lastFrameTime);
            // 如果小于0 表示当前帧时间小于最大值，需要休眠，否则运行一次耗时较长
            if (_waitTime > 0)
            {
                Thread.Sleep(_waitTime);
                // Re-read after sleeping, so the next budget starts when this loop really ended.
                _lastFrameTime = Environment.TickCount;
            }
            else
            {
                _lastFrameTime = _tempTime;
            }
            if (_isDead)
            {
                Debug.Log("线程结束 Dead");
            }
            if (_isDisappear)
            {
                Debug.Log("线程结束 Disappear");
            }
        }
    }
    public void Dead()
    {
        // Clearing the view reference stops GetAttack from calling ShowHurt.
        _isDead = true;
        _aiPersonCtrl = null;
    }
    public void Disappear()
    {
        _isDisappear = true;
        _aiPersonCtrl = null;
    }

    #region get set fuction
    public Vector2Int TilePos
    {
        get
        {
            return _p;
        }
    }
    public Vector2 ViewPos
    {
        get
        {
            return _vp;
        }
    }
    public GameEnum.MonsterActionType ActionType
    {
        get
        {
            return _actionType;
        }
    }
    public void SetActionType(GameEnum.MonsterActionType actionType)
    {
        Debug.Log("怪物进入" + actionType.ToString() + "状态");
        _actionType = actionType;
        // Entering Move or CalcRoad resets that activity's phase to Ready; other action types keep
        // the current phases.
        switch (_actionType)
        {
            case GameEnum.MonsterActionType.Move:
                SetMovePhase(GameEnum.MonsterMovePhase.Ready);
                break;
            case GameEnum.MonsterActionType.CalcRoad:
                SetCalcPhase(GameEnum.MonsterCalcPhase.Ready);
                break;
            default:
                break;
        }
    }
    public float LastAttackTime
    {
        get
        {
            return _lastAttackTime;
        }
        set
        {
            _lastAttackTime = value;
        }
    }
    public PersonCfg Cfg
    {
        get
        {
            return _cfg;
        }
        set
        {
            _cfg = value;
        }
    }
    public void SetTilePos(Vector2Int p)
    {
        _p = p;
    }
    public void SetViewPos(Vector2 p)
    {
        _vp = p;
    }
    public int GetHp()
    {
        return _hp;
    }
    public bool IsHpLow()
    {
        // True when hp is at or below the config's _runHp.
        return _hp <= _cfg._runHp;
    }
    public void StartAttack()
    {
        _isAttack = true;
    }
    public void EndAttack()
    {
        _isAttack = false;
    }
    public bool CanAttack()
    {
        // True before any StartAttack and after each EndAttack, until the next StartAttack.
        return !_isAttack;
    }
    public bool IsCalcEnd()
    {
        return false;
    }
    public GameEnum.MonsterCalcPhase GetCalcPhase()
    {
        return _calcPhase;
    }
    public void SetCalcPhase(GameEnum.MonsterCalcPhase calcPhase)
    {
        _calcPhase = calcPhase;
    }

    public GameEnum.MonsterRoadPhase GetRoadPhase()
    {
        return _roadPhase;
    }
    public void EntryFollow()
    {
        _roadPhase = GameEnum.MonsterRoadPhase.Calc;
    }
    public bool IsInFollowPhase()
    {
        return true;
    }
    public void StartCalcRoad(GameEnum.MonsterMoveType moveType,Vector2Int monsterPos, Vector2Int playerPos)
    {

    } 
    public GameEnum.MonsterMovePhase GetMovePhase()
    {
        return _movePhase;
    }
    public void SetMovePhase(GameEnum.MonsterMovePhase movePhase)
    {
        _movePhase = movePhase;
    }
    /// <summary>
    /// Null when there is no CalcRoadData; otherwise RoadList, which can itself be null.
    /// </summary>
    public List<Vector2Int> GetMoveRoadList()
    {
        if (_calcRoadData != null)
        {
            return _calcRoadData.RoadList;
        }
        else
        {
            return null;
        }
    }


    #endregion

    #region 战斗相关函数
    public void GetAttack(Attack attack)
    {
        // Damage is subtracted with no floor, so hp can go below zero; nothing here calls Dead.
        _hp -= attack.DamageValue;
        if (_aiPersonCtrl != null)
        {
            _aiPersonCtrl.ShowHurt();
        }
    }
    #endregion

    public void HoldCtrl(AIPersonCtrl personCtrl)
    {
        _aiPersonCtrl = personCtrl;
    }

}
