/*
 * Config record for a facility resource. The first constructor builds a table from four XML
 * columns to id, name, facility type and the inherited _weight, and InitComplete casts the integer
 * type to its enum. GetFieldName uses only this table, so the shared ResCfg columns are not
 * resolved here, and unknown columns are logged and return null. GetOverlap keeps the base default
 * of 1.
 */
using UnityEngine;
using System.Collections.Generic;

public class FacilityCfg : ResCfg {
    private static bool _isInitFieldName = false;

    private static Dictionary<string, string> _fieldNamePairs;

    public int _facilityTypeInt;
    public GameEnum.FacilityType _facilityType;

    public FacilityCfg() {
        if (!_isInitFieldName) {
            InitFieldName();
            _isInitFieldName = true;
        }
    }

    private static void InitFieldName() {
        _fieldNamePairs = new Dictionary<string, string>();


        _fieldNamePairs.Add("Facility_Id", "_id");
        _fieldNamePairs.Add("Facility_Name", "_name");
        _fieldNamePairs.Add("Facility_Type", "_facilityTypeInt");
        _fieldNamePairs.Add("Facility_Weight", "_weight");
    }

    public override void InitComplete() {
        _facilityType = (GameEnum.FacilityType)_facilityTypeInt;
    }

    public override string GetFieldName(string xmlName) {
        if (_fieldNamePairs.ContainsKey(xmlName))
            return _fieldNamePairs[xmlName];
        Debug.LogError("_fieldNamePairs. not ContainsKey(xmlName");
        return null;
    }

    //RES
    public override GameEnum.ResType GetResType() {
        return GameEnum.ResType.Facility;
    }
}
