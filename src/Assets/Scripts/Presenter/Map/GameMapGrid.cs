/*
 * Builds the map view from a prefab and keeps its tilemap layers and object containers in step
 * with the map model that MapController holds. AddPanelTile draws whole panels: it paints the
 * ground, floor, wall, rock, facility and debug layers of each tile. It then redraws walls and
 * rocks on the ring of tiles just outside the panel so that their joins match. Single-tile changes
 * and AI removals arrive through event handlers registered in the constructor. AI person views are
 * pooled: removal parks a controller in a list, and AddAIPerson reuses a parked one before it
 * builds a new one. The neighbour arrays are shared scratch buffers that each index call
 * overwrites.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.Tilemaps;

public class GameMapGrid
{
    GameObject _mapGrid;
    Grid _grid;
    Tilemap _debugTileMap;
    Tilemap _groundTileMap;
    Tilemap _floorTileMap;
    Tilemap _wallTileMap;
    Tilemap _rockTileMap;
    Tilemap _rockSymbolTileMap;
    Tilemap _wallShadowTileMap;
    Tilemap _rockShadowTileMap;
    Tilemap _facilityTileMap;
    Tilemap _editTileMap;
    Tilemap _creatureTileMap;
    Transform _resourceContainer;
    Transform _personContainer;
    Transform _monsterContainer;
    Transform _attackContainer;
    Transform _facilityContainer;
    Transform _tempContainer;
    Dictionary<Facility, FacilityCtrl> _facilityDic = new Dictionary<Facility, FacilityCtrl>();
    /// <summary>
    /// Resource item views keyed by model Pos; RefreshResOnGrid adds, refreshes or destroys entries
    /// so each position has at most one view.
    /// </summary>
    Dictionary<Vector2Int, ResItemCtrl> _rawMaterialDic = new Dictionary<Vector2Int, ResItemCtrl>();
    /// <summary>
    /// Scratch buffer for GetWallShadowIndex: one slot per neighbour, top row left to right, then
    /// the middle row without the centre, then the bottom row.
    /// </summary>
    bool[] shadowArray;
    /// <summary>
    /// Scratch buffer shared by GetWallIndex and GetRockIndex; each call writes all eight slots
    /// before it reads them, so no state carries over between calls.
    /// </summary>
    bool[] neighborArray;
    /// <summary>
    /// True while the edit layer shows the error sprite, so ShowEdit and ShowEditError can tell
    /// when the existing marker has the wrong look.
    /// </summary>
    bool _isEditError;
    /// <summary>
    /// Active AI views by model object; Dictionary.Add throws if the same AIPerson is added twice
    /// while it is still shown.
    /// </summary>
    Dictionary<AIPerson, AIPersonCtrl> _aiPersonDic = new Dictionary<AIPerson, AIPersonCtrl>();
    /// <summary>
    /// Parked AI views waiting for reuse; RemoveAIPersonOnGrid appends and AddAIPerson takes from
    /// the front.
    /// </summary>
    List<AIPersonCtrl> _aiPersonList = new List<AIPersonCtrl>();
    public GameMapGrid()
    {
        Debug.LogWarning("初始化 Mapgrid");
        // Every Find below depends on the child paths inside this prefab; a renamed child makes
        // Find return null and the chained GetComponent throw.
        _mapGrid = GameObject.Instantiate(Resources.Load(ResourceName.PFB_MAPGRIDROOT, typeof(GameObject)), Vector3.zero, Quaternion.identity)  as GameObject; 
        // _grid comes from MapTileGrid, so all grid and world conversions use that grid's layout,
        // not the one of MapGroundGrid that holds the ground layer.
        _grid = _mapGrid.transform.Find("MapTileGrid").GetComponent<Grid>();
        //以下读取时这里还是个预制，不能赋值 必须先找到这个结构
        _groundTileMap = _mapGrid.transform.Find("MapGroundGrid/GroundTileMap").GetComponent<Tilemap>();
        _floorTileMap = _mapGrid.transform.Find("MapTileGrid/FloorTileMap").GetComponent<Tilemap>();
        _wallTileMap = _mapGrid.transform.Find("MapTileGrid/WallTileMap").GetComponent<Tilemap>();
        _rockTileMap = _mapGrid.transform.Find("MapTileGrid/RockTileMap").GetComponent<Tilemap>();
        _rockSymbolTileMap = _mapGrid.transform.Find("MapTileGrid/RockSymbolTileMap").GetComponent<Tilemap>();
        _facilityTileMap = _mapGrid.transform.Find("MapTileGrid/FacilityTileMap").GetComponent<Tilemap>();
        _editTileMap = _mapGrid.transform.Find("MapTileGrid/EditTileMap").GetComponent<Tilemap>();
        _creatureTileMap = _mapGrid.transform.Find("MapTileGrid/CreatureTileMap").GetComponent<Tilemap>();
        _resourceContainer = _mapGrid.transform.Find("MapTileGrid/ResourceContainer");
        _personContainer = _mapGrid.transform.Find("MapTileGrid/PersonContainer");
        _monsterContainer = _mapGrid.transform.Find("MapTileGrid/MonsterContainer");
        _attackContainer = _mapGrid.transform.Find("MapTileGrid/AttackContainer");
        _facilityContainer = _mapGrid.transform.Find("MapTileGrid/FacilityContainer");
        _tempContainer = _mapGrid.transform.Find("MapTileGrid/TempContainer");



        _debugTileMap = _mapGrid.transform.Find("MapTileGrid/DebugTileMap").GetComponent<Tilemap>();

        // Model-side changes reach this view only through these handlers, which receive the
        // changed MapTile or AIPerson.
        EventController.RegisterEventHandler(EventName.RefreshMapResEvent, RefreshResOnGrid);
        EventController.RegisterEventHandler(EventName.RefreshMapTileEvent, RefreshTileOnGrid);
        EventController.RegisterEventHandler(EventName.RefreshWallChangeEvent, RefreshWallChangeOnGrid);
        EventController.RegisterEventHandler(EventName.RefreshRockChangeEvent, RefreshRockChangeOnGrid);
        EventController.RegisterEventHandler(EventName.RemoveMapPersonEvent, RemoveAIPersonOnGrid);
        // Eight slots, one for each neighbour around a tile.
        shadowArray = new bool[8];
        neighborArray = new bool[8];
    }
    public Grid GetGrid()
    {
        return _grid;
    }
    public void GenFloorMap()
    {

    }
    //初始化地面图
    public void GenGroundMap()
    {
        // Draws every panel the model currently holds; tiles that are already drawn are simply
        // overwritten.
        Dictionary<Vector2Int, PanelTile> panelDic = SingleController<MapController>.GetInstance().GetModel().CurPanelDic;
        foreach(KeyValuePair<Vector2Int, PanelTile> kv in panelDic)
        {
            AddPanelTile(kv.Value);
        }
    }
    public void ShowMap()
    {
        // Same pass as GenGroundMap; it adds or redraws panels but removes nothing that is no
        // longer in CurPanelDic.
        Dictionary<Vector2Int, PanelTile> panelDic = SingleController<MapController>.GetInstance().GetModel().CurPanelDic;
        foreach(KeyValuePair<Vector2Int,PanelTile> kv in panelDic)
        {
            AddPanelTile(kv.Value);
        }
    }
    //新增地图一片Panel
    public void AddPanelTile(PanelTile panelTile)
    {
        //地面
        MapTile[,] tiles = panelTile.Tiles;
        // Each tile's walls and rocks are keyed on the neighbours the model already has, including
        // tiles in panels that are loaded next to this one.
        foreach (MapTile mapTile in tiles)
        {
            RefreshTile(mapTile);
        }
        // Tiles just outside this panel were drawn before its tiles existed in the model, so their
        // wall and rock keys are recomputed now that those neighbours are known.
        RefreshPanelWallMerge(panelTile);
        RefreshPanelRockMerge(panelTile);
    }
    //移除地图一片Panel
    public void RemovePanelTile(PanelTile panelTile)
    {
        //地面
        MapTile[,] tiles = panelTile.Tiles;
        foreach (MapTile mapTile in tiles)
        {
            // Clears each layer cell of the panel's own tiles; tiles outside the panel keep the
            // wall and rock joins they had toward it.
            CleanTile(mapTile);
        }
    }

    public void RefreshPanelRock(PanelTile panelTile)
    {
        // The walk covers the one-tile ring around the panel, corners included: for a panel whose
        // tiles span x 0..9, the first loop runs x from -1 to 10 on the two outer rows. The second
        // loop adds the outer columns, so the four corner tiles are refreshed twice. Only tiles
        // that exist and hold a rock are redrawn.
        Vector2Int startTilePos = PanelTile.GetStartTilePosByPanelPos(panelTile.PanelPos.x, panelTile.PanelPos.y);
        Vector2Int endTilePos = PanelTile.GetEndTilePosByPanelPos(panelTile.PanelPos.x, panelTile.PanelPos.y);

        for (int x = startTilePos.x - 1; x <= endTilePos.x + 1; x++)
        {
            //向上
            MapTile topMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, startTilePos.y - 1);
            if (topMapTile != null && topMapTile.Rock != null)
            {
                RefreshRock(topMapTile);
            }
            MapTile bottomMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, endTilePos.y + 1);
            if (bottomMapTile != null && bottomMapTile.Rock != null)
            {
                RefreshRock(bottomMapTile);
            }
        }
        for (int y = startTilePos.y - 1; y <= endTilePos.y + 1; y++)
        {
            MapTile leftMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(startTilePos.x - 1, y);
            if (leftMapTile != null && leftMapTile.Rock != null)
            {
                RefreshRock(leftMapTile);
            }
            MapTile rightMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(endTilePos.x + 1, y);
            if (rightMapTile != null && rightMapTile.Rock != null)
            {
                RefreshRock(rightMapTile);
            }
        }
    }
    public void RefreshPanelWallShadow(PanelTile panelTile)
    {
        // Same ring walk as RefreshPanelRock, but it calls RefreshWallShadow for the ring tiles
        // that hold a wall.
        Vector2Int startTilePos = PanelTile.GetStartTilePosByPanelPos(panelTile.PanelPos.x, panelTile.PanelPos.y);
        Vector2Int endTilePos = PanelTile.GetEndTilePosByPanelPos(panelTile.PanelPos.x, panelTile.PanelPos.y);

        for (int x = startTilePos.x - 1; x <= endTilePos.x + 1; x++)
        {
            //向上
            MapTile topMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, startTilePos.y - 1);
            if (topMapTile != null && topMapTile.Wall != null)
            {
                RefreshWallShadow(topMapTile);
            }
            MapTile bottomMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, endTilePos.y + 1);
            if (bottomMapTile != null && bottomMapTile.Wall != null)
            {
                RefreshWallShadow(bottomMapTile);
            }
        }
        for (int y = startTilePos.y - 1; y <= endTilePos.y + 1; y++)
        {
            MapTile leftMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(startTilePos.x - 1, y);
            if (leftMapTile != null && leftMapTile.Wall != null)
            {
                RefreshWallShadow(leftMapTile);
            }
            if (endTilePos.x + 1 == -24 && y == -3)
            {
                Debug.Log("getShadow");
            }
            MapTile rightMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(endTilePos.x + 1, y);
            if (rightMapTile != null && rightMapTile.Wall != null)
            {
                RefreshWallShadow(rightMapTile);
            }
        }
    }
    public void RefreshPanelWallMerge(PanelTile panelTile)
    {
        // Same ring walk as RefreshPanelRock, applied to walls; AddPanelTile calls it after it has
        // drawn the panel's own tiles.
        Vector2Int startTilePos = PanelTile.GetStartTilePosByPanelPos(panelTile.PanelPos.x, panelTile.PanelPos.y);
        Vector2Int endTilePos = PanelTile.GetEndTilePosByPanelPos(panelTile.PanelPos.x, panelTile.PanelPos.y);

        for (int x = startTilePos.x - 1; x <= endTilePos.x + 1; x++)
        {
            //向上
            MapTile topMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, startTilePos.y - 1);
            if (topMapTile != null && topMapTile.Wall != null)
            {
                RefreshWall(topMapTile);
            }
            MapTile bottomMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, endTilePos.y + 1);
            if (bottomMapTile != null && bottomMapTile.Wall != null)
            {
                RefreshWall(bottomMapTile);
            }
        }
        for (int y = startTilePos.y - 1; y <= endTilePos.y + 1; y++)
        {
            MapTile leftMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(startTilePos.x - 1, y);
            if (leftMapTile != null && leftMapTile.Wall != null)
            {
                RefreshWall(leftMapTile);
            }
            MapTile rightMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(endTilePos.x + 1, y);
            if (rightMapTile != null && rightMapTile.Wall != null)
            {
                RefreshWall(rightMapTile);
            }
        }
    }

    public void RefreshPanelRockMerge(PanelTile panelTile)
    {
        // Same ring walk as RefreshPanelRock; AddPanelTile calls this variant.
        Vector2Int startTilePos = PanelTile.GetStartTilePosByPanelPos(panelTile.PanelPos.x, panelTile.PanelPos.y);
        Vector2Int endTilePos = PanelTile.GetEndTilePosByPanelPos(panelTile.PanelPos.x, panelTile.PanelPos.y);

        for (int x = startTilePos.x - 1; x <= endTilePos.x + 1; x++)
        {
            //向上
            MapTile topMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, startTilePos.y - 1);
            if (topMapTile != null && topMapTile.Rock != null)
            {
                RefreshRock(topMapTile);
            }
            MapTile bottomMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, endTilePos.y + 1);
            if (bottomMapTile != null && bottomMapTile.Rock != null)
            {
                RefreshRock(bottomMapTile);
            }
        }
        for (int y = startTilePos.y - 1; y <= endTilePos.y + 1; y++)
        {
            MapTile leftMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(startTilePos.x - 1, y);
            if (leftMapTile != null && leftMapTile.Rock != null)
            {
                RefreshRock(leftMapTile);
            }
            MapTile rightMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(endTilePos.x + 1, y);
            if (rightMapTile != null && rightMapTile.Rock != null)
            {
                RefreshRock(rightMapTile);
            }
        }
    }
    public void RefreshTile(MapTile mapTile)
    {
        // Redraws every layer of one cell from the model; wall and rock sprites read the
        // neighbours, but the neighbours themselves are not redrawn here.
        RefreshGround(mapTile);
        RefreshFloor(mapTile);
        RefreshWall(mapTile);
        RefreshRock(mapTile);
        RefreshFacility(mapTile);
        RefreshDebug(mapTile);
    }
    public void CleanTile(MapTile mapTile)
    {
        // Clears each layer at the cell; the edit and creature layers are left as they are.
        _groundTileMap.SetTile(mapTile.TilePos, null);
        _floorTileMap.SetTile(mapTile.TilePos, null);
        _wallTileMap.SetTile(mapTile.TilePos, null);
        _rockTileMap.SetTile(mapTile.TilePos, null);
        _rockSymbolTileMap.SetTile(mapTile.TilePos, null);
        _facilityTileMap.SetTile(mapTile.TilePos, null);
        _debugTileMap.SetTile(mapTile.TilePos, null);
    }


    public void RefreshDebug(MapTile mapTile)
    {
        // When debug display is off nothing is cleared, so a debug tile drawn earlier stays until
        // CleanTile removes it.
        if(GameController.GetInstance().IsShowMapDebug)
        {
            Sprite sprite = SpriteTool.GetDebugSprite();
            // A new Tile object is created for each cell on each call; every layer below draws the
            // same way.
            Tile tile = ScriptableObject.CreateInstance<Tile>();
            tile.sprite = sprite;
            _debugTileMap.SetTile(mapTile.TilePos, tile);
        }
    }

    //更新地面
    public void RefreshGround(MapTile mapTile)
    {
        // Only the last decimal digit of GetValue() picks the ground id, so a value of 23 selects
        // ground 3. Pos is the model coordinate, while TilePos is the tilemap cell that gets
        // written.
        Sprite sprite = SpriteTool.GetGroundSpriteById(mapTile.GetValue() % 10, mapTile.Pos.x, mapTile.Pos.y);
        Tile tile = ScriptableObject.CreateInstance<Tile>();
        tile.sprite = sprite;
        _groundTileMap.SetTile(mapTile.TilePos, tile);
    }
    //更新地板
    public void RefreshFloor(MapTile mapTile)
    {
        // Without a floor the cell is cleared, but only if it has a tile, so a floor removed from
        // the model also disappears from the view.
        if (mapTile.Floor != null)
        {
            Sprite sprite = SpriteTool.GetMapFloorSpriteById(mapTile.Floor._i);
            Tile tile = ScriptableObject.CreateInstance<Tile>();
            tile.sprite = sprite;
            _floorTileMap.SetTile(mapTile.TilePos, tile);
        }
        else if(_floorTileMap.HasTile(mapTile.TilePos))
        {
            _floorTileMap.SetTile(mapTile.TilePos, null);
        }
    }

    //更新墙
    public void RefreshWall(MapTile mapTile)
    {
        if (mapTile.Wall != null)
        {
            // The eight-character neighbour key from GetWallIndex picks which sprite variant of
            // wall type _i is drawn.
            string index = GetWallIndex(mapTile);
            Sprite sprite = SpriteTool.GetMapWallSpriteByIndex(mapTile.Wall._i, index);
            Tile tile = ScriptableObject.CreateInstance<Tile>();
            tile.sprite = sprite;
            _wallTileMap.SetTile(mapTile.TilePos, tile);
        }
        else if (_wallTileMap.HasTile(mapTile.TilePos))
        {
            _wallTileMap.SetTile(mapTile.TilePos, null);
        }
    }
    //更新岩石
    public void RefreshRock(MapTile mapTile)
    {
        if (mapTile.Rock != null)
        {
            // The rock sprite variant comes from the neighbour key, while the symbol overlay
            // depends only on the rock Id.
            string index = GetRockIndex(mapTile);
            Sprite sprite = SpriteTool.GetMapRockSpriteByIndex(mapTile.Rock.Id, index);
            Tile tile = ScriptableObject.CreateInstance<Tile>();
            tile.sprite = sprite;
            _rockTileMap.SetTile(mapTile.TilePos, tile);

            Sprite symbolSprite = SpriteTool.GetRockSymbolSpriteById(mapTile.Rock.Id);
            Tile symbolTile = ScriptableObject.CreateInstance<Tile>();
            symbolTile.sprite = symbolSprite;
            _rockSymbolTileMap.SetTile(mapTile.TilePos, symbolTile);
        }
        else 
        {
            // Unlike walls and floors, both rock layers are cleared without a HasTile check, so
            // the rock and its symbol are always set or cleared together.
            _rockTileMap.SetTile(mapTile.TilePos, null);
            _rockSymbolTileMap.SetTile(mapTile.TilePos, null);
        }
    }
    public string GetWallIndex(MapTile mapTile)
    {
        // Returns null for a missing tile or a tile without a wall, so callers must only pass wall
        // tiles.
        if(mapTile == null || mapTile.Wall == null)
            return null;
        int minX, minY, maxX, maxY;
        minX = mapTile.Pos.x - 1;
        minY = mapTile.Pos.y - 1;
        maxX = mapTile.Pos.x + 1;
        maxY = mapTile.Pos.y + 1;

        StringBuilder bind = new StringBuilder(8);

        int index = 0;
        // Neighbours are visited row by row from y+1 down to y-1, left to right, and the centre is
        // skipped without advancing the index. Slots 0,1,2 are the upper row, 3 is left, 4 is
        // right, and 5,6,7 are the lower row.
        for (int y = maxY; y >= minY; y--)
        {
            
            for (int x = minX; x <= maxX; x++)
            {
                if (x == mapTile.Pos.x)
                {
                    if (y == mapTile.Pos.y)
                        continue;
                }

                MapTile target = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, y);
                if (target == null||target.Wall==null)
                {
                    neighborArray[index] = false;
                }
                else
                {
                    neighborArray[index] = true;
                }
                index++;
            }
        }
        // A diagonal counts only when both orthogonal neighbours beside it are walls, which
        // reduces the number of distinct keys. Example: walls above (slot 1) and upper-right (slot
        // 2) but none to the right (slot 4) gives "01000000", because slot 2 is dropped. Adding a
        // wall on the right gives "01101000".
        if (neighborArray[0])
        {
            neighborArray[0] = neighborArray[1] && neighborArray[3];
        }
        if (neighborArray[2])
        {
            neighborArray[2] = neighborArray[1] && neighborArray[4];
        }
        if (neighborArray[5])
        {
            neighborArray[5] = neighborArray[3] && neighborArray[6];
        }
        if (neighborArray[7])
        {
            neighborArray[7] = neighborArray[6] && neighborArray[4];
        }
        // Each slot becomes one character, '1' for a kept neighbour and '0' otherwise, so the key
        // is always exactly eight characters long.
        for (int i = 0; i < 8; i++)
        {
            if (neighborArray[i])
            {
                bind.Append('1');
            }
            else
            {
                bind.Append('0');
            }
        }
        return bind.ToString();
    }
    public string GetRockIndex(MapTile mapTile)
    {
        // Same null result, visiting order and diagonal rule as GetWallIndex, but it tests Rock
        // instead of Wall.
        if (mapTile == null || mapTile.Rock == null)
            return null;
        int minX, minY, maxX, maxY;
        minX = mapTile.Pos.x - 1;
        minY = mapTile.Pos.y - 1;
        maxX = mapTile.Pos.x + 1;
        maxY = mapTile.Pos.y + 1;

        StringBuilder bind = new StringBuilder(8);

        int index = 0;
        for (int y = maxY; y >= minY; y--)
        {
            for (int x = minX; x <= maxX; x++)
            {
                if (x == mapTile.Pos.x)
                {
                    if (y == mapTile.Pos.y)
                        continue;
                }

                MapTile target = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, y);
                if (target == null || target.Rock == null)
                {
                    neighborArray[index] = false;
                }
                else
                {
                    neighborArray[index] = true;
                }
                index++;
            }
        }
        // The diagonal is kept only when both orthogonal neighbours beside it hold rock; the slot
        // layout matches GetWallIndex.
        if (neighborArray[0])
        {
            neighborArray[0] = neighborArray[1] && neighborArray[3];
        }
        if (neighborArray[2])
        {
            neighborArray[2] = neighborArray[1] && neighborArray[4];
        }
        if (neighborArray[5])
        {
            neighborArray[5] = neighborArray[3] && neighborArray[6];
        }
        if (neighborArray[7])
        {
            neighborArray[7] = neighborArray[6] && neighborArray[4];
        }
        for (int i = 0; i < 8; i++)
        {
            if (neighborArray[i])
            {
                bind.Append('1');
            }
            else
            {
                bind.Append('0');
            }
        }
        return bind.ToString();
    }
    public void RefreshWallShadow(MapTile mapTile)
    {
    }
    public string GetWallShadowIndex(MapTile mapTile,out bool isNeedShadow)
    {
        // Returns null and no shadow for a missing tile or a tile without a wall.
        if (mapTile == null || mapTile.Wall == null)
        {
            isNeedShadow = false;
            return null;
        }
        int minX, minY, maxX, maxY;
        minX = mapTile.TilePos.x - 1;
        minY = mapTile.TilePos.y - 1;
        maxX = mapTile.TilePos.x + 1;
        maxY = mapTile.TilePos.y + 1;

        StringBuilder bind = new StringBuilder(8);

        // isNeedShadow starts false and becomes true once any visited neighbour lacks a wall.
        isNeedShadow = false;
        int index = 0;
        for (int y = maxY; y >= minY; y--)
        {

            for (int x = minX; x <= maxX; x++)
            {
                if (x == mapTile.Pos.x)
                {
                    if (y == mapTile.Pos.y)
                        continue;
                }

                MapTile target = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, y);
                if (target == null || target.Wall == null)
                {
                    isNeedShadow = true;
                    shadowArray[index] = false;
                }
                else
                {
                    shadowArray[index] = true;
                }
                index++;
            }
        }

        // The corner rule is inverted from GetWallIndex: an empty diagonal is marked '1' when both
        // orthogonal neighbours beside it are walls. Example: walls above (slot 1) and left (slot
        // 3) with no wall at upper-left turns slot 0 into '1'.
        if (!shadowArray[0])
        {
            shadowArray[0] = shadowArray[1] && shadowArray[3];
        }
        if (!shadowArray[2])
        {
            shadowArray[2] = shadowArray[1] && shadowArray[4];
        }
        if (!shadowArray[5])
        {
            shadowArray[5] = shadowArray[3] && shadowArray[6];
        }
        if (!shadowArray[7])
        {
            shadowArray[7] = shadowArray[6] && shadowArray[4];
        }
        for (int i = 0; i < 8; i++)
        {
            if (shadowArray[i])
            {
                bind.Append('1');
            }
            else
            {
                bind.Append('0');
            }
        }
        return bind.ToString();
    }
    public void RefreshRes(MapTile mapTile)
    {
    }
    public void RefreshFacility(MapTile mapTile)
    {
        // Facilities are drawn as one sprite per cell chosen by type _i, with no neighbour key.
        if(mapTile.Facility!=null)
        {
            Sprite sprite = SpriteTool.GetMapFacilitySpriteById(mapTile.Facility._i);
            Tile tile = ScriptableObject.CreateInstance<Tile>();
            tile.sprite = sprite;
            _facilityTileMap.SetTile(mapTile.TilePos, tile);
        }
        else if (_facilityTileMap.HasTile(mapTile.TilePos))
        {
            _facilityTileMap.SetTile(mapTile.TilePos, null);
        }
    }

    /// <summary>
    /// Parents the player view under the person container and places it. It then enables the camera
    /// follow script on the main camera and points it at the player, so the scene needs a main
    /// camera that carries CameraBehaviour.
    /// </summary>
    public void AddPlayer(Player player)
    {
        Debug.Log("InitPlayer");
        PersonCtrl personCtrl = new PersonCtrl(player);
        GameObject playGameObject = personCtrl.GetUnityObj();
        playGameObject.transform.SetParent(_personContainer);
        playGameObject.transform.localScale = Vector3.one;
        personCtrl.RefreshPosition();

        Camera.main.gameObject.GetComponent<CameraBehaviour>().enabled = true;
        Camera.main.gameObject.GetComponent<CameraBehaviour>().SetTarget(playGameObject);

        // The light controller attaches to the player's transform; its reference is not kept here.
        new PlayerLightCtrl(playGameObject.transform);
    }

    public void AddAIPerson(AIPerson aiPerson)
    {
        // Reuses a parked controller when the pool has one; otherwise it instantiates a new view.
        // Either branch throws on Dictionary.Add if this AIPerson is already shown.
        if(_aiPersonList.Count<=0)
        {
            AIPersonCtrl aiPersonCtrl = new AIPersonCtrl(aiPerson);
            GameObject personGameObject = aiPersonCtrl.GetUnityObj();
            personGameObject.transform.SetParent(_monsterContainer);
            personGameObject.transform.localScale = Vector3.one;
            aiPersonCtrl.RefreshPosition();

            _aiPersonDic.Add(aiPerson, aiPersonCtrl);
        }
        else
        {

            // The oldest parked controller is rebound to the new person and moved back under the
            // monster container. Its localScale is not set again on this path.
            AIPersonCtrl aiPersonCtrl = _aiPersonList[0];
            _aiPersonList.RemoveAt(0);

            DebugPrintController.GetInstance().ShowPrint("复用了 personCtrl: weapon Id:"+ aiPerson.LeftHandRes.Id.ToString(),LogType.Log);
            aiPersonCtrl.InitByAIPerson(aiPerson);

            GameObject personGameObject = aiPersonCtrl.GetUnityObj();
            personGameObject.transform.SetParent(_monsterContainer);

            aiPersonCtrl.RefreshPosition();

            _aiPersonDic.Add(aiPerson, aiPersonCtrl);
            // Reset runs only on the reuse path, after the controller has been rebound, placed and
            // registered.
            aiPersonCtrl.Reset();

        }
    }


    public Vector3 ConvertGridPosToWorld(Vector3Int gridPos)
    {
        // With no grid this logs a warning and returns the world origin instead of throwing.
        if (_grid == null)
        {
            Debug.LogWarning("_grid is null");
            return Vector3.zero;
        }
        //CellToWorld 这种表示方式的坐标应该  不在格子中心 可能是 从左下角开始算
        return _grid.CellToWorld(gridPos) + _grid.cellSize / 2;
    }
    public Vector3 ConvertGridPosToWorld(Vector2Int gridPos)
    {
        return ConvertGridPosToWorld(new Vector3Int(gridPos.x, gridPos.y, 0));
    }

    public Vector3Int ConvertWorldPosToGrid(Vector3 worldPos)
    {
        // WorldToCell returns the cell that contains the point, so a centre from
        // ConvertGridPosToWorld maps back to the same cell.
        return _grid.WorldToCell(worldPos);
    }
    public Vector3Int ConvertWorldPosToGrid(Vector2 worldPos)
    {
        return ConvertWorldPosToGrid(new Vector3(worldPos.x, worldPos.y, 0));
    }
    public void RefreshResOnGrid(MapTile mapTile)
    {
        // Keeps at most one ResItemCtrl per Pos. A null Res or a zero count destroys any existing
        // view; any other count refreshes the existing view or creates one.
        Res res = mapTile.Res;
        if (res != null)
        {
            //地图上存在物品
            if (res.Count == 0)
            {
                if (_rawMaterialDic.ContainsKey(mapTile.Pos))
                {
                    _rawMaterialDic[mapTile.Pos].DestroySelf();
                    _rawMaterialDic.Remove(mapTile.Pos);
                }
            }
            else
            {
                if (_rawMaterialDic.ContainsKey(mapTile.Pos))
                {
                    ResItemCtrl resCtrl = _rawMaterialDic[mapTile.Pos];
                    resCtrl.Refresh(res);
                }
                else
                {
                    // A view is created only if the model still has a tile at this Pos.
                    if(SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(mapTile.Pos.x, mapTile.Pos.y) != null)
                    {
                        ResItemCtrl resCtrl = new ResItemCtrl(res);
                        GameObject resGameObject = resCtrl.GetUnityObj();
                        resGameObject.transform.SetParent(_resourceContainer);
                        resGameObject.transform.localScale = Vector3.one;
                        // A world-space result is assigned as a local position, so the two agree
                        // only while the resource container has no offset, rotation or scale
                        // relative to the world.
                        resGameObject.transform.localPosition = ConvertGridPosToWorld(mapTile.Pos);
                        _rawMaterialDic.Add(mapTile.Pos, resCtrl);
                    }
                }
            }
        }
        else
        {
            //地图存储的是 null
            if (_rawMaterialDic.ContainsKey(mapTile.Pos))
            {
                _rawMaterialDic[mapTile.Pos].DestroySelf();
                _rawMaterialDic.Remove(mapTile.Pos);
            }
        }
    }
    public void RefreshTileOnGrid(MapTile mapTile)
    {
        RefreshTile(mapTile);
    }
    public void RefreshWallChangeOnGrid(MapTile mapTile)
    {
        // Redraws the changed tile first; if its wall was removed, that call clears the cell and
        // the loop below skips it.
        RefreshWall(mapTile);

        // Every wall tile in the 3x3 block, the centre included, is redrawn because each
        // neighbour's key depends on whether this tile has a wall.
        for (int x = mapTile.Pos.x - 1; x <= mapTile.Pos.x + 1; x++)
        {
            for (int y = mapTile.Pos.y - 1; y <= mapTile.Pos.y + 1; y++)
            {
                MapTile checkTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, y);
                if(checkTile!=null&& checkTile.Wall!=null)
                    RefreshWall(checkTile);
            }
        }
    }
    public void RefreshRockChangeOnGrid(MapTile mapTile)
    {
        // Same pattern as RefreshWallChangeOnGrid: the changed tile is redrawn, then each rock
        // tile in the 3x3 block is re-keyed against the change.
        RefreshRock(mapTile);
        for (int x = mapTile.Pos.x - 1; x <= mapTile.Pos.x + 1; x++)
        {
            for (int y = mapTile.Pos.y - 1; y <= mapTile.Pos.y + 1; y++)
            {
                MapTile checkTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, y);
                if (checkTile != null && checkTile.Rock != null)
                    RefreshRock(checkTile);
            }
        }
    }

    public void RemoveAIPersonOnGrid(AIPerson aiPerson)
    {
        // Parks the view instead of destroying it: it moves under the temp container, is cleaned,
        // sits at local (0,0,1) and joins the pool for AddAIPerson. An unknown AIPerson only logs
        // an error.
        if (_aiPersonDic.ContainsKey(aiPerson))
        {
            AIPersonCtrl aiPersonCtrl = _aiPersonDic[aiPerson];
            GameObject personGameObject = aiPersonCtrl.GetUnityObj();
            personGameObject.transform.SetParent(_tempContainer);
            aiPersonCtrl.Clean();
            personGameObject.transform.localPosition = Vector3.forward;
            _aiPersonList.Add(aiPersonCtrl);
            _aiPersonDic.Remove(aiPerson);
            Debug.LogWarning("Add List Count:" + _aiPersonList.Count.ToString());
        }
        else
        {
            Debug.LogError("移除 Monster View 失败");
        }
    }

    public int GetMonsterCtrlCount()
    {
        // Counts only active views, not parked ones in the pool.
        return _aiPersonDic.Count;
    }

    public void AddAttack(Attack attack)
    {
        // Attack views are created on each call and are not tracked by this class after they are
        // placed and rotated.
        AttackCtrl attackCtrl = new AttackCtrl(attack);
        GameObject attackGameObject = attackCtrl.GetUnityObj();
        attackGameObject.transform.SetParent(_attackContainer);
        attackGameObject.transform.localScale = Vector3.one;
        attackCtrl.RefreshPosition();
        attackCtrl.RefreshRotation();

    }


    public void ShowEdit(Vector2Int vector)
    {
        Vector3Int pos3 = new Vector3Int(vector.x, vector.y, 0);
        // Only one edit marker exists at a time, because HideEdit clears the whole layer before
        // drawing. The redraw is skipped only when the same cell already shows the normal marker;
        // a new cell or a switch from error to normal redraws it.
        if (!_editTileMap.HasTile(pos3) || _isEditError)
        {
            HideEdit();
            _isEditError = false;
            Sprite sprite = SpriteTool.GetEditSprite();
            Tile tile = ScriptableObject.CreateInstance<Tile>();
            tile.sprite = sprite;
            _editTileMap.SetTile(pos3, tile);
        }
    }
    public void ShowEditError(Vector2Int vector)
    {
        Vector3Int pos3 = new Vector3Int(vector.x, vector.y, 0);
        // Mirror of ShowEdit: it redraws when the cell is new or the current marker is the normal
        // one, and it leaves an existing error marker on the same cell as it is.
        if (!_editTileMap.HasTile(pos3) || !_isEditError)
        {
            HideEdit();
            _isEditError = true;
            Sprite sprite = SpriteTool.GetEditErrorSprite();
            Tile tile = ScriptableObject.CreateInstance<Tile>();
            tile.sprite = sprite;
            _editTileMap.SetTile(pos3, tile);
        }
    }
    public void HideEdit()
    {
        // Clears the whole edit layer, not just one cell; _isEditError keeps its value, so the
        // next Show call still compares against the last marker type.
        _editTileMap.ClearAllTiles();
    }
}
