/*
 * Holds one map tile's layers: floor, wall, rock, a naturally formed resource, a list of
 * transported resources and a facility. A value from the tile's coordinates fixes the seeded
 * floor, wall and rock. Each live layer then comes from a save record at the same position when
 * there is one, otherwise from that value. The seeded copies are kept so GenArchiveItems can emit
 * records only for layers that differ from them.
 */
using System.Collections.Generic;
using GameEnum;
using UnityEngine;

/// <summary>
/// 地图基础格子
/// </summary>
public class MapTile {
    private Vector2Int _pos;
    private Vector3Int _tilePos;
    private int _value;
    private Floor _seedFloor;
    private Ground _seedGround;
    private Wall _seedWall;
    private Rock _seedRock;

    private Floor _floor;
    private Wall _wall;
    private Rock _rock;
    private Res _res;//自然形成的资源
    private List<Res> _resList;//传送过来的资源
    private Facility _facility;

    private int _speed;
    private bool _canThrough;

    public MapTile(int x, int y) {
        _pos = new Vector2Int(x, y);
        _tilePos = new Vector3Int(x, y, 0);
        _value = MapTool.GenTileValue(x, y);
        _resList = new List<Res>();
        Init();
    }
    private void Init() {
        _seedRock = GenRockByValue(_value);
        _seedWall = GenWallByValue(_value);
        _seedFloor = GenFloorByValue(_value);
        _seedGround = Ground.GenGroundByValue(_value);

        // 检查是否有存档覆盖
        ArchiveFloor archiveFloor = SingleController<MapController>.GetInstance().GetModel().GetArchiveFloor(_pos);
        // Needs the MapController singleton's model to hold its save records before the tile is
        // built; a missing record falls back to the seeded value.
        if (archiveFloor != null) {
            _floor = archiveFloor.GenFloor();
        } else {
            _floor = GenFloorByValue(_value);
        }
        // 检查是否有存档覆盖
        ArchiveRock archiveRock = SingleController<MapController>.GetInstance().GetModel().GetArchiveRock(_pos);
        if (archiveRock != null) {
            _rock = archiveRock.GenRock();
        } else {
            _rock = GenRockByValue(_value);
        }
        // 检查是否有存档覆盖
        ArchiveWall archiveWall = SingleController<MapController>.GetInstance().GetModel().GetArchiveWall(_pos);
        if (archiveWall != null) {
            _wall = archiveWall.GenWall();
        } else {
            _wall = GenWallByValue(_value);
        }
        // 检查是否有存档覆盖
        ArchiveFacility archiveFacility = SingleController<MapController>.GetInstance().GetModel().GetArchiveFacility(_pos);
        // No facility comes from the tile value; one exists only when a save record provides it.
        if (archiveFacility != null) {
            _facility = archiveFacility.GenFacility();
        } else {
            _facility = null;
        }
    }
    public int GetValue() {
        return _value;
    }
    public int Speed {
        get { return _speed; }
        set { _speed = value; }
    }
    public Vector3Int TilePos {
        get { return _tilePos; }
        // Setting TilePos also rewrites Pos; the tile value and layers are not regenerated for the
        // new position.
        set { _tilePos = value; _pos = new Vector2Int(value.x, value.y); }
    }
    public Vector2Int Pos {
        get { return _pos; }
    }
    /// <summary>
    /// 地面接口
    /// </summary>
    public Floor Floor {
        get { return _floor; }
    }
    public void SetFloor(Floor floor) {
        _floor = floor;
    }

    /// <summary>
    /// 墙壁接口
    /// </summary>
    public Wall Wall {
        get { return _wall; }
    }
    public void SetWall(Wall wall) {
        _wall = wall;
    }
    /// <summary>
    /// 矿产接口
    /// </summary>
    public Rock Rock {
        get { return _rock; }
    }

    public void SetRock(Rock rock) {
        _rock = rock;
    }
    /// <summary>
    /// 资源接口, 自然生成的资源
    /// </summary>
    public Res Res {
        get { return _res; }
    }
    public bool SetRes(Res res) {
        // Null clears the natural resource. Otherwise an empty slot takes the new one, a matching
        // id adds its count, and a different id returns false and leaves the slot unchanged.
        if (res == null) {
            _res = null;
            return true;
        }
        if (_res != null) {
            if (_res.Id == res.Id) {
                _res.AddCount(res.Count);
                return true;
            } else {
                return false;
            }
        } else {
            _res = res;
            return true;
        }
    }
    /// <summary>
    /// 传送过来的资源
    /// </summary>
    public void AddRes(Res res) {
        // Transported resources merge by id: a matching entry gains the incoming count and the
        // passed object is not stored; an unmatched id is appended.
        foreach (Res oldRes in _resList) {
            if (oldRes.Id == res.Id) {
                oldRes.AddCount(res.Count);
                return;
            }
        }
        _resList.Add(res);
    }
    /// <summary>
    /// 机械接口
    /// </summary>
    public Facility Facility { get { return _facility; } }

    /// <summary>
    /// 道路成本
    /// </summary>
    public static int NormalRoadCost {
        get => _normalRoadCost;
        set => _normalRoadCost = value;
    }

    public void SetFacility(Facility facility) {
        _facility = facility;
    }
    /// <summary>
    /// 生成存档
    /// </summary>
    /// <returns></returns>
    public List<ArchiveItem> GenArchiveItems() {
        bool isArchive = false;
        List<ArchiveItem> archiveItems = new List<ArchiveItem>();
        // A layer is recorded only when it differs from its seed; a removed layer becomes a record
        // with ArchiveEmpty id and hp.
        if(!Floor.IsSame(_floor, _seedFloor)) {
            // 不相同进行保存
            archiveItems.Add(GenArchiveFloor());
            isArchive = true;
        }
        // Wall.IsSame compares ids only, so a wall whose hp changed but whose id did not produces
        // no record.
        if (!Wall.IsSame(_wall, _seedWall)) {
            archiveItems.Add(GenArchiveWall());
            isArchive = true;
        }
        if (!Rock.IsSame(_rock, _seedRock)) {
            archiveItems.Add(_rock == null ? new ArchiveRock(_pos, ConstValue.ArchiveEmpty, ConstValue.ArchiveEmpty) : new ArchiveRock(_pos, _rock._i, _rock._h));
            isArchive = true;
        }
        // A facility has no seeded counterpart, so any facility present is saved.
        if (_facility!=null) {
            ArchiveFacility archiveFacility = GenArchiveFacility();
            archiveItems.Add(archiveFacility);
            isArchive = true;
        }
        // Null instead of an empty list tells MapModel.GenArchiveItems there is nothing to add.
        if (isArchive) {
            return archiveItems;
        } else {
            return null;
        }
    }
    public ArchiveFloor GenArchiveFloor() {
        if (_floor == null) {
            return new ArchiveFloor(_pos, ConstValue.ArchiveEmpty, ConstValue.ArchiveEmpty);
        } else {
            return new ArchiveFloor(_pos, _floor._i, _floor._h);
        }
    }

    public ArchiveWall GenArchiveWall() {
        if (_wall == null) {
            return new ArchiveWall(_pos, ConstValue.ArchiveEmpty, ConstValue.ArchiveEmpty);
        }
        else {
            return new ArchiveWall(_pos, _wall._i, _wall._h);
        }
    }

    public ArchiveFacility GenArchiveFacility() {
        return _facility.GenArchiveFacility(_pos);
    }

    /// <summary>
    /// 是否能放入资源
    /// </summary>
    /// <param name="res"></param>
    /// <returns></returns>
    public bool CanPut(Res res) {
        return true;
    }
    /// <summary>
    /// 是否能放墙壁，没有才可以放
    /// </summary>
    /// <returns></returns>
    public bool CanPutWall() {
        return _wall == null;
    }

    public bool CanPutFloor()
    {
        return _floor == null;
    }
    /// <summary>
    /// 检查格子能否通行
    /// </summary>
    /// <returns></returns>
    public bool CanMove() {
        // The floor never blocks; a wall, facility or rock does, and CanGenMonster uses the same
        // rule.
        return _wall == null && _facility == null && _rock == null;
    }
    /// <summary>
    /// 检查格子能否产生怪物
    /// </summary>
    /// <returns></returns>
    public bool CanGenMonster() {
        return CanMove();
    }
    /// <summary>
    /// 通行代价
    /// </summary>
    public int RoadCost { get { return 10; } }

    private Floor GenFloorByValue(int value) {
        // The tile value is read as decimal digits: ones for floor, tens for wall, hundreds for
        // rock, each added to its own id base. A value of 352 gives floor 6002, wall 7005 and rock
        // 8003, and a zero digit gives null for that layer.
        int floorValue = value % 10;
        if (floorValue > 0) {
            return new Floor(6000 + floorValue, 1, 1);
        }
        return null;
    }
    private Wall GenWallByValue(int value) {
        int wallValue = (value % 100) / 10;
        if (wallValue > 0) {
            return new Wall(7000 + wallValue, 1, 1);
        }
        return null;
    }
    private Rock GenRockByValue(int value) {
        int rockValue = (value % 1000) / 100;
        if (rockValue > 0) {
            return new Rock(8000 + rockValue, 1, 1);
        }
        return null;
    }
    /// <summary>
    /// Shared by all tiles; TileCostData multiplies it into its heuristic cost.
    /// </summary>
    static int _normalRoadCost = 1;
}
