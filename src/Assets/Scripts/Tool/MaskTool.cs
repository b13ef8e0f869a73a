/*
 * Builds two physics layer masks once and caches them for the getters: one covers Monster, Wall
 * and Facility, the other Player, Wall and Facility.
 */
using System.Collections.Generic;
using UnityEngine;

public static class MaskTool{
    private static bool _isInit = false;
    private static List<string> _maskNameArray = new List<string>();
    private static int _playerAttackLayerMask;
    private static int _monsterAttackLayerMask;

    public static void Init() {
        // _isInit makes repeat calls do nothing; before the first call both getters return 0, an
        // empty mask.
        if (!_isInit) {
            InitPlayerAttackLayerMask();
            InitMonsterAttackLayerMask();
            _isInit = true;
        }
    }

    public static int GetPlayerAttackLayerMask() {
        return _playerAttackLayerMask;
    }

    public static int GetMonsterAttackLayerMask() {
        return _monsterAttackLayerMask;
    }

    private static void InitPlayerAttackLayerMask() {
        // The shared name list is cleared first so each mask gets only its own three layers.
        _maskNameArray.Clear();
        _maskNameArray.Add("Monster");
        _maskNameArray.Add("Wall");
        _maskNameArray.Add("Facility");
        _playerAttackLayerMask = LayerMask.GetMask(_maskNameArray.ToArray());
    }

    private static void InitMonsterAttackLayerMask() {
        _maskNameArray.Clear();
        _maskNameArray.Add("Player");
        _maskNameArray.Add("Wall");
        _maskNameArray.Add("Facility");
        _monsterAttackLayerMask = LayerMask.GetMask(_maskNameArray.ToArray());
    }
}
