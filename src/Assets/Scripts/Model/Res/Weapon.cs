/*
 * Resource that reads its WeaponCfg by id and tracks one attack action. Attack marks the weapon
 * busy, so CanAttack becomes false and IsInOperate true until EndAttackAction clears the flag.
 */
using UnityEngine;

public class Weapon : Res
{
    private WeaponCfg _cfg;

    private bool _isAction;

    public Weapon(int id,int hp) : base(id,hp,1)
    {
        _cfg = CfgController.GetInstance().GetResCfgById(id) as WeaponCfg;
    }

    public WeaponCfg Cfg => _cfg;

    public override Res GenClone()
    {
        return new Weapon(_i,_h);
    }

    public override GameEnum.ResType GetResType()
    {
        return GameEnum.ResType.Weapon;
    }

    public bool CanAttack(){
        return !_isAction;
    }

    public void Attack(){
        _isAction = true;
    }

    public override bool IsInOperate()
    {
        return _isAction;
    }

    public void EndAttackAction(){
        _isAction = false;
    }

    public override bool IsDoubleHand()
    {
        return _cfg.HandCount == 2;
    }

    public override int GetWeight()
    {
        return _cfg._weight;
    }

    /// <summary>
    /// Returns the id of the resource this weapon uses up, read straight from its config.
    /// </summary>
    public int GetConsumeResId(){
        return _cfg.ConsumeId;
    }
}
