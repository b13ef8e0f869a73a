/*
 * An enemy person built on BasePerson: it picks its config from the map tile, equips itself from
 * that config, and owns a worker thread that runs road searches requested through StartCalcRoad.
 * StartCalcRoad sets the calc phase to Calcing and fills a CalcRoadData. The thread then sees
 * IsNeedCalc, runs StartCalc, marks the data done and sets the phase to End, after which
 * GetMoveRoadList returns the road. _isEndEntry tells Init whether a thread must be started, so a
 * person reused from the pool after Dead or Disappear gets a new thread. GenDrop rolls the
 * config's drop chance.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

public class AIPerson : BasePerson
{
    #region variable
    /// <summary>
    /// Target length of one worker loop, in milliseconds.
    /// </summary>
    private static int _constFrameTime = 15; // 一帧最大时间,单位毫秒，如果小于这个数量，帧数将会比较正常

    /// <summary>
    /// Set before the first Init, at loop exit and by Dead and Disappear, and cleared when the loop
    /// starts; Init starts a thread only while it is set.
    /// </summary>
    private bool _isEndEntry; // 返回入口，表明线程已经结束
    private bool _isDead; // 线程循环结束条件
    private bool _isDisappear; // 线程循环结束条件
    private int _lastFrameTime; // 上一帧开始的时间
    private int _tempTime; // 作为计算的临时变量
    private int _waitTime; // 控制帧率，如果小于0 表示当前帧时间小于最大值，需要休眠，否则运行一次耗时较长

    //战斗动画逻辑
    private Weapon _weapon;
    /// <summary>
    /// Taken from the weapon config; 0 without a weapon.
    /// </summary>
    private float _attackRange; // 攻击范围

    GameEnum.MonsterActionType _actionType; // 怪物行为状态机
    GameEnum.MonsterRoadPhase _roadPhase; // 路线生成阶段
    GameEnum.MonsterCalcPhase _calcPhase; // 计算阶段
    GameEnum.MonsterMovePhase _movePhase; // 行动阶段
    GameEnum.MonsterIdlePhase _idlePhase; // 待机阶段
    /// <summary>
    /// Created on the first StartCalcRoad and reused afterwards; the caller and the worker thread
    /// both use it.
    /// </summary>
    CalcRoadData _calcRoadData; // 寻路的记录类，这部分功能核心原理会开启独立线程

    protected PersonCfg _cfg;    // 配置
    #endregion

    public AIPerson(MapTile tile) : base(tile.Pos)
    {
        // Set before Init so that the first Init starts the worker thread.
        _isEndEntry = true;
        Init(tile);
    }

    /// <summary>
    /// Each slot is filled only if its id has a ResCfg, and set to null otherwise; the weapon also
    /// supplies _attackRange. Attributes are refreshed and hp is reset only after all slots are
    /// assigned.
    /// </summary>
    private void InitByCfg(PersonCfg cfg)
    {
        _cfg = cfg;
        ResCfg weaponCfg = CfgController.GetInstance().GetResCfgById(_cfg._weaponId);
        if(weaponCfg != null)
        {
            _weapon = new Weapon(cfg._weaponId, 100);
            _leftHandRes = _weapon;
            _attackRange = _weapon.Cfg.AttackCfg.AttackRange;
        }
        else
        {
            _weapon = null;
            _leftHandRes = null;
            _attackRange = 0;
        }
        ResCfg shieldCfg = CfgController.GetInstance().GetResCfgById(_cfg._shieldId);
        if (shieldCfg != null)
        {
            _rightHandRes = new Shield(cfg._shieldId, 100);
        }
        else
        {
            _rightHandRes = null;
        }

        ResCfg hatCfg = CfgController.GetInstance().GetResCfgById(_cfg._hatId);
        if (hatCfg != null)
        {
            _hatEquipment = new Equipment(cfg._hatId, 100);
            DebugPrintController.GetInstance().ShowPrint("有头盔:" + cfg._hatId.ToString(), LogType.Log);
        }
        else
        {
            _hatEquipment = null;
        }

        ResCfg armorCfg = CfgController.GetInstance().GetResCfgById(_cfg._armorId);
        if (armorCfg != null)
        {
            _armorEquipment = new Equipment(cfg._armorId, 100);
            DebugPrintController.GetInstance().ShowPrint("有盔甲:" + cfg._armorId.ToString(), LogType.Log);
        }
        else
        {
            _armorEquipment = null;
        }

        ResCfg leggingCfg = CfgController.GetInstance().GetResCfgById(_cfg._leggingId);
        if (leggingCfg != null)
        {
            _leggingEquipment = new Equipment(cfg._leggingId, 100);
            DebugPrintController.GetInstance().ShowPrint("有护腿:" + cfg._leggingId.ToString(), LogType.Log);
        }
        else
        {
            _leggingEquipment = null;
        }

        ResCfg bootCfg = CfgController.GetInstance().GetResCfgById(_cfg._bootId);
        if(bootCfg != null)
        {
            _bootEquipment = new Equipment(cfg._bootId, 100);
            DebugPrintController.GetInstance().ShowPrint("有鞋子:" + cfg._bootId.ToString(), LogType.Log);
        }
        else
        {
            _bootEquipment = null;
            DebugPrintController.GetInstance().ShowPrint("没有鞋子", LogType.Log);
        }

        InitAttributeByCfg(_cfg);
        RefreshPersonAttribute();
        ResetHp();
    }
    public void InitEquipment()
    {

    }
    public void InitHands()
    {
        _leftHandRes = ModelFactory.GenLeftHandRes();
        _rightHandRes = ModelFactory.GenRightHandRes();
    }

    public static int GetMonsterIdByTileValue(int value)
    {
        // 罪地特殊处理 取宝物值0%9+1001 = 范围：1001~1009 需要和怪物实际表数量对齐
        int id = value % 9 + 1001;
        return id;
    }
    public void Init(MapTile tile)
    {
        InitByMapTile(tile);
        // Example: value 5 at (3,-4) gives 5+3+4 = 12, and 12 % 9 + 1001 = 1004.
        int globalMonsterValue = tile.GetValue() + Math.Abs(tile.Pos.x) + Math.Abs(tile.Pos.y); // 让这部分计算更加独立 加上了偏移量
        int id = GetMonsterIdByTileValue(globalMonsterValue);
        InitByCfg(CfgController.GetInstance().GetMonsterCfgById(id));

        // Cleared before the thread starts, so its loop condition holds when it first runs.
        _isDead = false;
        _isDisappear = false;
        _actionType = GameEnum.MonsterActionType.Idle;
        // A person whose loop has ended gets a fresh thread; while _isEndEntry is false, no thread
        // is started.
        if (_isEndEntry)
        {
            Thread t = new Thread(new ThreadStart(MonsterEntry));
            t.Start();
        }
        SetCalcPhase(GameEnum.MonsterCalcPhase.Ready);
    }

    /// <summary>
    /// Handles a pending CalcRoadData, then sleeps out the rest of the 15 ms budget. Because the
    /// road search runs here, a long search delays only this person's thread.
    /// </summary>
    public void MonsterEntry()
    {
        _isEndEntry = false;
        _lastFrameTime = Environment.TickCount;
        while (!_isDead && !_isDisappear)
        {
            // 计算寻路功能
            // 目前采用的老式的BFS算法
            // 但是后期有计划改为A*算法提高计算速度
            // 寻路效率或者更高的寻路算法是第一优化项目
            while (_calcRoadData != null && _calcRoadData.IsNeedCalc())
            {
                Debug.Log("_calcRoadData != null && _calcRoadData.IsNeedCalc()");
                _calcRoadData.StartCalc();
                _calcRoadData.SetCalcEnd();
                SetCalcPhase(GameEnum.MonsterCalcPhase.End);
            }

            _tempTime = Environment.TickCount;
            _waitTime= _constFrameTime - (_tempTime - _lastFrameTime);
            // 如果小于0 表示当前帧时间小于最大值，需要休眠，否则运行一次耗时较长
            if (_waitTime > 0)
            {
                Thread.Sleep(_waitTime);
                _lastFrameTime = Environment.TickCount;
            }
            else
            {
                _lastFrameTime = _tempTime;
            }
        }
        // Marks the loop as ended, so the next Init starts a new thread.
        _isEndEntry = true;
    }
    public void Dead()
    {
        // Set at once rather than at loop exit, so a following Init starts a new thread.
        _isEndEntry = true;
        _isDead = true;
        _personBehaviour = null;
    }
    public void Disappear()
    {
        _isEndEntry = true;
        _isDisappear = true;
        _personBehaviour = null;
    }

    #region get set fuction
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
        // Move and CalcRoad reset their phase to Ready; other action types leave the phases as
        // they are.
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
    public bool IsCalcEnd()
    {
        return false;
    }
    public bool IsHpLow()
    {
        // True when _h is at or below the config's _runHp.
        return _h <= _cfg._runHp;
    }
    public GameEnum.MonsterCalcPhase GetCalcPhase()
    {
        return _calcPhase;
    }
    public void SetCalcPhase(GameEnum.MonsterCalcPhase calcPhase)
    {
        _calcPhase = calcPhase;
    }

    public GameEnum.MonsterIdlePhase GetIdlePhase()
    {
        return _idlePhase;
    }
    public void SetIdlePhase(GameEnum.MonsterIdlePhase idlePhase)
    {
        _idlePhase = idlePhase;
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
        SetCalcPhase(GameEnum.MonsterCalcPhase.Calcing); // 先进入计算中，线程算完后设置的 End 不会被覆盖
        // The first request creates the CalcRoadData. Later requests re-Init the same object,
        // which also resets its done flag so the worker picks it up.
        if (_calcRoadData == null)
        {
            // 喊出xy偏移量0.1对于低边界的 怪可以往前倾一截 0.9
            switch (moveType)
            {
                case GameEnum.MonsterMoveType.AttackMove:
                    // Attack searches for a tile within the weapon range plus 0.2 of the player;
                    // for a range of 1.5 the limit is 1.7.
                    _calcRoadData = new CalcRoadData(moveType, monsterPos, playerPos, _weapon.Cfg.AttackCfg.AttackRange+0.3f-0.1f);
                    break;
                case GameEnum.MonsterMoveType.RunMove:
                    // RunMove looks for the first tile, in search order, that lies beyond the
                    // config's EyeDistance.
                    _calcRoadData = new CalcRoadData(moveType, monsterPos, playerPos, _cfg.EyeDistance);
                    break;
                case GameEnum.MonsterMoveType.EvadeMove:
                    // EvadeMove uses a fixed 1.2: the first tile farther than that from the
                    // player.
                    _calcRoadData = new CalcRoadData(moveType, monsterPos, playerPos, 1.2f);
                    break;
                // Other move types create nothing, although the phase is already Calcing.
                default:
                    break;
            }
        }
        else
        {
            switch (moveType)
            {
                case GameEnum.MonsterMoveType.AttackMove:
                    // RoadList keeps the previous road until the worker finishes this new search.
                    _calcRoadData.Init(moveType, monsterPos, playerPos, _weapon.Cfg.AttackCfg.AttackRange + 0.3f - 0.1f);
                    break;
                case GameEnum.MonsterMoveType.RunMove:
                    _calcRoadData.Init(moveType, monsterPos, playerPos, _cfg.EyeDistance);
                    break;
                case GameEnum.MonsterMoveType.EvadeMove:
                    _calcRoadData.Init(moveType, monsterPos, playerPos, 1.2f);
                    break;
                default:
                    break;
            }
        }
        Debug.Log("线程开始计算路径");
    }
    public GameEnum.MonsterMovePhase GetMovePhase()
    {
        return _movePhase;
    }
    public void SetMovePhase(GameEnum.MonsterMovePhase movePhase)
    {
        _movePhase = movePhase;
    }
    public List<Vector2Int> GetMoveRoadList()
    {
        // Null before the first StartCalcRoad. The road may also be null after a failed search, or
        // still the previous one while the phase is Calcing.
        if (_calcRoadData != null)
        {
            return _calcRoadData.RoadList;
        }
        else
        {
            return null;
        }
    }
    public float AttackRange
    {
        get
        {
            return _attackRange;
        }
    }
    #endregion
    public Res GenDrop()
    {
        // An integer in 0..99, because the int overload of Random.Range excludes the maximum.
        int ran = UnityEngine.Random.Range(0, 100);
        // Drop chance in percent: _productChance 30 drops for rolls 0..29, so 30 times in 100. A
        // value of 100 or more always drops, and 0 or less never does.
        if (ran < _cfg._productChance)
        {
            return ModelFactory.GenResById(_cfg._productId, 100, 1);
        }
        return null;
    }
}
