/*
 * Config record for a food resource that holds a food value and an overlap count. GetFieldName
 * tries the shared ResCfg table first, which already maps "Overlap_Count" to the same field, and
 * then this class's own table. It logs an error and returns null if neither table has the column.
 */
using UnityEngine;
using System.Collections.Generic;

public class FoodCfg : ResCfg {
    private static bool _isInitFieldName = false;

    private static Dictionary<string, string> _fieldNamePairs;

    public int _overlapCount;

    public int _foodValue;

    public FoodCfg() {
        if (!_isInitFieldName) {
            InitFieldName();
            _isInitFieldName = true;
        }
    }


    private static void InitFieldName() {
        _fieldNamePairs = new Dictionary<string, string>();

        _fieldNamePairs.Add("Food_Id", "_id");
        _fieldNamePairs.Add("Food_Name", "_name");
        _fieldNamePairs.Add("Food_Value", "_foodValue");
        _fieldNamePairs.Add("Overlap_Count", "_overlapCount");
        _fieldNamePairs.Add("Food_Weight", "_weight");
    }

    //RES
    public override GameEnum.ResType GetResType() {
        return GameEnum.ResType.Food;
    }

    public override string GetFieldName(string xmlName) {
        string result = base.GetFieldName(xmlName);
        if (result == null) {
            if (_fieldNamePairs.ContainsKey(xmlName))
                return _fieldNamePairs[xmlName];
            Debug.LogError("_fieldNamePairs. not ContainsKey(xmlName");
            return null;
        }
        return result;
    }

    /// <summary>
    /// Overrides the base default of 1 with the loaded stack count.
    /// </summary>
    public override int GetOverlap() {
        return _overlapCount;
    }
}
