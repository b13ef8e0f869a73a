/*
 * Stores one backpack slot as plain serializable numbers and can rebuild a live item from them.
 * Res.GenArchivePackRes creates the record with the pack type and slot index, then copies id,
 * durability and count through InitRes. GenRes later looks up the item config by id and picks the
 * concrete item class from the config's resource type.
 */
using System;
using UnityEngine;

[Serializable]
public class ArchivePackRes : ArchiveItem
{
    /// <summary>
    /// The enum is stored as an int so the record stays plain numbers; PackType casts it back.
    /// </summary>
    public int _pt; //背包类型
    public int _pi; //在背包中的索引

    public int _i; //物品id
    public int _h; // 物品耐久度
    public int _c; //物品的数量
    

    public ArchivePackRes(GameEnum.BackpackType packType, int index) : base(GameEnum.GameArchiveType.PackRes)
    {
        _pt = (int) packType;
        _pi = index;
    }

    public void InitRes(Res res)
    {
   
        _i = res.Id;
        _h = res.Hp;
        _c = res.Count;
    }

    public GameEnum.BackpackType PackType => (GameEnum.BackpackType) _pt;
    public int Index => _pi;


    public Res GenRes()
    {
        var cfg = CfgController.GetInstance().GetResCfgById(_i);
        if (cfg != null)
        {
            // Durability-based types get _h, stackable types (RawMaterial, Food) get _c, and
            // placeable types (Wall, Floor, Facility) get both.
            switch (cfg.GetResType())
            {
                case GameEnum.ResType.Weapon:
                    {
                        return new Weapon(_i, _h);
                    }
                case GameEnum.ResType.Shield:
                {
                    return new Shield(_i, _h);
                }
                case GameEnum.ResType.Equipment:
                {
                    return new Equipment(_i, _h);
                }
                case GameEnum.ResType.RawMaterial:
                {
                    return new RawMaterial(_i, _c);
                }
                case GameEnum.ResType.Food:
                {
                    return new Food(_i, _c);
                }
                case GameEnum.ResType.Wall:
                {
                    return new Wall(_i, _h, _c);
                }
                case GameEnum.ResType.Floor:
                {
                    return new Floor(_i, _h, _c);
                }
                case GameEnum.ResType.Facility:
                {
                    return new Facility(_i, _h, _c);
                }
            }
        }
        else
        {
            Debug.LogError("ArchivePackRes GenRes , cfg is null");
        }


        // Null comes back both when the id has no config and when the config's type matches no
        // case, so callers must handle a null item.
        return null;
    }
}
