/*
 * Common root for the non-resource config records. It holds id and name and supplies default
 * hooks. It also maps XML column names through a static table that is shared by all subclasses and
 * starts empty here, so its own GetFieldName returns null for any name.
 */
using UnityEngine;
using System.Collections.Generic;

public class BaseCfg : IGetFieldName, IGetId, IInitComplete {

    private static bool _isInitFieldPairs = false;
    protected static Dictionary<string, string> _fieldPairs;

    public int _id;
    public string _name;

    /// <summary>
    /// This runs before each subclass constructor body, so the shared table exists before any
    /// subclass sets up its own table.
    /// </summary>
    public BaseCfg() {
        if (!_isInitFieldPairs) {
            InitFieldPairs();
        }
    }

    public void InitFieldPairs() {
        _fieldPairs = new Dictionary<string, string>();
        _isInitFieldPairs = true;
    }

    public int Id { get { return _id; } }
    public string Name { get { return _name; } }

    public virtual bool IsRemoveCfg() { return false; }

    public virtual bool IsUninstallCfg() { return false; }

    public virtual int GetId() {
        return _id;
    }

    public virtual void InitComplete() { }

    public virtual string GetFieldName(string xmlName) {
        if (_fieldPairs.ContainsKey(xmlName))
            return _fieldPairs[xmlName];
        return null;
    }


}
