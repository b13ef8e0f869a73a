/*
 * Base item record holding an id, a durability and a stack count. Subclasses override the virtual
 * members for type, cloning, weight and handedness. Stack limits come from the config looked up by
 * id.
 */
using System;
using UnityEngine;

[Serializable]
public class Res : ArchiveItem
{
    public int _i; //物品id
    public int _h; // 物品耐久度
    public int _c; //物品的数量

    /// <summary>
    /// Durability and count both default to 1.
    /// </summary>
    public Res(int id, int hp = 1, int count = 1) : base(GameEnum.GameArchiveType.Res)
    {
        _i = id;
        _h = hp;
        _c = count;
    }


    public virtual Res GenClone()
    {
        return new Res(_i, _h, _c);
    }


    public ArchivePackRes GenArchivePackRes(GameEnum.BackpackType packType, int index)
    {
        var res = new ArchivePackRes(packType, index);
        res.InitRes(this);
        return res;
    }

    public ArchiveFacilityRes GenArchiveFacilityRes(int index)
    {
        var res = new ArchiveFacilityRes(index);
        res.InitRes(this);
        return res;
    }


    public int Id => _i;
    public int Count => _c;
    public int Hp => _h;


    public virtual GameEnum.ResType GetResType()
    {
        return GameEnum.ResType.RawMaterial;
    }

    public void AddCount(int count)
    {
        _c = _c + count;
    }


    public void SetCount(int count)
    {
        _c = count;
    }

    /// <summary>
    /// Free room left in the stack: overlap 20 with count 15 gives 5. It goes negative if the count
    /// already exceeds the limit.
    /// </summary>
    public int GetLeftOverlap()
    {
        var cfg = CfgController.GetInstance().GetResCfgById(_i);
        return cfg.GetOverlap() - _c;
    }

    public int GetOverlap()
    {
        var cfg = CfgController.GetInstance().GetResCfgById(_i);
        return cfg.GetOverlap();
    }


    public virtual bool IsInOperate()
    {
        return false;
    }


    /// <summary>
    /// Defaults to true, so Player's checks treat any subclass that does not override this as
    /// two-handed.
    /// </summary>
    public virtual bool IsDoubleHand()
    {
        return true;
    }

    /// <summary>
    /// Same id means the same item; durability and count are ignored.
    /// </summary>
    public virtual bool IsSameRes(Res res)
    {
        return _i == res.Id;
    }

    public virtual int GetWeight()
    {
        return 0;
    }
}
