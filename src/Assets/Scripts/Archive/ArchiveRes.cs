/*
 * Serializable record of a resource lying at a grid position, with its id, count and hp. GenRes
 * turns it back into a live object through the resource config.
 */
using UnityEngine;

[System.Serializable]
public class ArchiveRes : ArchiveItem
{
    public Vector2Int _p;
    public int _pt;
    public int _pi;

    public int _i;
    public int _c;
    public int _h;

    public ArchiveRes(Vector2Int p,int i,int c,int h)
        :base(GameEnum.GameArchiveType.Res)
    {
        _p = p;
        _i = i;
        _c = c;
        _h = h;   
    }

    public Res GenRes()
    {
        if(_i == GameEnum.ConstValue.ArchiveEmpty)
        {
            return null;
        }
        var cfg = CfgController.GetInstance().GetResCfgById(_i);
        var type = cfg.GetResType();
        // Only Food, RawMaterial, Weapon and Equipment are rebuilt here; every other type, such as
        // Wall or Shield, returns null.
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
        }
        return null;
    }

    public Vector2Int Pos => _p;
}
