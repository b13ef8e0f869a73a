/*
 * Config record for a rock resource. Its table maps id, name, product id, overlap count and
 * weight, and GetFieldName consults only this table and logs unknown columns. GetOverlap returns
 * the loaded stack size.
 */
using UnityEngine;
using System.Collections.Generic;

public class RockCfg : ResCfg {
    private static bool _isInitFieldName = false;

    private static Dictionary<string, string> _fieldNamePairs;

    /// <summary>
    /// Id of another config, read from "Product_Id" and exposed only through GetProductId.
    /// </summary>
    public int _productId;

    public int _overlapCount;

    public RockCfg() {
        if (!_isInitFieldName) {
            InitFieldName();
            _isInitFieldName = true;
        }
    }

    private static void InitFieldName() {
        _fieldNamePairs = new Dictionary<string, string>();

        _fieldNamePairs.Add("Rock_Id", "_id");
        _fieldNamePairs.Add("Rock_Name", "_name");

        _fieldNamePairs.Add("Product_Id", "_productId");

        _fieldNamePairs.Add("Overlap_Count", "_overlapCount");

        _fieldNamePairs.Add("Rock_Weight", "_weight");
    }

    public override string GetFieldName(string xmlName) {
        if (_fieldNamePairs.ContainsKey(xmlName))
            return _fieldNamePairs[xmlName];
        Debug.LogError("_fieldNamePairs. not ContainsKey(xmlName");
        return null;
    }

    //RES
    public override GameEnum.ResType GetResType() {
        return GameEnum.ResType.Rock;
    }

    public override int GetOverlap() {
        return _overlapCount;
    }

    public int GetProductId() {
        return _productId;
    }
}
