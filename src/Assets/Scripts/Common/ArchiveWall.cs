/// <summary>
/// Serializable save record of one tile's wall: its position, wall id and hp. GenWall rebuilds a
/// Wall with count 1, or returns null when the id equals ArchiveEmpty.
/// </summary>
[System.Serializable]
public class ArchiveWall : ArchiveItem {
    public UnityEngine.Vector2Int _p;
    public int _i;
    public int _h;
    public ArchiveWall(UnityEngine.Vector2Int p, int i, int h) : base(GameEnum.GameArchiveType.Wall) {
        this._p = p;
        this._i = i;
        this._h = h;
    }
    public Wall GenWall() {
        if (_i == GameEnum.ConstValue.ArchiveEmpty) {
            return null;
        }
        return new Wall(this._i, this._h, 1);
    }
    public UnityEngine.Vector2Int Pos {
        get {
            return this._p;
        }
    }
}
