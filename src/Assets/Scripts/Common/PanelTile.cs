/*
 * Square block of MapTiles, PanelWidth on each side, which the map loads and unloads as a unit.
 * Static helpers convert between world tile positions, panel indices and in-panel indices,
 * rounding negative coordinates down so each panel covers one contiguous range. CheckMonster rolls
 * a random value for each spawnable tile and asks the monster controller for a new AI person on a
 * hit.
 */
using UnityEngine;
using GameEnum;

/// <summary>
/// 地图Panel格子，包含6*6个格子，生成地图的基础单位
/// </summary>
public class PanelTile {
    private MapTile[,] _tiles;
    private Vector2Int _panelPos;
    private PanelTile(int x, int y) {
        _panelPos = new Vector2Int(x, y);
        _tiles = new MapTile[ConstValue.PanelWidth, ConstValue.PanelWidth];
        Vector2Int tilePos = GetStartTilePosByPanelPos(x, y);
        for (int i =0;i<ConstValue.PanelWidth;++i) {
            for (int j =0;j<ConstValue.PanelWidth;++j) {
                // Panel (x,y) starts at tile (x*PanelWidth, y*PanelWidth), and index [i,j] holds
                // the tile at that start plus (i,j).
                _tiles[i, j] = new MapTile(tilePos.x + i, tilePos.y + j);
            }
        }
    }
    public MapTile[,] Tiles {
        get { return _tiles; } set { _tiles = value; }
    }
    public Vector2Int PanelPos {
        get { return _panelPos; }
        set { _panelPos = value; }
    }
    public static PanelTile GenPanelTile(int x, int y) {
        return new PanelTile(x, y);
    }
    public MapTile GetTileByIndex(int x, int y) {
        Vector2Int p = GetTileIndexInPanel(x, y);
        // An out-of-panel index is only logged; the array access below still runs and throws.
        if(!HasInMapRange(p.x, p.y)) {
            Debug.LogError("WorldTile :[" + x + "," + y + "] ======> " + p + " FAILURE");
            Debug.LogError("超出范围:" + p.x + "," + p.y);
        }
        return _tiles[p.x, p.y];
    }
    /// <summary>
    /// 通过输入的世界格子坐标，返回Panel内部格子坐标。
    /// Panel都是从0开始，但是考虑到世界坐标会出现-1，这样/ 6得到-0，所以会有特殊处理
    /// </summary>
    /// <param name="worldX"></param>
    /// <param name="worldY"></param>
    /// <returns></returns>
    public Vector2Int GetTileIndexInPanel(int worldX, int worldY) {
        int tileInPanelX = worldX;
        int tileInPanelY = worldY;
        // The C# remainder keeps the dividend's sign, so negatives are shifted by a multiple of
        // PanelWidth first. With PanelWidth 6, worldX -1 gives n 1, then -6+1 = -5, -5 % 6 = -5,
        // negated to 5; worldX -6 gives n 2, -12+6 = -6, remainder 0.
        if(tileInPanelX < 0) {
            int n = 1 - tileInPanelX / ConstValue.PanelWidth;
            tileInPanelX = -((-ConstValue.PanelWidth * n - tileInPanelX) % ConstValue.PanelWidth);
        } else {
            tileInPanelX %= ConstValue.PanelWidth;
        }
        if (tileInPanelY < 0) {
            int n = 1 - tileInPanelY / ConstValue.PanelWidth;
            tileInPanelY = -((-ConstValue.PanelWidth * n - tileInPanelY) % ConstValue.PanelWidth);
        } else {
            tileInPanelY %= ConstValue.PanelWidth;
        }
        return new Vector2Int(tileInPanelX, tileInPanelY);
    }
    public bool HasInMapRange(int x, int y) {
        if (x >= ConstValue.PanelWidth || x < 0) {
            return false;
        }
        if (y >= ConstValue.PanelWidth || y < 0) {
            return false;
        }
        return true;
    }
    public Vector2Int GetPanelIndex() {
        return _panelPos;
    }
    public void CheckMonster() {
        MapTile mapTile;
        int tileWidth = _tiles.GetLength(0), tileHeight = _tiles.GetLength(1);
        for (int i = 0; i < tileWidth; ++i) {
            for (int j = 0; j < tileHeight; ++j) {
                mapTile = _tiles[i, j];
                if(mapTile != null && mapTile.CanGenMonster()) {
                    // Each spawnable tile rolls against MonsterRate on its own, so one call can
                    // spawn several monsters in a panel.
                    float result = Random.value;
                    if (result < ConstValue.MonsterRate) {
                        AIPerson aiPerson = SingleController<MonsterController>.GetInstance().GenNewAIPerson(mapTile);
                        SingleController<MapController>.GetInstance().AddAIPerson(aiPerson);
                    }
                }
            }
        }
    }
    public static Vector2Int GetPanelIndexByTilePos(int x, int y) {
        // 负坐标整除会向0取整，所以先减5使其向下取整
        if (x < 0) {
            // Integer division truncates toward zero, so negatives are lowered by 5 first; with
            // PanelWidth 6, x -1 becomes -6 and maps to panel -1, and x -6 becomes -11, also panel
            // -1.
            x = x - 5;
        }
        if (y < 0) {
            y = y - 5;
        }
        return new Vector2Int(x / ConstValue.PanelWidth, y / ConstValue.PanelWidth);
    }
    public static Vector2Int GetStartTilePosByPanelPos(int x, int y) {
        return new Vector2Int(x * ConstValue.PanelWidth, y * ConstValue.PanelWidth);
    }
    public static Vector2Int GetEndTilePosByPanelPos(int x, int y) {
        // Inclusive last tile: with PanelWidth 6, panel 0 ends at tile 5 and panel -1 ends at tile
        // -1.
        return new Vector2Int((x + 1) * ConstValue.PanelWidth - 1, (y + 1) * ConstValue.PanelWidth - 1);
    }
}
