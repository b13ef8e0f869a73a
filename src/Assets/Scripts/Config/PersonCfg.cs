/*
 * Config record for a monster. A class-wide table, built by the first constructor, maps each XML
 * column to a field for movement ranges, equipment ids, ability values and product drop data.
 * Distances arrive as integers and are converted to world units only in InitComplete, so
 * FollowDistance and EyeDistance read zero until that hook has run. GetFieldName consults only
 * this class's table and logs unknown columns.
 */
using UnityEngine;
using System.Collections.Generic;

public class PersonCfg : BaseCfg {

    private static bool _isInitFieldName = false;

    private static Dictionary<string, string> _fieldNamePairs;

    public int _runHp;

    /// <summary>
    /// World-unit distance derived from _followDistanceInt in InitComplete; no column loads it
    /// directly.
    /// </summary>
    private float _followDistance;
    public int _followDistanceInt;

    private float _eyeDistance;
    public int _eyeDistanceInt;

    public int _weaponId;
    public int _shieldId;

    public int _hatId;
    public int _armorId;

    public int _leggingId;
    public int _bootId;


    //能力值
    public int _strengthValue;
    public int _agilityValue;
    public int _intelligenceValue;

    public int _productExp;
    public int _productId;
    public int _productChance;

    
    public PersonCfg() {
        if (!_isInitFieldName) {
            InitFieldName();
            _isInitFieldName = true;
        }
    }

    private static void InitFieldName() {
        _fieldNamePairs = new Dictionary<string, string>();

        _fieldNamePairs.Add("Monster_Id", "_id");
        _fieldNamePairs.Add("Monster_Name", "_name");
        _fieldNamePairs.Add("Monster_RunHp", "_runHp");
        // Both distance columns fill the integer fields, not the float fields that the properties
        // expose.
        _fieldNamePairs.Add("Monster_Follow_Distance", "_followDistanceInt");
        _fieldNamePairs.Add("Monster_Eye_Distance", "_eyeDistanceInt");
        _fieldNamePairs.Add("Monster_Weapon_Id", "_weaponId");
        _fieldNamePairs.Add("Monster_Shield_Id", "_shieldId");
        _fieldNamePairs.Add("Monster_Hat_Id", "_hatId");
        _fieldNamePairs.Add("Monster_Armor_Id", "_armorId");
        _fieldNamePairs.Add("Monster_Legging_Id", "_leggingId");
        _fieldNamePairs.Add("Monster_Boot_Id", "_bootId");

        _fieldNamePairs.Add("Monster_Strength", "_strengthValue");
        _fieldNamePairs.Add("Monster_Agility", "_agilityValue");
        _fieldNamePairs.Add("Monster_Intelligence", "_intelligenceValue");


        _fieldNamePairs.Add("Product_Exp", "_productExp");
        _fieldNamePairs.Add("Product_Id", "_productId");
        _fieldNamePairs.Add("Product_Chance", "_productChance");
    }

    public override void InitComplete() {
        // The integer counts hundredths of a tile: 250 becomes 2.5 times TileWidth.
        _followDistance = _followDistanceInt / 100.0f * GameEnum.ConstValue.TileWidth;
        _eyeDistance = _eyeDistanceInt / 100.0f * GameEnum.ConstValue.TileWidth;
    }

    public float FollowDistance { get { return _followDistance; } }
    public float EyeDistance { get { return _eyeDistance; } }

    public override string GetFieldName(string xmlName) {
        if (_fieldNamePairs.ContainsKey(xmlName))
            return _fieldNamePairs[xmlName];
        Debug.LogError("_fieldNamePairs. not ContainsKey(xmlName");
        return null;
    }
}
