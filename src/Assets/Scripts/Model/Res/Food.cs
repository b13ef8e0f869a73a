/*
 * A stackable consumable built with durability 1 and a count; its config supplies the heal value
 * that BasePerson.ConsumeRes reads.
 */
using UnityEngine;
using UnityEngine.UI;

public class Food : Res
{
    private FoodCfg _cfg;

    public Food(int id, int count) : base(id, 1, count)
    {
        _cfg = CfgController.GetInstance().GetResCfgById(id) as FoodCfg;
    }

    public FoodCfg Cfg => _cfg;

    public override Res GenClone()
    {
        return new Food(_i, _c);
    }

    public override GameEnum.ResType GetResType()
    {
        return GameEnum.ResType.Food;
    }
}
