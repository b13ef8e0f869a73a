/*
 * Config record for a ground type: the first instance built fills a class-wide table that maps
 * three XML columns to the id, name and walk speed fields. GetFieldName answers from that table
 * alone and logs an error and returns null for any other column.
 */
using UnityEngine;
using System.Collections.Generic;

public class GroundCfg : BaseCfg {

    private static bool _isInitFieldName = false;
    private static Dictionary<string, string> _fieldNamePairs;

    public int _walkSpeed;

    public GroundCfg() {
        if (!_isInitFieldName) {
            InitFieldName();
            _isInitFieldName = true;
        }
    }

    private static void InitFieldName() {
        _fieldNamePairs = new Dictionary<string, string>();

        _fieldNamePairs.Add("Ground_Id", "_id");
        _fieldNamePairs.Add("Ground_Name", "_name");
        _fieldNamePairs.Add("Walk_Speed", "_walkSpeed");
    }

    public override string GetFieldName(string xmlName) {
        if (_fieldNamePairs.ContainsKey(xmlName))
            return _fieldNamePairs[xmlName];
        Debug.LogError("_fieldNamePairs. not ContainsKey(xmlName");
        return null;
    }


}
