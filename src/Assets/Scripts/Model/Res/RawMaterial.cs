/*
 * A stackable material with durability 1; weight, handedness and other behaviour are left to the
 * Res defaults.
 */
using UnityEngine;

public class RawMaterial : Res
{
    private RawMaterialCfg _cfg;

    public RawMaterial(int id, int count) : base(id, 1, count)
    {
        _cfg = CfgController.GetInstance().GetResCfgById(id) as RawMaterialCfg;
    }

    public override Res GenClone()
    {
        return new RawMaterial(_i, _c);
    }

    public override GameEnum.ResType GetResType()
    {
        return GameEnum.ResType.RawMaterial;
    }
}
