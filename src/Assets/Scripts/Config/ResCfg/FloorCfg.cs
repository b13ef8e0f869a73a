/*
 * Config record for a floor resource. Its table maps id, name, walk speed, overlap count and
 * weight, and GetFieldName answers from that table alone, logging unknown columns. GetOverlap
 * returns the loaded overlap count instead of the base default of 1.
 */
using UnityEngine;
using System.Collections.Generic;

public class FloorCfg : ResCfg {
    private static bool _isInitFieldName = false;

    private static Dictionary<string, string> _fieldNamePairs;

    public int _walkSpeed;

    /// <summary>
    /// Stack limit read from "Overlap_Count" and reported by GetOverlap.
    /// </summary>
    public int _overlapCount;

    public FloorCfg() {
        if (!_isInitFieldName) {
            InitFieldName();
            _isInitFieldName = true;
        }
    }


    private static void InitFieldName() {
        _fieldNamePairs = new Dictionary<string, string>();


        _fieldNamePairs.Add("Floor_Id", "_id");
        _fieldNamePairs.Add("Floor_Name", "_name");

        _fieldNamePairs.Add("Walk_Speed", "_walkSpeed");

        _fieldNamePairs.Add("Overlap_Count", "_overlapCount");
        _fieldNamePairs.Add("Floor_Weight", "_weight");
    }

    public override string GetFieldName(string xmlName) {
        if (_fieldNamePairs.ContainsKey(xmlName))
            return _fieldNamePairs[xmlName];
        Debug.LogError("_fieldNamePairs. not ContainsKey(xmlName");
        return null;
    }

    //RES
    public override GameEnum.ResType GetResType() {
        return GameEnum.ResType.Floor;
    }

    public override int GetOverlap() {
        return _overlapCount;
    }
}
