/*
 * Root of the resource config records. It holds id, name and weight and supplies defaults of one
 * per stack and RawMaterial as the resource type. It keeps a static table, shared by all resource
 * subclasses, that maps "Overlap_Count" and "Effect_Id" to field names. Subclasses that call
 * base.GetFieldName check this table before their own.
 */
using UnityEngine;
using System.Collections.Generic;

public class ResCfg :IGetFieldName, IGetId, IInitComplete {

    private static bool _isInitFieldPairs = false;
    protected static Dictionary<string, string> _fieldPairs;

    public int _id;
    public string _name;
    public int _weight;

    public ResCfg() {
        if (!_isInitFieldPairs) {
            InitFieldPairs();
        }
    }

    public void InitFieldPairs() {
        _fieldPairs = new Dictionary<string, string>();

        _fieldPairs.Add("Overlap_Count", "_overlapCount");
        _fieldPairs.Add("Effect_Id", "_effectId");
    }


    public virtual int GetOverlap() { return 1; }

    public virtual int GetId() {
        return _id;
    }

    public virtual string GetFieldName(string xmlName) {
        if (_fieldPairs.ContainsKey(xmlName))
            return _fieldPairs[xmlName];
        return null;
    }

    public virtual void InitComplete() { }

    public virtual GameEnum.ResType GetResType() { return GameEnum.ResType.RawMaterial; }
}
