/*
 * Holds one attack's settings. GetFieldName maps a data column name to the field that receives its
 * value. After the integer fields are filled, InitComplete converts them into the float and enum
 * fields used in play. The column table is static and built by the first constructor, so every
 * instance shares it. AttackRange and AttackTetany expose values derived in InitComplete.
 */
using UnityEngine;
using System.Collections.Generic;

public class AttackCfg :BaseCfg
{
    /// <summary>
    /// Set once the first constructor has built the shared table, so later instances skip
    /// InitFieldName.
    /// </summary>
    private static bool _isInitFieldName = false;
    private static Dictionary<string, string> _fieldNamePairs;

    public int _attackPreInt;
    public float _attackPre;
    public int _attackDurInt;
    public float _attackDur;
    public int _attackEndInt;
    public float _attackEnd;
    public GameEnum.AttackType _attackType;
    public int _attackTypeInt;
    public GameEnum.DamageType _damageType;
    public int _damageTypeInt;
    public int _damageValue;
    public int _moveSpeedInt;
    public float _moveSpeed;
    public int _attackAngle;
    public float _attackRange;
    public int _attackRangeInt;

    public AttackCfg()
    {
        if (_isInitFieldName == false)
        {
            InitFieldName();
            _isInitFieldName = true;
        }
    }

    /// <summary>
    /// Keys are column names and values are field names of this class or its base. Add throws on a
    /// repeated key, so each column name may appear only once.
    /// </summary>
    private static void InitFieldName()
    {
        _fieldNamePairs = new Dictionary<string, string>();
        _fieldNamePairs.Add("Attck_Id", "_id");
        _fieldNamePairs.Add("Attck_Name", "_name");
        _fieldNamePairs.Add("Attck_Type", "_attackTypeInt");
        _fieldNamePairs.Add("Damage_Type", "_damageTypeInt");
        _fieldNamePairs.Add("Damage_Value", "_damageValue");
        _fieldNamePairs.Add("Attack_Pre", "_attackPreInt");
        _fieldNamePairs.Add("Attack_Dur", "_attackDurInt");
        _fieldNamePairs.Add("Attack_End", "_attackEndInt");
        _fieldNamePairs.Add("Attck_MoveSpeed", "_moveSpeedInt");
        _fieldNamePairs.Add("Attck_Angle", "_attackAngle");
        _fieldNamePairs.Add("Attack_Range", "_attackRangeInt");
    }

    public override void InitComplete()
    {
        // Speed is stored in hundredths of a tile, so a raw 250 gives 2.5 × TileWidth.
        _moveSpeed = _moveSpeedInt / 100f * GameEnum.ConstValue.TileWidth ;
        _attackPre = _attackPreInt / GameEnum.ConstValue.CfgTimeDenominator;
        _attackDur = _attackDurInt / GameEnum.ConstValue.CfgTimeDenominator;
        _attackEnd = _attackEndInt / GameEnum.ConstValue.CfgTimeDenominator;
        _damageType = (GameEnum.DamageType)_damageTypeInt;
        _attackType = (GameEnum.AttackType)_attackTypeInt;

                // This is the default range: the distance covered at _moveSpeed during _attackDur.
                // Removte keeps it. Stab, Slash, Dig and Disassemble replace it with
                // _attackRangeInt in hundredths of a tile, so 150 gives 1.5 × TileWidth.
                _attackRange = _moveSpeed * _attackDur ;
        switch (_attackType)
        {
            case GameEnum.AttackType.Stab:
                _attackRange = _attackRangeInt / 100f * GameEnum.ConstValue.TileWidth ;
                break;
            case GameEnum.AttackType.Slash:
                _attackRange = _attackRangeInt / 100f * GameEnum.ConstValue.TileWidth ;
                break;
            case GameEnum.AttackType.Removte:
                _attackRange = _moveSpeed * _attackDur ;
                break;
            case GameEnum.AttackType.Dig:
                _attackRange = _attackRangeInt / 100f * GameEnum.ConstValue.TileWidth ;
                break;
            case GameEnum.AttackType.Disassemble:
                _attackRange = _attackRangeInt / 100f * GameEnum.ConstValue.TileWidth ;
                break;
        }
    }

    public float AttackRange
    {
        get { return _attackRange; }
    }

    /// <summary>
    /// For a column with no entry, it logs an error and returns null instead of a field name.
    /// </summary>
    public override string GetFieldName(string xmlName)
    {
        if(_fieldNamePairs.ContainsKey(xmlName))
        {
            return _fieldNamePairs[xmlName];
        }
        else
        {
            Debug.LogError("_fieldNamePairs. not ContainsKey(xmlName");
        }

        return null;
    }

    /// <summary>
    /// Scales the active duration by AttackTetanyRate, so it is only meaningful after InitComplete
    /// has set _attackDur.
    /// </summary>
    public float AttackTetany
    {
        get 
        {
            return _attackDur * GameEnum.ConstValue.AttackTetanyRate;
        }
    }
}
