/*
 * Serializable base for save records; it stores only the GameArchiveType that subclasses such as
 * ArchiveWall pass in.
 */
using System;
using UnityEngine;

/// <summary>
/// 存档记录基元，记录存档类型
/// </summary>
[System.Serializable]
public class ArchiveItem {
    public GameEnum.GameArchiveType _t;
    public ArchiveItem(GameEnum.GameArchiveType t) {
        this._t = t;
    }
    public GameEnum.GameArchiveType ArchiveType {
        get { return _t; }
        set { _t = value; }
    }
}
