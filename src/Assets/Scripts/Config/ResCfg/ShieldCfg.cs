/*
 * Config record for a shield resource with hit points and weight. GetFieldName tries the shared
 * ResCfg table first and then this class's table, and logs and returns null when neither knows the
 * column. InitComplete derives nothing, so the loaded fields are used as they are.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShieldCfg : ResCfg {

    private static bool _isInitFieldName = false;

    private static Dictionary<string, string> _fieldNamePairs;

    public int _hp;

    public ShieldCfg() {
        if (!_isInitFieldName) {
            InitFieldName();
            _isInitFieldName = true;
        }
    }

    private static void InitFieldName() {
        _fieldNamePairs = new Dictionary<string, string>();


        _fieldNamePairs.Add("Shield_Id", "_id");
        _fieldNamePairs.Add("Shield_Name", "_name");
        _fieldNamePairs.Add("Shield_Hp", "_hp");
        _fieldNamePairs.Add("Shield_Weight", "_weight");
    }

    public override GameEnum.ResType GetResType() {
        return GameEnum.ResType.Shield;
    }

    public override void InitComplete(){ }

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
}
