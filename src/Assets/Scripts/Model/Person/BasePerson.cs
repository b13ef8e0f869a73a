/*
 * Holds the state of one character: tile and world positions, hit points, a PersonAttribute block,
 * four equipment slots and the item in each hand. A behaviour type (Empty, HoldRes, HoldWeapon,
 * HoldShield and others) decides walk speed and whether the character may move or start a new
 * behaviour. Hits pass a group check, then a flat armour subtraction, and then lower hit points;
 * the attached behaviour object, when set, is told to show the change. Members that read
 * attributes assume _abt has been set, for example by InitDefaultAttribute or InitAttributeByCfg.
 */
using UnityEngine;
using System;

[Serializable]
public class BasePerson
{
    /// <summary>
    /// Tile coordinates; Init derives the world position _vp from them through MapController.
    /// </summary>
    public Vector2Int _p;
    protected Vector2 _vp;
    public int _h; //人物生命值

    public PersonAttribute _abt; //人物属性
    protected float _radius; //人物半径大小
    protected bool _isHold;  //是否站立
    protected bool _isAction; //是否处于动作状态
    protected bool _isReadyAttack;
    protected bool _isHoldShield; //是否拿着盾牌
    protected bool _isAttack; //是否正在进行攻击
    protected Vector2 _leftDir;  //脸部朝向
    protected Vector2 _rightDir;
    /// <summary>
    /// Compared with an attack's group so that same-side hits do nothing; GroupFriend is also the
    /// group the god flag protects.
    /// </summary>
    protected GameEnum.PersonGroup _group;

    protected Equipment _hatEquipment; // 头盔
    protected Equipment _armorEquipment; //盔甲
    protected Equipment _leggingEquipment; //腿甲
    protected Equipment _bootEquipment; //鞋
    protected Res _leftHandRes; //左手持有的资源
    protected Res _rightHandRes; // 右手持有的资源

    protected GameEnum.BehaviourType _behaviourType; // 行为类型


    protected BasePersonBehaviour _personBehaviour;

    public BasePerson(Vector2Int p)
    {
        _p = p;
        Init();
    }

    public void InitByMapTile(MapTile tile)
    {
        _p = tile.Pos;
        Init();
    }


    /// <summary>
    /// Converts _p to a world position, so _p must already be set. It clears both attack flags and
    /// resets behaviour to Empty, but leaves _isAction and the hit points untouched.
    /// </summary>
    public void Init()
    {
        _vp = SingleController<MapController>.GetInstance().GetPosInWordByTilePos(_p);
        _isAttack = false;
        _isReadyAttack = false;
        SetBehaviourType(GameEnum.BehaviourType.Empty);
    }


    public void InitDefaultAttribute()
    {
        _abt = new PersonAttribute();
    }

    public void InitAttributeByCfg(PersonCfg cfg)
    {
        _abt = new PersonAttribute(cfg);
    }

    public PersonAttribute Attribute
    {
        get => _abt;
    }


    /// <summary>
    /// An attack only hurts characters whose group differs from the attack's group.
    /// </summary>
    public bool CanHurtByAttack(Attack attack)
    {
        if (attack.Group != _group)
        {
            return true;
        }

        return false;
    }


    /// <summary>
    /// Entry point for hits. While the game's god flag is on, friendly characters take nothing;
    /// otherwise the hit goes on to GetAttack.
    /// </summary>
    public void GetHurtByAttack(Attack attack)
    {
        if (GameController.GetInstance().IsGod && _group == GameEnum.PersonGroup.GroupFriend)
        {
            //玩家处于无敌状态时，不收到伤害
            return;
        }

        if (_group == GameEnum.PersonGroup.GroupFriend)
        {
            DebugPrintController.GetInstance().ShowGamePrint("受到伤害", LogType.Log);
        }

        GetAttack(attack);
    }


    /// <summary>
    /// CanAttack is false between StartAttack and EndAttack, which keeps attacks from overlapping.
    /// </summary>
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
        return !_isAttack;
    }


    public void StartAction()
    {
        _isAction = true;
    }

    public void EndAction()
    {
        _isAction = false;
    }

    public bool IsInAction()
    {
        return _isAction;
    }

    /// <summary>
    /// Blocking needs a shield in the right hand and no action in progress.
    /// </summary>
    public bool CanShield()
    {
        if (IsInAction() == false && GetShield() != null)
        {
            return true;
        }

        return false;
    }

    public Shield GetShield()
    {
        // Only the right hand is searched, because Player puts shields in the right hand.
        if (_rightHandRes != null && _rightHandRes.GetResType() == GameEnum.ResType.Shield)
        {
            return _rightHandRes as Shield;
        }


        return null;
    }


    public void StartReadyAttack()
    {
        _isReadyAttack = true;
    }


    public void EndReadyAttack()
    {
        _isReadyAttack = false;
    }


    public bool IsInReadyAttack()
    {
        return _isReadyAttack;
    }


    public Vector2Int TilePos => _p;
    public Vector2 ViewPos => _vp;
    public int HP => _h;

    public void SetTilePos(Vector2Int p)
    {
        _p = p;
    }

    public void SetViewPos(Vector2 p)
    {
        _vp = p;
    }

    /// <summary>
    /// Reduced damage is subtracted with no lower bound, so HP can go below zero; IsDead treats any
    /// value at or below zero as dead.
    /// </summary>
    public void GetAttack(Attack attack)
    {
        _h = _h - CalcAttackHurt(attack);
        if (_personBehaviour != null)
        {
            _personBehaviour.ShowHurt();
        }
    }


    /// <summary>
    /// Any damage type other than Physical or Magical deals 0.
    /// </summary>
    private int CalcAttackHurt(Attack attack)
    {
        var damageType = attack.Cfg._damageType;
        switch (damageType)
        {
            case GameEnum.DamageType.Physical:
                return CalcPhysicalHurt(attack.DamageValue);
            case GameEnum.DamageType.Magical:
                return CalcMagicHurt(attack.DamageValue);
        }

        return 0;
    }


    /// <summary>
    /// The armour reduction is flat and never negative: damage 12 against armour 5 gives 7, and
    /// damage 4 against armour 5 gives 0.
    /// </summary>
    private int CalcPhysicalHurt(int damageValue)
    {
        if (damageValue > _abt.PhysicalArmour)
        {
            return damageValue - _abt.PhysicalArmour;
        }

        return 0;
    }

    private int CalcMagicHurt(int damageValue)
    {
        if (damageValue > _abt.MagicArmour)
        {
            return damageValue - _abt.MagicArmour;
        }

        return 0;
    }

    /// <summary>
    /// MaxHP only holds a value after PersonAttribute has refreshed (strength × 10), so call this
    /// after RefreshPersonAttribute.
    /// </summary>
    public void ResetHp()
    {
        _h = _abt.MaxHP;
    }

    public GameEnum.PersonGroup Group => _group;

    public void SetGroup(GameEnum.PersonGroup group)
    {
        _group = group;
    }

    public bool IsDead()
    {
        return _h <= 0;
    }


    public void HoldBehaviour(BasePersonBehaviour behaviour)
    {
        _personBehaviour = behaviour;
    }


    public void SetLeftDir(Vector2 vector)
    {
        _leftDir = vector;
    }

    public Vector2 GetLeftDir()
    {
        return _leftDir;
    }

    public void SetRightDir(Vector2 vector)
    {
        _rightDir = vector;
    }

    public Vector2 GetRightDir()
    {
        return _rightDir;
    }

    /// <summary>
    /// The setter logs at Log level, while SetBehaviourType logs at Warning level.
    /// </summary>
    public GameEnum.BehaviourType BehaviourType
    {
        set
        {
            _behaviourType = value;
            DebugPrintController.GetInstance().ShowPrint("cur Person behaviourType:" + _behaviourType, LogType.Log);
        }
        get => _behaviourType;
    }


    /// <summary>
    /// Example: in HoldWeapon the speed is DefaultMoveSpeed × MoveSpeedRate × HoldMoveRate. Any
    /// type not listed, such as Attack, returns 0.
    /// </summary>
    public float GetWalkSpeed()
    {
        switch (_behaviourType)
        {
            case GameEnum.BehaviourType.Empty:
            case GameEnum.BehaviourType.HoldRes:
                return GameEnum.ConstValue.DefaultMoveSpeed * _abt.MoveSpeedRate;
            case GameEnum.BehaviourType.HoldShield:
            case GameEnum.BehaviourType.HoldWeapon:
                return GameEnum.ConstValue.DefaultMoveSpeed * _abt.MoveSpeedRate * GameEnum.ConstValue.HoldMoveRate;
        }

        return 0f;
    }

    public float GetAttackSpeed()
    {
        return _abt.AttackSpeedRate;
    }


    /// <summary>
    /// A new behaviour may only start from Empty.
    /// </summary>
    public bool IsCanBehaviour()
    {
        return _behaviourType == GameEnum.BehaviourType.Empty;
    }


    /// <summary>
    /// Any behaviour type outside these four, Attack included, blocks movement.
    /// </summary>
    public bool IsCanMove()
    {
        switch (_behaviourType)
        {
            case GameEnum.BehaviourType.Empty:
            case GameEnum.BehaviourType.HoldShield:
            case GameEnum.BehaviourType.HoldWeapon:
            case GameEnum.BehaviourType.HoldRes:
                //双手可以递交行动 持有物品形成的拖拽
                return true;
        }

        return false;
    }
    

    /// <summary>
    /// Only the left hand is checked. A Facility, Wall or Floor there gives HoldRes; a weapon, a
    /// shield or an empty left hand falls back to Empty.
    /// </summary>
    public void RefreshBehaviourType()
    {
        if (_leftHandRes != null)
        {
            var leftResType = _leftHandRes.GetResType();
            DebugPrintController.GetInstance().ShowPrint("LeftRes is " + leftResType, LogType.Log);
            switch (leftResType)
            {
                case GameEnum.ResType.Facility:
                case GameEnum.ResType.Wall:
                case GameEnum.ResType.Floor:
                    //双手可以递交行动 持有物品形成的拖拽
                    SetBehaviourType(GameEnum.BehaviourType.HoldRes);
                    return;
            }
        }
        else
        {
            DebugPrintController.GetInstance().ShowPrint("LeftRes is Null", LogType.Log);
        }


        SetBehaviourType(GameEnum.BehaviourType.Empty);
    }


    /// <summary>
    /// Maps the held item's type to a holding behaviour. A null item, or any other type, ends at
    /// Empty through a direct field write, so neither log runs.
    /// </summary>
    public void Hold(Res res)
    {
        if (res != null)
        {
            var leftResType = res.GetResType();
            switch (leftResType)
            {
                case GameEnum.ResType.Weapon:
                    SetBehaviourType(GameEnum.BehaviourType.HoldWeapon);
                    return;
                case GameEnum.ResType.Shield:
                    SetBehaviourType(GameEnum.BehaviourType.HoldShield);
                    return;
                case GameEnum.ResType.Facility:
                case GameEnum.ResType.Wall:
                case GameEnum.ResType.Floor:
                    SetBehaviourType(GameEnum.BehaviourType.HoldRes);
                    return;
            }
        }


        _behaviourType = GameEnum.BehaviourType.Empty;
    }

    public void EndHold()
    {
        RefreshBehaviourType();
    }

    public Res LeftHandRes => _leftHandRes;


    public void SetLeftHandRes(Res res)
    {
        _leftHandRes = res;
    }

    public Res RightHandRes => _rightHandRes;

    public void SetRightHandRes(Res res)
    {
        _rightHandRes = res;
    }

    public Equipment Hat => _hatEquipment;

    public void SetHat(Equipment equipment)
    {
        _hatEquipment = equipment;
    }

    public Equipment Armor => _armorEquipment;

    public void SetArmor(Equipment equipment)
    {
        _armorEquipment = equipment;
    }

    public Equipment Legging => _leggingEquipment;

    public void SetLegging(Equipment equipment)
    {
        _leggingEquipment = equipment;
    }

    public Equipment Boot => _bootEquipment;

    public void SetBoot(Equipment equipment)
    {
        _bootEquipment = equipment;
    }


    /// <summary>
    /// Adds the food's value and caps the result at MaxHP: HP 40 plus food 30 with MaxHP 50 gives
    /// 50. ShowHurt is reused here to display the change.
    /// </summary>
    public void ConsumeRes(FoodCfg foodCfg)
    {
        _h = _h + foodCfg._foodValue;
        if (_h > _abt.MaxHP)
        {
            _h = _abt.MaxHP;
        }

        if (_personBehaviour != null)
        {
            _personBehaviour.ShowHurt();
        }
    }


    public bool HasRes()
    {
        return HasLeftHand() || HasRightHand();
    }

    public bool HasRightHand()
    {
        return _rightHandRes != null;
    }

    public bool HasLeftHand()
    {
        return _leftHandRes != null;
    }


    public void SetBehaviourType(GameEnum.BehaviourType behaviourType)
    {
        _behaviourType = behaviourType;
        DebugPrintController.GetInstance().ShowPrint(behaviourType.ToString(), LogType.Warning);
    }


    /// <summary>
    /// Recomputes weight, armour, speed rates and MaxHP from the current equipment and hand slots;
    /// call it after any slot changes.
    /// </summary>
    public void RefreshPersonAttribute()
    {
        _abt.RefreshAttribute(this);
    }
}
