using System.Collections.Generic;
using UnityEngine;

public class Facility : Res
{
    public Vector2Int _p;

    private FacilityCfg _cfg;
    private Dictionary<int, Res> _ct;

    public Facility(int id, int hp = 1, int c = 1) : base(id, hp, c)
    {
        _cfg = CfgController.GetInstance().GetFacilityCfgById(id);
        _ct = new Dictionary<int, Res>();
    }

    public FacilityCfg Cfg
    {
        get
        {
            return _cfg;
        }
    }

    public override Res GenClone()
    {
        return new Facility(_i, _h, _c);
    }

    public override GameEnum.ResType GetResType()
    {
        return GameEnum.ResType.Facility;
    }

    public GameEnum.BF_Status Status
    {
        get
        {
            return GameEnum.BF_Status.Broken;
        }
    }

    public Dictionary<int, Res> Ct
    {
        get
        {
            return _ct;
        }
    }

    public Res GetResByIndex(int index)
    {
        if (_ct != null)
        {
            if (_ct.ContainsKey(index))
            {
                return _ct[index];
            }
        }

        return null;
    }

    public void SetResByIndex(int index, Res res)
    {
        if (_ct != null)
        {
            if (_ct.ContainsKey(index))
            {
                if (res != null)
                {
                    _ct[index] = res;
                }
                else
                {
                    _ct.Remove(index);
                }
            }
            else
            {
                _ct.Add(index, res);
            }
        }
    }

    public ArchiveFacility GenArchiveFacility(Vector2Int vector)
    {
        ArchiveFacility archiveFacility = new ArchiveFacility(vector);
        archiveFacility.InitFacility(this);
        return archiveFacility;
    }

    public void AddRes(int index, Res res)
    {
        _ct.Add(index, res);
    }

    public void InitRes(List<ArchiveFacilityRes> facilityResList)
    {
        foreach (ArchiveFacilityRes fRes in facilityResList)
        {
            if (fRes == null)
            {
                Debug.LogError("InitRes fRes is null");
                continue;
            }
            Res iRes = fRes.GenRes();
            if (iRes == null)
            {
                Debug.LogError("InitRes fRes.GenRes() return null");
                continue;
            }
            _ct.Add(fRes._cti, iRes);
        }
    }

    public override int GetWeight()
    {
        return _cfg._weight * _c;
    }
}
