/*
 * A rock item that can be dug: it takes damage from attacks, compares and clones by id, and weighs
 * its config weight times its count.
 */
using UnityEngine;

public class Rock : Res
{
    private RockCfg _cfg;

    public Rock(int id, int hp = 1, int count = 1) : base(id, hp, count)
    {
        _cfg = CfgController.GetInstance().GetResCfgById(id) as RockCfg;
    }

    public RockCfg Cfg
    {
        get
        {
            return _cfg;
        }
    }

    /// <summary>
    /// Only the ids are compared, whereas Floor.IsSame also compares hp.
    /// </summary>
    public static bool IsSame(Rock rock1, Rock rock2)
    {
        if (rock1 == null && rock2 == null)
        {
            return true;
        }

        if (rock1 == null)
        {
            return false;
        }

        if (rock2 == null)
        {
            return false;
        }

        return rock1._i == rock2._i;
    }

    //被攻击 被挖掘
    public void GetDig(Attack attack)
    {
        Debug.Log("wall hp is " + _h);
        // Subtracts the attack's damage with no lower bound, so hp can drop below zero.
        _h -= attack.DamageValue;
    }

    /// <summary>
    /// Clones keep id and hp but always have a count of 1.
    /// </summary>
    public Rock GenRockClone()
    {
        return new Rock(_i, _h, 1);
    }

    public override Res GenClone()
    {
        return new Rock(_i, _h, 1);
    }

    public override GameEnum.ResType GetResType()
    {
        return GameEnum.ResType.Rock;
    }

    public override int GetWeight()
    {
        return _cfg._weight * _c;
    }
}
