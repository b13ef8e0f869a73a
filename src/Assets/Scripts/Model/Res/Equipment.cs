/*
 * A wearable item whose config, fetched by id when the item is built, supplies its weight and
 * armour; a clone keeps the id and durability.
 */
using UnityEngine;

public class Equipment : Res
{
    private EquipmentCfg _cfg;

    public Equipment(int id, int hp) : base(id, hp)
    {
        _cfg = CfgController.GetInstance().GetResCfgById(id) as EquipmentCfg;
    }

    public EquipmentCfg Cfg => _cfg;

    public override Res GenClone()
    {
        return new Equipment(_i, _h);
    }

    public override GameEnum.ResType GetResType()
    {
        return GameEnum.ResType.Equipment;
    }

    public override int GetWeight()
    {
        return _cfg._weight;
    }
}
