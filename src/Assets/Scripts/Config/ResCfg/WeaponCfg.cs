/*
 * Config record for a weapon resource. It loads hp, cooldown, attack id, effect id, hand count,
 * consume id and weight through its own column table, checking the shared ResCfg table first.
 * InitComplete turns the integer cooldown into a float and resolves the attack id into an
 * AttackCfg through CfgController. AttackCd and AttackCfg are therefore only meaningful after that
 * call, and the attack config has to be obtainable by then.
 */
using UnityEngine;
using System.Collections.Generic;

public class WeaponCfg : ResCfg {
    private static bool _isInitFieldName = false;

    private static Dictionary<string, string> _fieldNamePairs;

    public int _hp;

    private float _attackCd;
    public int _attackCdInt;

    public int _attackId;

    private AttackCfg _attackCfg;


    public int _effectId;

    public int _handCount;


    public int _consumeId;
    

    public WeaponCfg() {
        if (!_isInitFieldName) {
            InitFieldName();
            _isInitFieldName = true;
        }
    }

    private static void InitFieldName() {
        _fieldNamePairs = new Dictionary<string, string>();

        
        _fieldNamePairs.Add("Weapon_Id", "_id");
        _fieldNamePairs.Add("Weapon_Name", "_name");
        _fieldNamePairs.Add("Weapon_Hp", "_hp");
        // The column name is spelled "Attck_Cd" and must match the XML column exactly.
        _fieldNamePairs.Add("Attck_Cd", "_attackCdInt");

        _fieldNamePairs.Add("Attack_Id", "_attackId");
        // The shared ResCfg table also has this entry and is consulted first, returning the same
        // field name.
        _fieldNamePairs.Add("Effect_Id", "_effectId");
        _fieldNamePairs.Add("Hand_Count", "_handCount");

        _fieldNamePairs.Add("ConsumeId", "_consumeId");

        _fieldNamePairs.Add("Weapon_Weight", "_weight");
    }

    public AttackCfg AttackCfg { get { return _attackCfg; } }

    public override GameEnum.ResType GetResType() {
        return GameEnum.ResType.Weapon;
    }

    public override void InitComplete() {
        _attackCd = _attackCdInt / GameEnum.ConstValue.CfgTimeDenominator;
        _attackCfg = CfgController.GetInstance().GetAttackCfgById(_attackId);
    }

    public float AttackCd { get { return _attackCd; } }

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

    public int HandCount { get { return _handCount; } }

    public int ConsumeId { get { return _consumeId; } }
}
