/*
 * Serializable save records for objects placed on map tiles: facilities with their stored
 * contents, floors and rocks. Each record keeps the tile position, id and hp in short public
 * fields that serialize directly. Each is built from a live object and turns back into one through
 * its Gen method, which returns null when the id equals GameEnum.ConstValue.ArchiveEmpty.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

#region res
[Serializable]
public class ArchiveFacility : ArchiveItem
{
    public Vector2Int _p;
    public int _i;
    public int _h;
    /// <summary>
    /// Saved contents of the facility; left null when the facility holds nothing, so an empty
    /// facility stores no list.
    /// </summary>
    public List<ArchiveFacilityRes> _ct;

    public ArchiveFacility(Vector2Int vector) : base(GameEnum.GameArchiveType.Facility)
    {
        _p = vector;
    }

    /// <summary>
    /// Copies id and hp, then converts each content entry into a record tagged with its slot index.
    /// </summary>
    public void InitFacility(Facility facility)
    {
        _i = facility._i;
        _h = facility._h;

        if (facility.Contents != null && facility.Contents.Count > 0)
        {
            _ct = new List<ArchiveFacilityRes>();
            foreach (var item in facility.Contents)
            {
                _ct.Add(item.Value.GenArchiveFacilityRes(item.Key));
            }
        }
    }

    /// <summary>
    /// Rebuilds the facility from id and hp, then refills its contents from the saved records.
    /// </summary>
    public Facility GenFacility()
    {
        if (_i == GameEnum.ConstValue.ArchiveEmpty)
        {
            return null;
        }
        Facility facility = new Facility(_i, _h);
        facility.InitRes(_ct);
        return facility;
    }

    public Vector2Int Pos
    {
        get
        {
            return _p;
        }
    }
}
#endregion res

#region Items

[Serializable]
public class ArchiveFloor : ArchiveItem
{
    public Vector2Int _p;
    public int _i;
    public int _h;

    public ArchiveFloor(Vector2Int p, int i, int h) : base(GameEnum.GameArchiveType.Floor)
    {
        _p = p;
        _i = i;
        _h = h;
    }

    /// <summary>
    /// Restores only id and hp; count is left at the Floor constructor's default of 1.
    /// </summary>
    public Floor GenFloor()
    {
        if (_i == GameEnum.ConstValue.ArchiveEmpty)
        {
            return null;
        }
        return new Floor(_i, _h);
    }

    public Vector2Int Pos
    {
        get
        {
            return _p;
        }
    }
}

[Serializable]
public class ArchiveRock : ArchiveItem
{
    public Vector2Int _p;
    public int _i;
    public int _h;

    public ArchiveRock(Vector2Int p, int i, int h) : base(GameEnum.GameArchiveType.Rock)
    {
        _p = p;
        _i = i;
        _h = h;
    }

    public Rock GenRock()
    {
        if (_i == GameEnum.ConstValue.ArchiveEmpty)
        {
            return null;
        }
        return new Rock(_i, _h);
    }

    public Vector2Int Pos
    {
        get
        {
            return _p;
        }
    }
}
#endregion Items
