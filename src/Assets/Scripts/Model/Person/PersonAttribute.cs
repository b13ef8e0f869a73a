/*
 * Turns a character's three stats and carried items into combat numbers. Strength sets MaxHP (×
 * 10) and MaxWeight (× 2). RefreshAttribute first sums weight and armour over the person's four
 * equipment slots and both hands, then Refresh derives the clamped move and attack speed rates and
 * MaxHP. Spending a point calls Refresh only, so it reuses the last weight and armour sums.
 */
using System;
using UnityEngine;


[System.Serializable]
public class PersonAttribute
{
    /// <summary>
    /// Unspent points: AddLeftPoint adds one on level-up and each Add* stat method spends one.
    /// </summary>
    public int _l; //剩余点数
    public int _s; //力量
    public int _a; //敏捷
    public int _i; //智力


    /// <summary>
    /// Derived values start at zero and are only filled in by Refresh.
    /// </summary>
    private int _maxHp; //最大生命值  strengthValue*10
    private int _physicalArmour; //物理护甲值   equipmentArmourValue
    private int _magicArmour; //魔法护甲值  equipmentArmourValue
    private int _weight; //重量  sum(equipmentWeight)

    private float _moveSpeedRate; //移动速率  100% (maxWeight-curWeight)/maxWeight
    private float _attackSpeedRate; //攻击速率  100% (maxWeight-curWeight)/agilityValue 敏捷


    public PersonAttribute()
    {
        _s = 5;
        _a = 5;
        _i = 5;
        _l = 0;
    }

    /// <summary>
    /// Leaves _l at zero and all derived values unset until a refresh.
    /// </summary>
    public PersonAttribute(PersonCfg cfg)
    {
        _s = cfg._strengthValue;
        _a = cfg._agilityValue;
        _i = cfg._intelligenceValue;

    }

    public void AddLeftPoint()
    {
        _l = _l + 1;
    }
    
    /// <summary>
    /// Spending a point also recomputes speeds and MaxHP, because strength changes MaxWeight and
    /// MaxHP.
    /// </summary>
    public void AddStrength()
    {
        _s = _s + 1;
        _l = _l - 1;
        Refresh();
    }

    public void AddAgility()
    {
        _a = _a + 1;
        _l = _l - 1;
        Refresh();
    }

    public void AddIntelligence()
    {
        _i = _i + 1;
        _l = _l - 1;
        Refresh();
    }

    public int Strength => _s;
    public int Agility => _a;
    public int Intelligence => _i;
    public int LeftPoint => _l;
    public int MaxHP => _maxHp;
    public int PhysicalArmour => _physicalArmour;
    public int MagicArmour => _magicArmour;
    public int Weight => _weight;
    public int MaxWeight => _s * 2;
    public float MoveSpeedRate => _moveSpeedRate;
    public float AttackSpeedRate => _attackSpeedRate;

    public void RefreshAttribute(BasePerson person)
    {
        GenWeight(person);
        GenArmor(person);
        Refresh();
    }


    private void Refresh()
    {
        _moveSpeedRate = GenMoveSpeedRate();
        _attackSpeedRate = GenAttackSpeedRate();
        _maxHp = GenMaxHP();
    }

    /// <summary>
    /// Equipment counts its config weight; hand items count GetWeight, which is 0 for any item
    /// class that does not override it.
    /// </summary>
    private void GenWeight(BasePerson person)
    {
        _weight = 0;
        if (person.Hat != null)
        {
            _weight += person.Hat.Cfg._weight;
        }

        if (person.Armor != null)
        {
            _weight += person.Armor.Cfg._weight;
        }

        if (person.Legging != null)
        {
            _weight += person.Legging.Cfg._weight;
        }

        if (person.Boot != null)
        {
            _weight += person.Boot.Cfg._weight;
        }

        if (person.LeftHandRes != null)
        {
            _weight += person.LeftHandRes.GetWeight();
        }

        if (person.RightHandRes != null)
        {
            _weight += person.RightHandRes.GetWeight();
        }
    }

    /// <summary>
    /// Any armour type other than Magical is added to physical armour.
    /// </summary>
    private void GenArmor(BasePerson person)
    {
        _magicArmour = 0;
        _physicalArmour = 0;
        if (person.Hat != null)
        {
            if (person.Hat.Cfg._armourType == GameEnum.ArmourType.Magical)
            {
                _magicArmour += person.Hat.Cfg._armourValue;
            }
            else
            {
                _physicalArmour += person.Hat.Cfg._armourValue;
            }
        }

        if (person.Armor != null)
        {
            if (person.Armor.Cfg._armourType == GameEnum.ArmourType.Magical)
            {
                _magicArmour += person.Armor.Cfg._armourValue;
            }
            else
            {
                _physicalArmour += person.Armor.Cfg._armourValue;
            }
        }

        if (person.Legging != null)
        {
            if (person.Legging.Cfg._armourType == GameEnum.ArmourType.Magical)
            {
                _magicArmour += person.Legging.Cfg._armourValue;
            }
            else
            {
                _physicalArmour += person.Legging.Cfg._armourValue;
            }
        }

        if (person.Boot != null)
        {
            if (person.Boot.Cfg._armourType == GameEnum.ArmourType.Magical)
            {
                _magicArmour += person.Boot.Cfg._armourValue;
            }
            else
            {
                _physicalArmour += person.Boot.Cfg._armourValue;
            }
        }
    }


    /// <summary>
    /// Example with strength 5, so MaxWeight 10: weight 4 gives 1 + 6/10 = 1.6; weight 0 gives 2.0,
    /// clamped to 1.7; weight 17 gives 0.3. The result always lies in 0.3..1.7.
    /// </summary>
    private float GenMoveSpeedRate()
    {
        var speedRate = 1 + ((MaxWeight - _weight) * 1f / MaxWeight);
        if (speedRate <= 0.3f)
        {
            return 0.3f;
        }

        if (speedRate >= 1.7f)
        {
            return 1.7f;
        }

        return speedRate;
    }

    /// <summary>
    /// Uses the same clamp, but divides the spare weight by agility: MaxWeight 10, weight 4 and
    /// agility 5 give 1 + 6/5 = 2.2, clamped to 1.7.
    /// </summary>
    private float GenAttackSpeedRate()
    {
        var speedRate = 1 + ((MaxWeight - _weight) * 1f / _a);
        if (speedRate <= 0.3f)
        {
            return 0.3f;
        }

        if (speedRate >= 1.7f)
        {
            return 1.7f;
        }

        return speedRate;
    }

    private int GenMaxHP()
    {
        return _s * 10;
    }
}
