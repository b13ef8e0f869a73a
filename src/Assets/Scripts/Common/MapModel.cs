/*
 * Keeps the streamed map as square panels keyed by panel index, plus per-layer save records keyed
 * by tile position. Save records must be added through the AddArchive methods before panels are
 * built. Each new tile reads them through the MapController singleton's model while it constructs
 * itself, and GenPanelTile applies them again afterwards. Panels near the focus tile sit in the
 * live dictionary. CheckOldPanel moves far ones into a side cache, and CheckNewPanel brings them
 * back or generates missing ones, so tile edits survive unloading. GenArchiveItems walks both
 * dictionaries to collect what each tile reports as changed from its seeded state.
 */
using System.Collections.Generic;
using GameEnum;
using UnityEngine;

/// <summary>
/// Panel and tile coordinates may be negative; panels are created on demand around whatever tile
/// position callers pass in.
/// </summary>
public class MapModel {
    // 地图种子信息
    private SeedInfo _seedInfo;
    // 地图大小设定(暂时未用)
    private int[] _mapSizeWidth;
    private int[] _mapSizeHeight;
    private int _mapWidth;
    private int _mapHeight;
    private float[,] map_float;
    private MapTile[,] _mapTileArray;
    // 已生成的地图格子存储
    private Dictionary<Vector2Int, PanelTile> _curPanelDic;
    // 临时保存的地图格子存储，生成的地图格子先放在这里，当需要使用的时候再调入curPanelDic
    private Dictionary<Vector2Int, PanelTile> _tempSavePanelDic;
    // 地表存档
    private Dictionary<Vector2Int, ArchiveFloor> _archiveFloorDic;
    // 建筑存档
    private Dictionary<Vector2Int, ArchiveWall> _archiveWallDic;
    // 矿产存档
    private Dictionary<Vector2Int, ArchiveRock> _archiveRockDic;
    // 设施存档
    private Dictionary<Vector2Int, ArchiveFacility> _archiveFacilityDic;
    public MapModel() {
        _curPanelDic = new Dictionary<Vector2Int, PanelTile>();
        _tempSavePanelDic = new Dictionary<Vector2Int, PanelTile>();
        _archiveFloorDic = new Dictionary<Vector2Int, ArchiveFloor>();
        _archiveWallDic = new Dictionary<Vector2Int, ArchiveWall>();
        _archiveRockDic = new Dictionary<Vector2Int, ArchiveRock>();
        _archiveFacilityDic = new Dictionary<Vector2Int, ArchiveFacility>();
    }
    
    public void InitMapSeed(SeedInfo seedInfo) {
        _seedInfo = seedInfo;
        // Seeds Unity's global random generator, so later draws from UnityEngine.Random, such as
        // the monster roll in PanelTile.CheckMonster, repeat for the same seed and call order.
        UnityEngine.Random.InitState(_seedInfo.GetSeed());
    }
    /// <summary>
    /// 新地图，先生成一套默认大小
    /// </summary>
    public void GenNewMap() {
        // 取下标[x,y]，生成新的Panel块
        for (int i = -ConstValue.PanelNewWidth; i <= ConstValue.PanelNewWidth; ++i) {
            // Builds every panel from -PanelNewWidth to +PanelNewWidth on both axes around panel
            // (0,0); Dictionary.Add throws on an existing key, so this expects none of those
            // panels to be loaded yet.
            for (int j = -ConstValue.PanelNewWidth; j <= ConstValue.PanelNewWidth; ++j) {
                PanelTile panel = GenPanelTile(i, j);
                _curPanelDic.Add(new Vector2Int(i, j), panel);
            }
        }
    }
    /// <summary>
    /// 读取存档地图，先生成一套默认大小
    /// </summary>
    /// <param name="p"></param>
    public void LoadArchiveMap(Vector2Int p) {
        // 取下标[x,y]，生成新的Panel块
        Vector2Int panelIndex = PanelTile.GetPanelIndexByTilePos(p.x, p.y);
        // The tile position is first turned into its panel index, so the square is centred on the
        // panel containing p; as in GenNewMap, none of these panels may already be live.
        for (int i = panelIndex.x - ConstValue.PanelNewWidth; i <= panelIndex.x + ConstValue.PanelNewWidth; ++i) {
            for (int j = panelIndex.y - ConstValue.PanelNewWidth; j <= panelIndex.y + ConstValue.PanelNewWidth; ++j) {
                PanelTile panel = GenPanelTile(i, j);
                _curPanelDic.Add(new Vector2Int(i, j), panel);
            }
        }
    }
    /// <summary>
    /// 根据格子左下角的值生成一个新的PanelTile
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public PanelTile GenPanelTile(int x, int y) {
        // Constructing the panel already builds its MapTiles, each of which reads the save records
        // in its own Init; the loop then applies floor, wall and facility records again on the
        // finished tiles, while rock records are applied only inside MapTile.Init.
        PanelTile panelTile = PanelTile.GenPanelTile(x, y);

        MapTile mapTile;
        MapTile[,] tiles = panelTile.Tiles;
        int tileWidth = tiles.GetLength(0), tileHeight = tiles.GetLength(1);
        for (int i = 0; i < tileWidth; ++i) {
            for (int j = 0; j < tileHeight; ++j) {
                mapTile = tiles[i, j];
                // 检查存档中地表层是否有数据
                ArchiveFloor archiveFloor = GetArchiveFloor(mapTile.Pos);
                if (archiveFloor != null) {
                    mapTile.SetFloor(archiveFloor.GenFloor());
                }
                // 检查存档中建筑层是否有数据
                ArchiveWall archiveWall = GetArchiveWall(mapTile.Pos);
                if(archiveWall != null) {
                    // A wall record whose id is ArchiveEmpty makes GenWall return null, so this
                    // clears a wall the seed would have placed.
                    mapTile.SetWall(archiveWall.GenWall());
                }
                // 检查存档中设施层是否有数据
                ArchiveFacility archiveFacility = GetArchiveFacility(mapTile.Pos);
                if (archiveFacility != null) {
                    mapTile.SetFacility(archiveFacility.GenFacility());
                }
            }
        }
        return panelTile;
    }
    /// <summary>
    /// 请求某个地图Panel格子
    /// </summary>
    /// <param name="panelKey"></param>
    /// <returns></returns>
    public PanelTile GetPanelTile(Vector2Int panelKey) {
        // Only live panels are found; a panel parked in the side cache by CheckOldPanel gives null
        // until CheckNewPanel restores it.
        if(_curPanelDic.ContainsKey(panelKey)) {
            return _curPanelDic[panelKey];
        }
        return null;
    }
    /// <summary>
    /// 通过格子坐标，获取地表存档
    /// </summary>
    /// <param name="p"></param>
    /// <returns></returns>
    public ArchiveFloor GetArchiveFloor(Vector2Int p) {
        if (_archiveFloorDic.ContainsKey(p)) {
            return _archiveFloorDic[p];
        }
        return null;
    }
    public void AddArchiveFloor(ArchiveFloor archiveFloor) {
        // The first record for a position wins; a later one for the same position is logged and
        // dropped, and the other three Add methods follow the same rule.
        if(_archiveFloorDic.ContainsKey(archiveFloor.Pos)) {
            Debug.LogError("载入存档，Floor数据出错");
        } else {
            _archiveFloorDic.Add(archiveFloor.Pos, archiveFloor);
        }
    }
    /// <summary>
    /// 通过格子坐标，获取建筑层存档
    /// </summary>
    /// <param name="p"></param>
    /// <returns></returns>
    public ArchiveWall GetArchiveWall(Vector2Int p) {
        if (_archiveWallDic.ContainsKey(p)) {
            return _archiveWallDic[p];
        }
        return null;
    }
    public void AddArchiveWall(ArchiveWall archiveWall) {
        if (_archiveWallDic.ContainsKey(archiveWall.Pos)) {
            Debug.LogError("载入存档，Wall数据出错");
        } else {
            _archiveWallDic.Add(archiveWall.Pos, archiveWall);
        }
    }
    /// <summary>
    /// 通过格子坐标，获取矿产层存档
    /// </summary>
    /// <param name="p"></param>
    /// <returns></returns>
    public ArchiveRock GetArchiveRock(Vector2Int p) {
        if (_archiveRockDic.ContainsKey(p)) {
            return _archiveRockDic[p];
        }
        return null;
    }
    public void AddArchiveRock(ArchiveRock archiveRock) {
        if (_archiveRockDic.ContainsKey(archiveRock.Pos)) {
            Debug.LogError("载入存档，Rock数据出错");
        } else {
            _archiveRockDic.Add(archiveRock.Pos, archiveRock);
        }
    }
    /// <summary>
    /// 通过格子坐标，获取设施层存档
    /// </summary>
    /// <param name="p"></param>
    /// <returns></returns>
    public ArchiveFacility GetArchiveFacility(Vector2Int p) {
        if (_archiveFacilityDic.ContainsKey(p)) {
            return _archiveFacilityDic[p];
        }
        return null;
    }
    public void AddArchiveFacility(ArchiveFacility archiveFacility) {
        if (_archiveFacilityDic.ContainsKey(archiveFacility.Pos)) {
            Debug.LogError("载入存档，Facility数据出错");
        } else {
            _archiveFacilityDic.Add(archiveFacility.Pos, archiveFacility);
        }
    }
    /// <summary>
    /// x is width, y is height
    /// </summary>
    public bool HasInMapRange(int x, int y) {
        return true;
    }
    /// <summary>
    /// 获取某个世界格子坐标处格子信息
    /// </summary>
    /// <param name="x">X轴下标</param>
    /// <param name="y">Y轴下标</param>
    /// <returns></returns>
    public MapTile GetMapTileByLocation(int x, int y) {
        // Maps the world tile to its panel, then to the index inside that panel; a tile whose
        // panel is not live, including a cached one, gives null.
        Vector2Int panelKey = PanelTile.GetPanelIndexByTilePos(x, y);
        if(_curPanelDic.ContainsKey(panelKey)) {
            return _curPanelDic[panelKey].GetTileByIndex(x, y);
        }
        return null;
    }
    /// <summary>
    /// 获取某个世界格子坐标处地表信息
    /// </summary>
    /// <param name="x">X轴下标</param>
    /// <param name="y">Y轴下标</param>
    /// <returns></returns>
    public Ground GetGroundByLocation(int x, int y) {
        return null;
    }
    /// <summary>
    /// 获取某个世界格子坐标处地面信息
    /// </summary>
    /// <param name="x">X轴下标</param>
    /// <param name="y">Y轴下标</param>
    /// <returns></returns>
    public Floor GetFloorByLocation(int x, int y) {
        return null;
    }
    public bool CanWalk(Vector3Int start, Vector3Int target) {
        return false;
    }

    /// <summary>
    /// 斜角只能在两个相邻正方向均能通行的情况下才能通行
    /// </summary>
    /// <param name="start"></param>
    /// <param name="target"></param>
    /// <returns></returns>
    public bool CanWalk(Vector2Int start, Vector2Int target) {
        // A straight one-tile step is decided by the target tile alone; if the target's panel is
        // not loaded the lookup is null and the method falls through to false. Tiles are looked up
        // through the MapController singleton's model rather than this instance.
        if (start.x == target.x && Mathf.Abs(start.y - target.y) == 1) {
            MapTile mapTileTarget = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(target.x, target.y);
            if (mapTileTarget != null) {
                return mapTileTarget.CanMove();
            }
        }
        if (start.y == target.y && Mathf.Abs(start.x - target.x) == 1) {
            MapTile mapTileTarget = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(target.x, target.y);
            if (mapTileTarget != null) {
                return mapTileTarget.CanMove();
            }
        }
        // A diagonal step needs the target and both shared orthogonal neighbours to be passable:
        // from (0,0) to (1,1), tiles (1,1), (0,1) and (1,0) are checked, so a wall at (1,0) blocks
        // the corner cut.
        if (Mathf.Abs(start.x - target.x) == 1 && Mathf.Abs(start.y - target.y) == 1) {
            MapTile mapTileTarget = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(target.x, target.y);
            if (mapTileTarget != null && mapTileTarget.CanMove()) {
                if (CanWalk(start, new Vector2Int(start.x, target.y)) && CanWalk(start, new Vector2Int(target.x, start.y))) {
                    return true;
                }
            }
        }
        // Any other displacement, such as staying in place or moving two tiles, is not a walkable
        // step.
        return false;
    }

    /// <summary>
    /// 地图缓存的一系列Panel格子数据
    /// </summary>
    public Dictionary<Vector2Int, PanelTile> CurPanelDic {
        get { return _curPanelDic; }
        set { _curPanelDic = value; }
    }
    /// <summary>
    /// 地图种子，所有随机数的来源
    /// </summary>
    public SeedInfo SeedInfo {
        get { return _seedInfo; }
        set { _seedInfo = value; }
    }
    /// <summary>
    /// 检查是否有使用到的新的Panel格子
    /// </summary>
    /// <param name="tilePos">格子位置</param>
    /// <param name="newPanels">调入的新Panel</param>
    /// <returns></returns>
    public bool CheckNewPanel(Vector2Int tilePos, out List<PanelTile> newPanels) {
        bool hasNewPanel = false;
        List<PanelTile> newPanelList = new List<PanelTile>();
        Vector2Int tilePanel = PanelTile.GetPanelIndexByTilePos(tilePos.x, tilePos.y);
        // 取下标[x,y]，生成新的Panel块
        for (int i = tilePanel.x - ConstValue.PanelNewWidth; i <= tilePanel.x + ConstValue.PanelNewWidth; ++i) {
            // Visits the square of panels within PanelNewWidth of the panel holding tilePos; with
            // PanelNewWidth 2 that is 5 by 5 = 25 panels, and only those missing from the live
            // dictionary are added.
            for (int j = tilePanel.y - ConstValue.PanelNewWidth; j <= tilePanel.y + ConstValue.PanelNewWidth; ++j) {
                Vector2Int p = new Vector2Int(i, j);
                if (!_curPanelDic.ContainsKey(p)) {
                    // A cached panel is reused before anything is generated, so edits made to its
                    // tiles before unloading are kept; generation happens only for panels in
                    // neither dictionary.
                    if (_tempSavePanelDic.ContainsKey(p)) {
                        _curPanelDic.Add(p, _tempSavePanelDic[p]);
                        newPanelList.Add(_tempSavePanelDic[p]);
                        _tempSavePanelDic.Remove(p);
                        hasNewPanel = true;
                    } else {
                        PanelTile panel = GenPanelTile(i, j);
                        _curPanelDic.Add(p, panel);
                        newPanelList.Add(panel);
                        hasNewPanel = true;
                    }
                }
            }
        }
        // newPanels is null rather than an empty list when nothing was added, matching the false
        // return.
        if (hasNewPanel) {
            newPanels = newPanelList;
        } else {
            newPanels = null;
        }
        return hasNewPanel;
    }
    /// <summary>
    /// 检查是否有多余的Panel格子
    /// </summary>
    /// <param name="tilePos">格子位置</param>
    /// <param name="oldPanels">移出的旧Panel</param>
    /// <returns></returns>
    public bool CheckOldPanel(Vector2Int tilePos, out List<PanelTile> oldPanels) {
        bool hasOldPanel = false;
        List<PanelTile> oldPanelList = new List<PanelTile>();
        List<Vector2Int> oldPanelKeyList = new List<Vector2Int>();
        Vector2Int tilePanel = PanelTile.GetPanelIndexByTilePos(tilePos.x, tilePos.y);
        // Panels whose PanelPos lies within PanelOldWidth of the current panel on both axes are
        // kept; every other live panel counts as old.
        int x1 = tilePanel.x - ConstValue.PanelOldWidth;
        int y1 = tilePanel.y - ConstValue.PanelOldWidth;
        int x2 = tilePanel.x + ConstValue.PanelOldWidth;
        int y2 = tilePanel.y + ConstValue.PanelOldWidth;
        foreach (KeyValuePair<Vector2Int, PanelTile> keyValuePair in _curPanelDic) {
            Vector2Int curKey = keyValuePair.Key;
            PanelTile curPanel = keyValuePair.Value;
            if (curPanel.PanelPos.x >= x1 && curPanel.PanelPos.x <= x2 && curPanel.PanelPos.y >= y1 && curPanel.PanelPos.y <= y2) {
                continue;
            }
            oldPanelList.Add(curPanel);
            hasOldPanel = true;
            oldPanelKeyList.Add(curKey);
        }
        if (hasOldPanel) {
            oldPanels = oldPanelList;
            // Keys are collected during the loop and moved afterwards, because changing a
            // Dictionary while enumerating it throws InvalidOperationException; moved panels go to
            // the side cache for CheckNewPanel to find.
            foreach (Vector2Int curKey in oldPanelKeyList) {
                _tempSavePanelDic.Add(curKey, _curPanelDic[curKey]);
                _curPanelDic.Remove(curKey);
            }
        } else {
            oldPanels = null;
        }
        return hasOldPanel;
    }

    /// <summary>
    /// Gathers records from every tile of both live and cached panels, so edits on unloaded panels
    /// are saved too; tiles that match their seeded state return null and add nothing.
    /// </summary>
    public List<ArchiveItem> GenArchiveItems() {
        List<ArchiveItem> archiveItems = new List<ArchiveItem>();
        foreach (KeyValuePair<Vector2Int, PanelTile> keyValuePair in _curPanelDic) {
            PanelTile curPanel = keyValuePair.Value;
            MapTile curTile;
            MapTile[,] tiles = curPanel.Tiles;
            int tileWidth = tiles.GetLength(0), tileHeight = tiles.GetLength(1);
            for(int i = 0;i<tileWidth;++i) {
                for(int j = 0; j<tileHeight;++j) {
                    curTile = tiles[i, j];
                    List<ArchiveItem> archiveItemList = curTile.GenArchiveItems();
                    if(archiveItemList != null) {
                        archiveItems.AddRange(archiveItemList);
                    }
                }
            }
        }
        foreach (KeyValuePair<Vector2Int, PanelTile> keyValuePair in _tempSavePanelDic) {
            PanelTile curPanel = keyValuePair.Value;
            MapTile curTile;
            MapTile[,] tiles = curPanel.Tiles;
            int tileWidth = tiles.GetLength(0), tileHeight = tiles.GetLength(1);
            for (int i = 0; i < tileWidth; ++i) {
                for (int j = 0; j < tileHeight; ++j) {
                    curTile = tiles[i, j];
                    List<ArchiveItem> archiveItemList = curTile.GenArchiveItems();
                    if (archiveItemList != null) {
                        archiveItems.AddRange(archiveItemList);
                    }
                }
            }
        }
        return archiveItems;
    }
    public void InitFloor(ArchiveFloor floor) {
    }
    public void InitWall(ArchiveWall wall) {

    }
    public void InitRes(ArchiveRes res) {
        
    }
    public void InitFacility(ArchiveFacility facility) {
        
    }
    public void AddRes(Res res, MapTile mapTile) {
        // MapTile.SetRes merges counts for the same id and refuses a different id.
        mapTile.SetRes(res);
    }
    public void AddFacility(Facility facility, MapTile mapTile) {
        mapTile.SetFacility(facility);
    }
    public void AddWall(Wall wall, MapTile mapTile) {

    }
}
