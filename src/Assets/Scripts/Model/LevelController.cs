/*
 * Maximum experience is the level squared, e.g. level 3 needs 9.
 */
using System;
using UnityEngine;

// 等级
public static class LevelController {
    public static int GetLevelMaxExp(int level) {
        return (int)Math.Pow(level,2);
    }
}
