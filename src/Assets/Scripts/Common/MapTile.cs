using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 地图基础格子
/// </summary>
public class MapTile {
    private Vector2Int _p;
    private Vector3Int _tilePos;
    private int _value;
    private Floor _seedFloor;
    private Ground _seedGround;
    private Wall _seedWall;
    private Rock _seedRock;

    private Floor _f;
    private Wall _w;
    private Rock _rk;
    private Res _r;//自然形成的资源
    private List<Res> _rList;//传送过来的资源
    private Facility _ft;

    private int _speed;
    private bool _canThrough;

    public MapTile(int x, int y) {
        _p = new Vector2Int(x, y);
        _tilePos = new Vector3Int(x, y, 0);
        _value = MapTool.GenTileValue(x, y);
        _rList = new List<Res>();
        Init();
    }
    private void Init() {
        _seedRock = GenRockByValue(_value);
        _seedWall = GenWallByValue(_value);
        _seedFloor = GenFloorByValue(_value);
        _seedGround = Ground.GenGrounByValue(_value);

        // 检查是否有存档覆盖
        ArchiveFloor archiveFloor = SingleController<MapController>.GetInstance().GetModel().GetArchiveFloor(_p);
        if (archiveFloor != null) {
            _f = archiveFloor.GenFloor();
        } else {
            _f = GenFloorByValue(_value);
        }
        // 检查是否有存档覆盖
        ArchiveRock archiveRock = SingleController<MapController>.GetInstance().GetModel().GetArchiveRock(_p);
        if (archiveRock != null) {
            _rk = archiveRock.GenRock();
        } else {
            _rk = GenRockByValue(_value);
        }
        // 检查是否有存档覆盖
        ArchiveWall archiveWall = SingleController<MapController>.GetInstance().GetModel().GetArchiveWall(_p);
        if (archiveWall != null) {
            _w = archiveWall.GenWall();
        } else {
            _w = GenWallByValue(_value);
        }
        // 检查是否有存档覆盖
        ArchiveFacility archiveFacility = SingleController<MapController>.GetInstance().GetModel().GetArchiveFacility(_p);
        if (archiveFacility != null) {
            _ft = archiveFacility.GenFacility();
        } else {
            _ft = null;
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
        set { _tilePos = value; _p = new Vector2Int(value.x, value.y); }
    }
    public Vector2Int Pos {
        get { return _p; }
    }
    /// <summary>
    /// 地面接口
    /// </summary>
    public Floor Floor {
        get { return _f; }
    }
    public void SetFloor(Floor floor) {
        _f = floor;
    }

    /// <summary>
    /// 墙壁接口
    /// </summary>
    public Wall Wall {
        get { return _w; }
    }
    public void SetWall(Wall wall) {
        _w = wall;
    }
    /// <summary>
    /// 矿产接口
    /// </summary>
    public Rock Rock {
        get { return _rk; }
    }

    public void SetRock(Rock rock) {
        _rk = rock;
    }
    /// <summary>
    /// 资源接口, 自然生成的资源
    /// </summary>
    public Res Res {
        get { return _r; }
    }
    public bool SetRes(Res res) {
        if (res == null) {
            _r = null;
            return true;
        }
        if (_r != null) {
            if (_r.Id == res.Id) {
                _r.AddCount(res.Count);
                return true;
            } else {
                return false;
            }
        } else {
            _r = res;
            return true;
        }
    }
    /// <summary>
    /// 传送过来的资源
    /// </summary>
    public void AddRes(Res res) {
        foreach (Res oldRes in _rList) {
            if (oldRes.Id == res.Id) {
                oldRes.AddCount(res.Count);
                return;
            }
        }
        _rList.Add(res);
    }
    /// <summary>
    /// 机械接口
    /// </summary>
    public Facility Facility { get { return _ft; } }

    /// <summary>
    /// 道路成本
    /// </summary>
    public static int NormalRoadCost {
        get => _normalRoadCost;
        set => _normalRoadCost = value;
    }

    public void SetFacility(Facility facility) {
        _ft = facility;
    }
    /// <summary>
    /// 生成存档
    /// </summary>
    /// <returns></returns>
    public List<ArchiveItem> GenArchiveItems() {
        bool isArchive = false;
        List<ArchiveItem> archiveItems = new List<ArchiveItem>();
        if(!Floor.IsSame(_f, _seedFloor)) {
            // 不相同进行保存
            archiveItems.Add(GenArchiveFloor());
            isArchive = true;
        }
        if (!Wall.IsSame(_w, _seedWall)) {
            archiveItems.Add(GenArchiveWall());
            isArchive = true;
        }
        if (!Rock.IsSame(_rk, _seedRock)) {
            archiveItems.Add(_rk == null ? new ArchiveRock(_p, -1, -1) : new ArchiveRock(_p, _rk._i, _rk._h));
            isArchive = true;
        }
        if (_ft!=null) {
            ArchiveFacility archiveFacility = GenArchiveFacility();
            archiveItems.Add(archiveFacility);
            isArchive = true;
        }
        if (isArchive) {
            return archiveItems;
        } else {
            return null;
        }
    }
    public ArchiveFloor GenArchiveFloor() {
        if (_f == null) {
            return new ArchiveFloor(_p, -1, -1);
        } else {
            return new ArchiveFloor(_p, _f._i, _f._h);
        }
    }

    public ArchiveWall GenArchiveWall() {
        if (_w == null) {
            return new ArchiveWall(_p, -1, -1);
        }
        else {
            return new ArchiveWall(_p, _w._i, _w._h);
        }
    }

    public ArchiveFacility GenArchiveFacility() {
        return _ft.GenArchiveFacility(_p);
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
        return _w == null;
    }

    public bool CanPutFloor()
    {
        return _f == null;
    }
    /// <summary>
    /// 检查格子能否通行
    /// </summary>
    /// <returns></returns>
    public bool CanMove() {
        return _w == null && _ft == null && _rk == null;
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
    static int _normalRoadCost = 1;
}
