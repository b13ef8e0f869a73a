/*
 * Config record for a level: the first instance built fills a class-wide table that maps three XML
 * columns to the id, name and maximum experience fields. GetFieldName answers only from that table
 * and logs an error and returns null for any other column.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelCfg : BaseCfg {

    private static bool _isInitFieldName = false;

    private static Dictionary<string, string> _fieldNamePairs;

    public int _maxExp;

    public LevelCfg() {
        if (!_isInitFieldName) {
            InitFieldName();
            _isInitFieldName = true;
        }
    }

    private static void InitFieldName() {
        _fieldNamePairs = new Dictionary<string, string>();

        _fieldNamePairs.Add("Level_Id", "_id");
        _fieldNamePairs.Add("Level_Name", "_name");
        _fieldNamePairs.Add("Level_Exp", "_maxExp");
    }

    public override string GetFieldName(string xmlName) {
        if (_fieldNamePairs.ContainsKey(xmlName))
            return _fieldNamePairs[xmlName];
        Debug.LogError("_fieldNamePairs. not ContainsKey(xmlName");
        return null;
    }

}
