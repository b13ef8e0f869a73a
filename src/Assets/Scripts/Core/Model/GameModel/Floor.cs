/*
 * A floor tile item whose config is looked up as a FloorCfg. It compares, clones and weighs itself
 * from its id, hp and count.
 */
using UnityEngine;

public class Floor : Res
{
    private FloorCfg _cfg;

    public Floor(int id, int hp = 1, int count = 1) : base(id, hp, count)
    {
        // The as cast leaves _cfg null when the config stored under this id is not a FloorCfg.
        _cfg = CfgController.GetInstance().GetResCfgById(id) as FloorCfg;
    }

    public FloorCfg Cfg
    {
        get
        {
            return _cfg;
        }
    }

    /// <summary>
    /// Two nulls count as the same; otherwise both id and hp must match.
    /// </summary>
    public static bool IsSame(Floor floor1, Floor floor2)
    {
        if (floor1 == null && floor2 == null)
        {
            return true;
        }

        if (floor1 == null)
        {
            return false;
        }

        if (floor2 == null)
        {
            return false;
        }

        return floor1._i == floor2._i && floor1._h == floor2._h;
    }

    public Floor GenFloorClone()
    {
        return new Floor(_i, _h, 1);
    }

    /// <summary>
    /// Clones keep id and hp but always have a count of 1.
    /// </summary>
    public override Res GenClone()
    {
        return new Floor(_i, _h, 1);
    }

    public override GameEnum.ResType GetResType()
    {
        return GameEnum.ResType.Floor;
    }

    public override int GetWeight()
    {
        return _cfg._weight * _c;
    }
}
