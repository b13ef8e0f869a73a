/*
 * Wraps the player's BasePerson with save-game state: play time, level, experience, and which
 * quick-bar slots feed each hand. Hand items are re-read through indices into the Quick backpack:
 * RefreshHandRes looks up those slots and puts the items back into the hands. Quick-bar presses,
 * equipping, unequipping and eating all end in CheckPlayerRes, which re-syncs the hands,
 * recomputes attributes and fires UI refresh events. An item's type decides its hand: weapons go
 * left, shields go right, and two-handed items go left with the right hand emptied.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class Player : ArchiveItem
{
    /// <summary>
    /// Holds the Time.time value at which play time would have been zero; Get2CheckGameTime derives
    /// _gt from it.
    /// </summary>
    private int _gtOffset; //游戏进行的偏移
    public int _gt; //游戏进行的时间

    public BasePerson _person;
    /// <summary>
    /// -1 marks an empty hand; any other value is a slot index in the Quick backpack.
    /// </summary>
    public int _leftHandIndex;
    public int _rightHandIndex;
    public int _level;
    public int _exp;
    private bool _isNeedRelife;


    public Player(Vector2Int p) : base(GameEnum.GameArchiveType.Player)
    {
        _person = new BasePerson(p);
        _level = 1;
        Init();
    }

    public Player() : base(GameEnum.GameArchiveType.Player)
    {
        _person = new BasePerson(Vector2Int.zero);
        _gt = 0;
        _level = 1;
        _exp = 0;
        Init();
    }


    /// <summary>
    /// Example: a saved _gt of 100 at Time.time 30 gives an offset of -70, so at Time.time 50 the
    /// play time reads 120.
    /// </summary>
    public void InitTimeOffset()
    {
        _gtOffset = (int) Time.time - _gt;
    }


    public int Get2CheckGameTime()
    {
        _gt = (int) Time.time - _gtOffset;
        return _gt;
    }


    public void Init()
    {
        _isNeedRelife = false;
        Debug.Log("_leftHandIndex = -1");
        _leftHandIndex = -1;
        _rightHandIndex = -1;
    }


    /// <summary>
    /// Load path. Hands and equipment are rebuilt from the backpack before attributes are derived,
    /// because RefreshPersonAttribute reads both. HP is left at its saved value.
    /// </summary>
    public void InitPlayer(Vector2 vector2)
    {
        _person.SetGroup(GameEnum.PersonGroup.GroupFriend);
        _person.SetViewPos(vector2);
        //读取手持资源
        InitHandResByArchive();
        //读取装备资源
        InitEquipmentByArchive();
        //生成属性
        _person.RefreshPersonAttribute();
    }


    /// <summary>
    /// New-game path: default stats, then the derived values, then HP set to MaxHP. ResetHp must
    /// come after the refresh, or MaxHP would still be zero.
    /// </summary>
    public void InitPlayer()
    {
        _person.SetGroup(GameEnum.PersonGroup.GroupFriend);
        _person.InitDefaultAttribute();
        _person.RefreshPersonAttribute();
        _person.ResetHp();
    }

    /// <summary>
    /// Chooses the drag type by how many hands hold something: two gives Couple, one gives Single,
    /// none gives Empty.
    /// </summary>
    public GameEnum.DragType GenShootDragType()
    {
        if (_person.HasLeftHand() && _person.HasRightHand())
        {
            return GameEnum.DragType.Couple;
        }

        if (_person.HasLeftHand() || _person.HasRightHand())
        {
            return GameEnum.DragType.Single;
        }

        return GameEnum.DragType.Empty;
    }


    /// <summary>
    /// Res.IsDoubleHand is true unless a subclass overrides it.
    /// </summary>
    private bool IsHoldDoubleRes()
    {
        if (_person.HasLeftHand() && _person.LeftHandRes.IsDoubleHand())
        {
            return true;
        }

        if (_person.HasRightHand() && _person.RightHandRes.IsDoubleHand())
        {
            return true;
        }


        return false;
    }


    public void SetRelife(bool isRelife)
    {
        _isNeedRelife = isRelife;
    }


    /// <summary>
    /// Pressing the slot already in a hand empties that hand. Otherwise a weapon, shield or
    /// placeable in the slot is taken into a hand, and any other item that is a Food is eaten.
    /// CheckPlayerRes then runs even when nothing changed.
    /// </summary>
    public void ActiveQuickResByIndex(int index)
    {
        if (index == _leftHandIndex)
        {
            CleanLeftHand();
        }
        else if (index == _rightHandIndex)
        {
            CleanRightHand();
        }
        else
        {
            Debug.Log("ActiveQuickResByIndex:" + index);
            var res = SingleController<BackpackController>.GetInstance().GetModel()
                .GetResByType2Index(GameEnum.BackpackType.Quick, index);
            if (res != null)
            {
                if (CanTakeRes(res))
                {
                    TakeRes(res, index);
                }
                else if (CanConsumeRes(res))
                {
                    var food = res as Food;
                    if (food != null)
                    {
                        ConsumeRes(food, index);
                    }
                }
            }
        }

        CheckPlayerRes();
    }


    private void SetLeftHandRes(Res res)
    {
        _person.SetLeftHandRes(res);
    }


    private void SetRightHandRes(Res res)
    {
        _person.SetRightHandRes(res);
    }

    /// <summary>
    /// Empties both hands without recomputing the behaviour type.
    /// </summary>
    private void CleanHand()
    {
        _person.SetLeftHandRes(null);
        Debug.Log("_leftHandIndex = -1");
        _leftHandIndex = -1;
        _person.SetRightHandRes(null);
        _rightHandIndex = -1;
    }

    /// <summary>
    /// Also recomputes the behaviour type from whatever remains in the other hand.
    /// </summary>
    public void CleanLeftHand()
    {
        _person.SetLeftHandRes(null);
        Debug.Log("_leftHandIndex = -1");
        _leftHandIndex = -1;
        RefreshBehaviourType();
    }

    public void CleanRightHand()
    {
        _person.SetRightHandRes(null);
        _rightHandIndex = -1;
        RefreshBehaviourType();
    }

    private void InitHandResByArchive()
    {
        RefreshHandRes();
    }


    private void InitEquipmentByArchive()
    {
        var hat = GetEquipmentByType(GameEnum.EquipmentType.Helmet);
        _person.SetHat(hat);
        var armor = GetEquipmentByType(GameEnum.EquipmentType.Suit);
        _person.SetArmor(armor);
        var legging = GetEquipmentByType(GameEnum.EquipmentType.Legging);
        _person.SetLegging(legging);
        var boot = GetEquipmentByType(GameEnum.EquipmentType.Boot);
        _person.SetBoot(boot);
    }

    /// <summary>
    /// Left runs first: if the left item is two-handed, TakeRes empties the right hand and resets
    /// _rightHandIndex before the right slot is read. The right slot is only kept when it holds a
    /// shield; an emptied slot clears that hand.
    /// </summary>
    public void RefreshHandRes()
    {
        //refresh left
        var leftHandRes = SingleController<BackpackController>.GetInstance().GetModel()
            .GetResByType2Index(GameEnum.BackpackType.Quick, _leftHandIndex);
        if (leftHandRes != null)
        {
            TakeRes(leftHandRes, _leftHandIndex);
        }
        else
        {
            CleanLeftHand();
        }


        var rightHandRes = SingleController<BackpackController>.GetInstance().GetModel()
            .GetResByType2Index(GameEnum.BackpackType.Quick, _rightHandIndex);
        if (rightHandRes != null && IsRightHandRes(rightHandRes))
        {
            TakeRes(rightHandRes, _rightHandIndex);
        }
        else
        {
            CleanRightHand();
        }

        Debug.Log("_leftHandIndex:" + _leftHandIndex);
        Debug.Log("_rightHandIndex:" + _rightHandIndex);
    }


    public void RefreshAttribute()
    {
        _person.Attribute.RefreshAttribute(_person);
    }


    /// <summary>
    /// Two-handed items go left and empty the right hand. Weapons go left. Shields go right and
    /// drop a two-handed left item. Any other type changes nothing.
    /// </summary>
    private void TakeRes(Res res, int index)
    {
        if (IsDoubleHandRes(res))
        {
            CleanRightHand();
            _person.SetLeftHandRes(res);
            Debug.Log("_leftHandIndex = " + index);
            _leftHandIndex = index;
        }
        else if (IsLeftHandRes(res))
        {
            _person.SetLeftHandRes(res);
            Debug.Log("_leftHandIndex = " + index);
            _leftHandIndex = index;
        }
        else if (IsRightHandRes(res))
        {
            if (IsHoldDoubleRes())
            {
                CleanLeftHand();
            }
            _person.SetRightHandRes(res);
            _rightHandIndex = index;
        }
    }


    /// <summary>
    /// Heals through BasePerson.ConsumeRes and takes one from the stack. When the count reaches
    /// zero, the Quick slot is cleared in the backpack model and a refresh runs;
    /// ActiveQuickResByIndex then runs CheckPlayerRes a second time.
    /// </summary>
    private void ConsumeRes(Food food, int index)
    {
        _person.ConsumeRes(food.Cfg);
        //刷新ui
        food.SetCount(food.Count - 1);
        if (food.Count <= 0)
        {
            //更新数据
            SingleController<BackpackController>.GetInstance().GetModel()
                .SetResByType2Index(null, GameEnum.BackpackType.Quick, index);
            CheckPlayerRes();
        }
    }


    /// <summary>
    /// Slot numbers are 0 hat, 1 armour, 2 legging, 3 boot. Other values change nothing but still
    /// trigger the refresh, so the new weight and armour take effect.
    /// </summary>
    public void UnEquipRes(int index)
    {
        if (index == 0)
        {
            _person.SetHat(null);
        }
        else if (index == 1)
        {
            _person.SetArmor(null);
        }
        else if (index == 2)
        {
            _person.SetLegging(null);
        }
        else if (index == 3)
        {
            _person.SetBoot(null);
        }


        CheckPlayerRes();
    }

    /// <summary>
    /// Uses the same slot numbering as UnEquipRes.
    /// </summary>
    public void EquipRes(int index, Equipment equipment)
    {
        if (index == 0)
        {
            _person.SetHat(equipment);
        }
        else if (index == 1)
        {
            _person.SetArmor(equipment);
        }
        else if (index == 2)
        {
            _person.SetLegging(equipment);
        }
        else if (index == 3)
        {
            _person.SetBoot(equipment);
        }


        CheckPlayerRes();
    }


    public bool HasRightHand()
    {
        return _person.HasRightHand();
    }


    public bool HasLeftHand()
    {
        return _person.HasLeftHand();
    }

    public bool HasRes()
    {
        return _person.HasRes();
    }


    public Res RightHandRes => _person.RightHandRes;
    public Res LeftHandRes => _person.LeftHandRes;

    /// <summary>
    /// Non-null only when exactly one hand holds something.
    /// </summary>
    public Res SingleRes
    {
        get
        {
            if (_person.HasLeftHand() && !_person.HasRightHand())
            {
                return _person.LeftHandRes;
            }

            if (_person.HasRightHand() && !_person.HasLeftHand())
            {
                return _person.RightHandRes;
            }

            return null;
        }
    }


    public BasePerson Person => _person;


    public bool IsNeedRelife()
    {
        return _isNeedRelife;
    }

    private bool IsLeftHandRes(Res res)
    {
        return res.GetResType() == GameEnum.ResType.Weapon;
    }

    private bool IsRightHandRes(Res res)
    {
        return res.GetResType() == GameEnum.ResType.Shield;
    }

    /// <summary>
    /// Facility, Wall and Floor always take both hands; for a weapon, the Weapon object decides.
    /// </summary>
    private bool IsDoubleHandRes(Res res)
    {
        switch (res.GetResType())
        {
            case GameEnum.ResType.Facility:
            case GameEnum.ResType.Wall:
            case GameEnum.ResType.Floor:
                return true;
            case GameEnum.ResType.Weapon:
                var weapon = res as Weapon;
                return weapon.IsDoubleHand();
        }

        return false;
    }


    /// <summary>
    /// Items outside this list go on to the consume branch, where only a Food is acted on.
    /// </summary>
    private bool CanTakeRes(Res res)
    {
        switch (res.GetResType())
        {
            case GameEnum.ResType.Weapon:
            case GameEnum.ResType.Shield:
            case GameEnum.ResType.Facility:
            case GameEnum.ResType.Wall:
            case GameEnum.ResType.Floor:
                return true;
        }

        return false;
    }

    private bool CanConsumeRes(Res res)
    {
        return true;
    }


    public bool CanSwitchHandRes()
    {
        return _person.BehaviourType == GameEnum.BehaviourType.Empty ||
               _person.BehaviourType == GameEnum.BehaviourType.HoldRes;
    }


    public void HoldWeapon()
    {
        _person.SetBehaviourType(GameEnum.BehaviourType.HoldWeapon);
    }

    public bool IsHoldWeapon()
    {
        return _person.BehaviourType == GameEnum.BehaviourType.HoldWeapon;
    }


    public bool IsInAttack()
    {
        return _person.BehaviourType == GameEnum.BehaviourType.Attack;
    }

    public bool IsHoldShield()
    {
        return _person.BehaviourType == GameEnum.BehaviourType.HoldShield;
    }

    public void HoldShield()
    {
        _person.SetBehaviourType(GameEnum.BehaviourType.HoldShield);
    }


    public void ReleaseShield()
    {
        _person.SetBehaviourType(GameEnum.BehaviourType.Empty);
    }

    /// <summary>
    /// Unlike BasePerson.RefreshBehaviourType, this checks both hands: a placeable in either one
    /// gives HoldRes, otherwise Empty.
    /// </summary>
    private void RefreshBehaviourType()
    {
        if (_person.HasLeftHand())
        {
            var leftResType = _person.LeftHandRes.GetResType();
            switch (leftResType)
            {
                case GameEnum.ResType.Facility:
                case GameEnum.ResType.Wall:
                case GameEnum.ResType.Floor:
                    //双手可以递交行动 持有物品形成的拖拽
                    _person.SetBehaviourType(GameEnum.BehaviourType.HoldRes);
                    return;
            }
        }

        if (_person.HasRightHand())
        {
            var rightResType = _person.RightHandRes.GetResType();
            switch (rightResType)
            {
                case GameEnum.ResType.Facility:
                case GameEnum.ResType.Wall:
                case GameEnum.ResType.Floor:
                    //双手可以递交行动 持有物品形成的拖拽
                    _person.SetBehaviourType(GameEnum.BehaviourType.HoldRes);
                    return;
            }
        }


        _person.SetBehaviourType(GameEnum.BehaviourType.Empty);
    }


    public void Hold(Res res)
    {
        _person.Hold(res);
    }

    /// <summary>
    /// Only the left hand decides here: a placeable gives HoldRes, anything else gives Empty.
    /// </summary>
    public void EndHold()
    {
        if (_person.HasLeftHand())
        {
            var leftResType = _person.LeftHandRes.GetResType();
            DebugPrintController.GetInstance().ShowPrint("LeftRes is " + leftResType, LogType.Log);
            switch (leftResType)
            {
                case GameEnum.ResType.Facility:
                case GameEnum.ResType.Wall:
                case GameEnum.ResType.Floor:
                    //双手可以递交行动 持有物品形成的拖拽
                    _person.SetBehaviourType(GameEnum.BehaviourType.HoldRes);
                    return;
            }
        }
        else
        {
            DebugPrintController.GetInstance().ShowPrint("LeftRes is Null", LogType.Log);
        }

        _person.SetBehaviourType(GameEnum.BehaviourType.Empty);
    }


    public Vector2Int TilePos => _person.TilePos;
    public Vector2 ViewPos => _person.ViewPos;

    public void SetTilePos(Vector2Int p)
    {
        _person.SetTilePos(p);
    }

    public void SetViewPos(Vector2 p)
    {
        _person.SetViewPos(p);
    }

    public int HP => _person.HP;

    public void ResetHp()
    {
        _person.ResetHp();
    }


    public int Exp => _exp;
    /// <summary>
    /// Experience needed to reach the next level.
    /// </summary>
    public int MaxExp => LevelController.GetLevelMaxExp(_level + 1);


    /// <summary>
    /// Returns null when the backpack slot is empty or holds something that is not Equipment.
    /// </summary>
    public Equipment GetEquipmentByType(GameEnum.EquipmentType equipmentType)
    {
        var equip = SingleController<BackpackController>.GetInstance().GetModel().GetEquipmentByType(equipmentType);
        if (equip != null && equip.GetResType() == GameEnum.ResType.Equipment)
        {
            return equip as Equipment;
        }

        return null;
    }


    /// <summary>
    /// Hands are re-synced before attributes are recomputed, because weight reads the hand items.
    /// The UI events fire last so that views read the updated values.
    /// </summary>
    private void OnPlayerResChange()
    {
        RefreshHandRes();
        _person.RefreshPersonAttribute();
        EventController.TriggerEvent(EventName.RefreshQuickBtn);
        EventController.TriggerEvent(EventName.RefreshShootPanel);
        EventController.TriggerEvent(EventName.RefreshPlayerView, this);
        UIController.GetInstance().RefreshShootDragType();
    }


    public void CheckPlayerRes()
    {
        DebugPrintController.GetInstance().ShowPrint("CheckPlayerRes", LogType.Warning);
        OnPlayerResChange();
    }


    /// <summary>
    /// Gains at most one level per call and drops any excess: needing 100, exp 90 plus 30 levels up
    /// with exp 0, not 20. Each level adds one unspent attribute point.
    /// </summary>
    public void AddExp(int exp)
    {
        _exp = _exp + exp;
        if (_exp >= LevelController.GetLevelMaxExp(_level + 1))
        {
            _exp = 0;
            _level = _level + 1;
            _person._abt.AddLeftPoint();
            DebugPrintController.GetInstance().ShowGamePrint("等级:" + _level, LogType.Log);
        }

        EventController.TriggerEvent(EventName.RefreshPlayerExp);
    }
}
