/*
 * A placeable facility item that is also a Res, carrying its config and a map of stored items
 * keyed by slot index. Contents are filled through AddRes, SetResByIndex, or InitRes from save
 * records. GenArchiveFacility turns the facility and its contents into an ArchiveFacility for
 * saving.
 */
using System.Collections.Generic;
using UnityEngine;

public class Facility : Res
{
    public Vector2Int _p;

    private FacilityCfg _cfg;
    private Dictionary<int, Res> _contents;

    public Facility(int id, int hp = 1, int count = 1) : base(id, hp, count)
    {
        _cfg = CfgController.GetInstance().GetFacilityCfgById(id);
        _contents = new Dictionary<int, Res>();
    }

    public FacilityCfg Cfg
    {
        get
        {
            return _cfg;
        }
    }

    /// <summary>
    /// The clone copies id, hp and count but starts with an empty contents map.
    /// </summary>
    public override Res GenClone()
    {
        return new Facility(_i, _h, _c);
    }

    public override GameEnum.ResType GetResType()
    {
        return GameEnum.ResType.Facility;
    }

    /// <summary>
    /// Returns Broken for every facility.
    /// </summary>
    public GameEnum.BF_Status Status
    {
        get
        {
            return GameEnum.BF_Status.Broken;
        }
    }

    public Dictionary<int, Res> Contents
    {
        get
        {
            return _contents;
        }
    }

    public Res GetResByIndex(int index)
    {
        if (_contents != null)
        {
            if (_contents.ContainsKey(index))
            {
                return _contents[index];
            }
        }

        return null;
    }

    /// <summary>
    /// An existing index is replaced, or removed when res is null; an index not yet present is
    /// added.
    /// </summary>
    public void SetResByIndex(int index, Res res)
    {
        if (_contents != null)
        {
            if (_contents.ContainsKey(index))
            {
                if (res != null)
                {
                    _contents[index] = res;
                }
                else
                {
                    _contents.Remove(index);
                }
            }
            else
            {
                _contents.Add(index, res);
            }
        }
    }

    public ArchiveFacility GenArchiveFacility(Vector2Int vector)
    {
        ArchiveFacility archiveFacility = new ArchiveFacility(vector);
        archiveFacility.InitFacility(this);
        return archiveFacility;
    }

    /// <summary>
    /// Dictionary.Add throws if the index is already in use.
    /// </summary>
    public void AddRes(int index, Res res)
    {
        _contents.Add(index, res);
    }

    /// <summary>
    /// Skips null records and records that produce no item, logging each one.
    /// </summary>
    public void InitRes(List<ArchiveFacilityRes> facilityResList)
    {
        foreach (ArchiveFacilityRes facilityRes in facilityResList)
        {
            if (facilityRes == null)
            {
                Debug.LogError("InitRes facilityRes is null");
                continue;
            }
            Res res = facilityRes.GenRes();
            if (res == null)
            {
                Debug.LogError("InitRes facilityRes.GenRes() return null");
                continue;
            }
            _contents.Add(facilityRes._cti, res);
        }
    }

    /// <summary>
    /// Weight of the stack only: config weight times count, for example 4 × 3 = 12. Stored contents
    /// are not added.
    /// </summary>
    public override int GetWeight()
    {
        return _cfg._weight * _c;
    }
}
