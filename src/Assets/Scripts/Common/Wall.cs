/// <summary>
/// Resource subtype for walls, which fetches its WallCfg by id when constructed. IsSame treats two
/// nulls as equal and a single null as different, and otherwise compares ids only. GetDig subtracts
/// the attack's damage from hp. Both clone methods copy id and hp with count 1, and weight is the
/// config weight times count.
/// </summary>
public class Wall : Res {
    private WallCfg _cfg;
    public Wall(int id, int hp = 1, int count = 1) : base(id, hp, count) {
        _cfg = CfgController.GetInstance().GetResCfgById(id) as WallCfg;
    }
    public WallCfg Cfg {
        get {
            return _cfg;
        }
    }
    public static bool IsSame(Wall wall1, Wall wall2) {
        if (wall1 == null && wall2 == null) {
            return true;
        }
        if (wall1 == null) {
            return false;
        }
        if (wall2 == null) {
            return false;
        }
        return wall1._i == wall2._i;
    }
    public void GetDig(Attack attack) {
        UnityEngine.Debug.Log("wall hp is " + this._h);
        this._h -= attack.DamageValue;
    }
    public Wall GenWallClone() {
        return new Wall(this._i, this._h, 1);
    }

    public override Res GenClone()
    {
        return new Wall(this._i, this._h, 1);
    }

    public override GameEnum.ResType GetResType()
    {
        return GameEnum.ResType.Wall;
    }

    public override int GetWeight()
    {
        return _cfg._weight * _c;
    }
}
