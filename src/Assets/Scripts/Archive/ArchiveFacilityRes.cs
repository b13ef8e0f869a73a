/*
 * Archive record for a resource kept in an indexed facility slot. The constructor stores only the
 * slot index, and InitRes copies the id, count and hp from a live Res. GenRes rebuilds a Res from
 * those numbers using the type found in its config.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ArchiveFacilityRes : ArchiveItem
{
    public int _cti;

    public int _i;
    public int _c;
    public int _h;

    public ArchiveFacilityRes(int index)
        :base(GameEnum.GameArchiveType.Res)
    {
        _cti = index;
    }

    public void InitRes(Res res)
    {
        _i = res.Id;
        _c = res.Count;
        _h = res.Hp;
    }

    public Res GenRes()
    {
        // A stored id equal to ArchiveEmpty marks an empty slot, so no object is built.
        if(_i == GameEnum.ConstValue.ArchiveEmpty)
        {
            return null;
        }
        var cfg = CfgController.GetInstance().GetResCfgById(_i);
        var type = cfg.GetResType();
        // Food and RawMaterial take the count, Weapon, Equipment and Shield take hp, and Wall and
        // Floor take both. Facility is always rebuilt with count 1, and any other type gives null.
        switch (type)
        {
            case GameEnum.ResType.Food:
                return new Food(_i,_c);
            case GameEnum.ResType.RawMaterial:
                return new RawMaterial(_i,_c);
            case GameEnum.ResType.Weapon:
                return new Weapon(_i,_h);
            case GameEnum.ResType.Equipment:
                return new Equipment(_i,_h);
            case GameEnum.ResType.Wall:
                return new Wall(_i,_h,_c);
            case GameEnum.ResType.Floor:
                return new Floor(_i,_h,_c);
            case GameEnum.ResType.Shield:
                return new Shield(_i,_h);
            case GameEnum.ResType.Facility:
                return new Facility(_i,_h,1);                
        }
        return null;
    }
}
