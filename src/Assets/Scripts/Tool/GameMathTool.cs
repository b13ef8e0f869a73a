/*
 * Pure geometry helpers for angles, direction vectors, wrapped tile sprite indices and point–line
 * measures; no state is shared between them.
 */
using System;

using UnityEngine;

public static class GameMathTool {
    /// <summary>
    /// 弧度制
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public static float GetAngleByXY(float x, float y) {
        // Radians in (0, 2π]: y > 0 gives acos(x/r) in (0, π), y ≤ 0 mirrors it into [π, 2π], so
        // (1,0) gives 2π, not 0.
        if (y > 0) {
            return Mathf.Acos(x / Mathf.Sqrt(x * x + y * y));
        }
        return 2 * Mathf.PI - Mathf.Acos(x / Mathf.Sqrt(x * x + y * y));
    }

    /// <summary>
    /// 角度制
    /// </summary>
    /// <param name="angle"></param>
    /// <returns></returns>
    public static Vector2 GetDirByAngle(float angle) {
        return new Vector2(Mathf.Cos(angle * Mathf.Deg2Rad), Mathf.Sin(angle * Mathf.Deg2Rad)).normalized;
    }

    /// <summary>
    /// 冲刺 : 计算瓦片精灵x序号
    /// </summary>
    /// <param name="x"></param>
    /// <returns></returns>
    public static int ConvertTileSpriteIndexByX(int x) {
        if(x < 0) {
            // Integer division truncates toward zero, so this adds enough multiples of 16 to make
            // x non-negative before the %: −1 gives 15, −16 gives 0, −17 gives 15.
            x -= (x / 16 - 1) * 16;
        }
        x %= 16;
        return x;
    }

    /// <summary>
    /// 冲刺 : 计算瓦片精灵y序号
    /// puzzle
    /// </summary>
    /// <param name="y"></param>
    /// <returns></returns>
    public static int ConvertTileSpriteIndexByY(int y) {
        if (y < 0) {
            y -= (y / 16 - 1) * 16;
        }

        y %= 16;
        y = 16 - 1 - y;      // y轴反置
        return y;
    }
    
    public static GameEnum.Direction ConvertDirectionByVector(Vector2 vector) {
        // Each direction owns a 90° sector centred on its axis; 2π from (1,0) is 360°, which lands
        // in the final Right branch.
        float dirDegree = GetAngleByXY(vector.x,vector.y)* Mathf.Rad2Deg;
        if (dirDegree < 45) {
            return GameEnum.Direction.Right;
        }
        else if (dirDegree < 135) {
            return GameEnum.Direction.Up;
        }
        else if (dirDegree < 225) {
            return GameEnum.Direction.Left;
        }
        else if (dirDegree < 315) {
            return GameEnum.Direction.Down;
        }
        else {
            return GameEnum.Direction.Right;
        }
    }

    public static float GetPoint2LineDis2D(Vector2 point, Vector2 lineP1, Vector2 lineP2) {
        // 直线 y = kx + b
        float k, b;
        if (Math.Abs(lineP1.x - lineP2.x) < 0.001f) {
            return Mathf.Abs(point.y - lineP1.y);
        }
        if(Math.Abs(lineP1.y - lineP2.y) < 0.001f) {
            return Mathf.Abs(point.x - lineP2.x);
        }
        // k is minus the reciprocal of the P1P2 slope, so the result is the distance to the line
        // through lineP2 perpendicular to P1P2: P1 (0,0), P2 (1,1), point (2,2) give k = −1, b = 2
        // and 2/√2 ≈ 1.41.
        k = -1 / ((lineP2.y - lineP1.y) / (lineP2.x - lineP1.x));
        b = lineP2.y - k * lineP2.x;
        // 点到直线
        return Mathf.Abs(k * point.x - point.y + b) / Mathf.Sqrt(k * k + 1);
    }

    public static Vector2 GetVerticalPoint(Vector2 point, Vector2 lineP1, Vector2 lineP2) {
        // y = kx + b
        if (Math.Abs(lineP1.x - lineP2.x) < 0.001f) {
            return new Vector2(lineP1.x, point.y);
        }
        if (Math.Abs(lineP1.y - lineP2.y) < 0.001f) {
            return new Vector2(point.x, lineP1.y);
        }
        float k = (lineP2.y - lineP1.y) / (lineP2.x - lineP1.x);
        float b = lineP1.y - k * lineP1.x;
        float vk = - 1 / k;
        float vb = point.y - vk * point.x;
        // This is the foot of the perpendicular from point on the infinite P1P2 line: P1 (0,0), P2
        // (2,2), point (2,0) give x = 1, y = 1.
        float x = (b - vb) / (vk - k);
        float y = vk * x + vb;
        return new Vector2(x, y);
    }
}
