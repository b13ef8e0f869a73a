/*
 * Builds a static table of 20 PreinstallItem entries keyed 0 to 19 on first access. Any unknown
 * index, e.g. 25 or -1, falls back to entry 19, and the count is 20.
 */
using System.Collections.Generic;
using UnityEngine;

public class PreinstallController {
    private static bool _isInit = false;

    public PreinstallController() { }

    public static void Init() {
        _preinstallDic = new Dictionary<int, PreinstallItem>();
        for(int i = 0; i < 20; i++) {
            PreinstallItem item = new PreinstallItem(i);
            _preinstallDic.Add(i, item);
        }
    }

    public static int GetPreinstallCount() {
        if(!_isInit) {
            Init();
            _isInit = true;
        }
        return _preinstallDic.Count;
    }

    public static PreinstallItem GetPreinstallByIndex(int index) {
        if(!_isInit) {
            Init();
            _isInit = true;
        }
        if(_preinstallDic.ContainsKey(index)) {
            return _preinstallDic[index];
        }
        return _preinstallDic[19];
    }

    private static Dictionary<int, PreinstallItem> _preinstallDic = null;
}
