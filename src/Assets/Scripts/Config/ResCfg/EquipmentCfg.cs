/*
 * Config record for an equipment item. Its class-wide table maps columns for hp, type, damage,
 * armour, effect and weight, and InitComplete sets the enum fields from their integer columns.
 * GetFieldName first asks the shared ResCfg table, so "Overlap_Count" and "Effect_Id" resolve
 * there. It falls back to this table and logs an error and returns null when neither table knows
 * the column.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipmentCfg : ResCfg {
    private static bool _isInitFieldName = false;

    private static Dictionary<string, string> _fieldNamePairs;

    public int _hp;

    public GameEnum.EquipmentType _equipType;
    /// <summary>
    /// Raw column value; _equipType holds the matching enum only after InitComplete casts it.
    /// </summary>
    public int _equipTypeInt;

    public GameEnum.DamageType _damageType;
    public int _damageTypeInt;
    public int _damageValue;

    public GameEnum.ArmourType _armourType;
    public int _armourTypeInt;
    public int _armourValue;

    public int _effectId;

    public EquipmentCfg() {
        if (!_isInitFieldName) {
            InitFieldName();
            _isInitFieldName = true;
        }
    }

    private static void InitFieldName() {

        _fieldNamePairs = new Dictionary<string, string>();


        _fieldNamePairs.Add("Equipment_Id", "_id");
        _fieldNamePairs.Add("Equipment_Name", "_name");
        _fieldNamePairs.Add("Equipment_Type", "_equipTypeInt");
        _fieldNamePairs.Add("Equipment_Hp", "_hp");

        _fieldNamePairs.Add("Damage_Type", "_damageTypeInt");
        _fieldNamePairs.Add("Damage_Value", "_damageValue");

        _fieldNamePairs.Add("Armour_Type", "_armourTypeInt");
        _fieldNamePairs.Add("Armour_Value", "_armourValue");

        // The shared ResCfg table also has this column and is checked first, giving the same field
        // name.
        _fieldNamePairs.Add("Effect_Id", "_effectId");

        _fieldNamePairs.Add("Equipment_Weight", "_weight");
    }

    public override GameEnum.ResType GetResType() {
        return GameEnum.ResType.Equipment;
    }

    public override void InitComplete() {
        _equipType = (GameEnum.EquipmentType)_equipTypeInt;

        _damageType = (GameEnum.DamageType)_damageTypeInt;

        _armourType = (GameEnum.ArmourType)_armourTypeInt;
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
    /// Reads the cast value, so it stays at the enum default until InitComplete has run.
    /// </summary>
    public GameEnum.EquipmentType EquipmentType { get { return _equipType; } }
}
