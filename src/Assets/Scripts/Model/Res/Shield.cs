/*
 * Single-handed resource that reads its ShieldCfg by id and tracks whether it is held up.
 * HoldShield and ReleaseShield set that flag, and IsInOperate reports it.
 */
using UnityEngine;

public class Shield : Res
{
    private ShieldCfg _cfg;

    private bool _isHold;

    public Shield(int id,int hp) : base(id,hp,1)
    {
        // The cast gives null if this id's config is not a ShieldCfg, and GetWeight then throws.
        _cfg = CfgController.GetInstance().GetResCfgById(id) as ShieldCfg;
        _isHold = false;
    }

    public ShieldCfg Cfg => _cfg;

    public override Res GenClone()
    {
        return new Shield(_i,_h);
    }

    public override GameEnum.ResType GetResType()
    {
        return GameEnum.ResType.Shield;
    }

    public void HoldShield(){
        _isHold = true;
    }

    public void ReleaseShield(){
        _isHold = false;
    }

    public bool IsHold => _isHold;

    public override bool IsInOperate()
    {
        return IsHold;
    }

    public override bool IsDoubleHand()
    {
        return false;
    }

    public override int GetWeight()
    {
        return _cfg._weight;
    }
}
