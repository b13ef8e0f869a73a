/*
 * Loads one block of integer rows from Preinstall.txt into a 2-D array; the block ends at a blank
 * line, at another "index" line or at the file's end.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// 预设地块：StreamingAssets/Preinstall.txt 中 "index N" 之后的每行是一行瓷砖值（第 0 行为 y = 0）
/// </summary>
public class PreinstallItem {
    private int[,] _array = new int[0, 0];

    public PreinstallItem(int index) {
        string[] lines = File.ReadAllLines(Path.Combine(Application.streamingAssetsPath, "Preinstall.txt"));
        int start = System.Array.IndexOf(lines, "index " + index) + 1;
        // A missing header makes IndexOf give -1, so start is 0 and the array stays 0 by 0.
        if(start <= 0) {
            return;
        }
        int end = start;
        while(end < lines.Length && lines[end].Trim().Length > 0 && !lines[end].StartsWith("index")) {
            end++;
        }
        for(int y = start; y < end; y++) {
            string[] values = lines[y].Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            if(y == start) {
                // The first row fixes the width: longer rows are cut, and shorter ones leave
                // zeros.
                _array = new int[end - start, values.Length];
            }
            for(int x = 0; x < values.Length && x < Width; x++) {
                _array[y - start, x] = int.Parse(values[x]);
            }
        }
    }

    public int Width { get { return _array.GetLength(1); } }

    public int Height { get { return _array.GetLength(0); } }

    public int[,] Array { get { return _array; } }
}
