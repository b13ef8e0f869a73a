/*
 * Bridges map data (MapModel) and its scene view (GameMapGrid), and is reached through
 * `SingleController<MapController>`. InitGridRoot must run before the view-dependent calls,
 * because `_mapGrid` is null until then and again after Clear. A new game calls InitMapSeed and
 * then InitMap, while a load calls LoadMap around the player's saved tile. The tile-editing
 * methods change the tile and then raise an event so the listening views refresh.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Tilemaps;

public class MapController {
    /// <summary>
    /// Recreated empty by Clear. `_mapGrid` is rebuilt only by InitGridRoot.
    /// </summary>
    private MapModel _model;
    private GameMapGrid _mapGrid;

    public MapController() {
        _model = new MapModel();
    }

    public MapModel GetModel() {
        if(_model == null) {
            _model = new MapModel();
        }
        return _model;
    }

    // 初始化地图
    public void InitMap() {
        Debug.Log("初始化地图");
        GenNewMap();
        ShowMap();
    }

    /// <summary>
    /// Needs PlayerController's Player to exist, because LoadArchiveMap reads its TilePos.
    /// </summary>
    public void LoadMap() {
        Debug.Log("加载地图");
        LoadArchiveMap();
        ShowMap();
    }

    public void InitGridRoot() {
        _mapGrid = new GameMapGrid();
    }

    // 显示地图
    public void ShowMap() {
        Debug.Log("显示地图");
        _mapGrid.ShowMap();
    }


    // 生成全新的地图
    public void GenNewMap() {
        _model.GenNewMap();
    }

    // 读取存档中的地图
    public void LoadArchiveMap() {
        Vector2Int tilePos = PlayerController.GetInstance().Player.TilePos;
        _model.LoadArchiveMap(tilePos);
    }

    // 提供地图的种子
    public void InitMapSeed(int seed) {
        // Wraps the raw seed in SeedInfo. This must precede InitMap in the new-game flow.
        _model.InitMapSeed(new SeedInfo(seed));
    }

    public void RefreshTile(MapTile tile) {
        _mapGrid.RefreshTile(tile);
    }

    public void GenMapTileByPos(int x, int y) {

    }

    /// <summary>
    /// After updating the loaded panels around the position, it asks MonsterController to drop the
    /// persons its model reports, each with a RemoveMapPersonEvent.
    /// </summary>
    public void CheckRunningPanel2Person(Vector2Int vector2Int) {
        CheckRunningPanel(vector2Int);
        SingleController<MonsterController>.GetInstance().CheckRunningPerson();
    }

    /// <summary>
    /// The model reports the panels newly in range and the panels now out of range, and the out
    /// lists are read only when the matching flag is true. Each new panel is added to the grid
    /// before CheckMonster runs on it.
    /// </summary>
    public void CheckRunningPanel(Vector2Int vector2Int) {
        List<PanelTile> newPanels;
        bool isNew = _model.CheckNewPanel(vector2Int, out newPanels);
        if(isNew) {
            foreach(PanelTile p in newPanels) {
                _mapGrid.AddPanelTile(p);
                p.CheckMonster();
            }
        }

        List<PanelTile> oldPanels;
        bool isOld = _model.CheckOldPanel(vector2Int, out oldPanels);
        if(isOld) {
            foreach(PanelTile p in oldPanels) {
                _mapGrid.RemovePanelTile(p);
            }
        }
    }

    public int GetMonsterCtrlCount() {
        return _mapGrid.GetMonsterCtrlCount();
    }

    public Grid GetMapGrid() {
        return _mapGrid.GetGrid();
    }

    public Vector3 GetPosInWordByTile(MapTile mapTile) {
        return _mapGrid.ConvertGridPosToWorld(mapTile.TilePos);
    }

    public Vector3 GetPosInWordByTilePos(Vector3Int p) {
        return _mapGrid.ConvertGridPosToWorld(p);
    }

    public Vector3 GetPosInWordByTilePos(Vector2Int p) {
        // Returns Vector3.zero with a warning when the grid has not been built, for example before
        // InitGridRoot or after Clear.
        if(_mapGrid==null) {
            Debug.LogWarning("Grid is null");
            return Vector3.zero;
        }
        return _mapGrid.ConvertGridPosToWorld(p);
    }

    /// <summary>
    /// Discards the z of the grid cell.
    /// </summary>
    public Vector2Int GetGridPosByWordPos(Vector2 vector) {
        Vector3Int pos = _mapGrid.ConvertWorldPosToGrid(vector);
        return new Vector2Int(pos.x,pos.y);
    }

    public Vector2Int GetGridPosByWordPos(Vector3 vector) {
        Vector3Int pos = _mapGrid.ConvertWorldPosToGrid(vector);
        return new Vector2Int(pos.x,pos.y);
    }

    /// <summary>
    /// Each event tells listeners what changed: resources fire RefreshMapResEvent, walls fire
    /// RefreshWallChangeEvent, and floors and facilities fire RefreshMapTileEvent.
    /// </summary>
    public void AddRes(Res res, MapTile mapTile) {
        _model.AddRes(res, mapTile);
        EventController.TriggerEvent(EventName.RefreshMapResEvent, mapTile);
    }

    public void AddFacility(Facility facility, MapTile mapTile) {
        mapTile.SetFacility(facility);
        EventController.TriggerEvent(EventName.RefreshMapTileEvent, mapTile);
    }

    public void AddWall(Wall wall, MapTile mapTile) {
        mapTile.SetWall(wall);
        EventController.TriggerEvent(EventName.RefreshWallChangeEvent, mapTile);
    }

    public void AddFloor(Floor floor, MapTile mapTile) {
        mapTile.SetFloor(floor);
        EventController.TriggerEvent(EventName.RefreshMapTileEvent, mapTile);
    }

    public void AddPlayerToGrid(Player player) {
        _mapGrid.AddPlayer(player);
    }

    public void AddAttackToGrid(Attack attack) {
        _mapGrid.AddAttack(attack);
    }

    public void AddAIPerson(AIPerson aiPerson) {
        _mapGrid.AddAIPerson(aiPerson);
    }

    public void HideEdit() {
        _mapGrid.HideEdit();
    }

    public void ShowEdit(Vector2Int vector) {
       _mapGrid.ShowEdit(vector);
    }

    public void ShowEditError(Vector2Int vector) {
       _mapGrid.ShowEditError(vector);
    }

    public void ShowEdit(Vector2Int vector, Wall wall) {
       _mapGrid.ShowEdit(vector);
    }

    public void ShowEdit(Vector2Int vector, Floor floor) {
       _mapGrid.ShowEdit(vector);
    }

    public void ShowEdit(Vector2Int vector, Facility facility) {
       _mapGrid.ShowEdit(vector);
    }

    /// <summary>
    /// Places a clone, so the given template wall is never shared between tiles. Returns false when
    /// no tile exists at the location or CanPutFloor refuses. Unlike the MapTile overload, it
    /// raises no event.
    /// </summary>
    public bool AddWall(Vector2Int vector, Wall wall) {
        MapTile mapTile = _model.GetMapTileByLocation(vector.x, vector.y);
        if(mapTile!=null && mapTile.CanPutFloor()) {
            mapTile.SetWall(wall.GenWallClone());
            return true;
        }
        return false;
    }

    /// <summary>
    /// Clones the floor and follows the same rules and return values as the Vector2Int AddWall.
    /// </summary>
    public bool AddFloor(Vector2Int vector, Floor floor) {
        MapTile mapTile = _model.GetMapTileByLocation(vector.x, vector.y);
        if(mapTile!=null && mapTile.CanPutFloor()) {
            mapTile.SetFloor(floor.GenFloorClone());
            return true;
        }
        return false;
    }

    public void AddFacility(Vector2Int vector, Facility facility) {

    }

    /// <summary>
    /// Leaves a fresh empty model and no grid, so InitGridRoot must run again before the map is
    /// shown.
    /// </summary>
    public void Clear() {
        _model = null;
        _mapGrid = null;
        if(_model==null) {
            _model = new MapModel();
        }
    }
}
