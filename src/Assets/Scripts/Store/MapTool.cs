/*
 * Derives procedural map data from the world seed held by the MapController model. Each generator
 * samples Unity Perlin noise at the tile coordinates, shifted by a seed-derived offset, and
 * reduces the result to a single decimal digit. GenTileSeedValue and GenPreinstallValue pack these
 * digits into one integer. GenTileValue then uses GenPreinstallIndex to decide whether a
 * PreinstallController template covers a tile, and otherwise returns the packed seed value. The
 * remaining helpers convert between tile coordinates, view positions, water cells and drag
 * directions.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Tilemaps;
using GameEnum;

public class MapTool
{

    /// <summary>
    /// Fractal noise: octaves must be at least 1, otherwise maxValue stays 0 and the final division
    /// gives NaN.
    /// </summary>
    public static float MyPerlinNoise(float x, float y , int octaves, float persistence)
    {
        float total = 0;
        float frequency = 1;
        float amplitude = 1;
        float maxValue = 0;
        for (int i = 0; i < octaves; i++)
        {
            // Each octave maps the roughly 0..1 Perlin output to about -1..1 and weights it.
            // Frequency doubles and amplitude shrinks by persistence, so later octaves add finer,
            // weaker detail.
            total += (Mathf.PerlinNoise(x * frequency, y * frequency) - 0.5f) * 2 * amplitude;
            maxValue += amplitude;
            amplitude *= persistence;
            frequency *= 2;
        }
        // Dividing by the summed amplitudes brings the result back to roughly -1..1 whatever the
        // octave count.
        return total / maxValue;
    }

    /**
     * 根据种子生成整数区间随机数
     */
    public static int MyPerlinNoiseInt(int x, int y)
    {
        int seed = SingleController<MapController>.GetInstance().GetModel().SeedInfo.GetSeed();
        // The seed-derived offset moves every sample to another region of the noise field, so
        // different seeds give different maps for the same coordinates.
        float seedScatter = seed / ConstValue.PerlinTileSeed;
        return (int)(Mathf.PerlinNoise((x + seedScatter) / ConstValue.PerlinScale, (y + seedScatter) / ConstValue.PerlinScale) * ConstValue.PerlinTileMax);
    }

    /**
     * 生成瓷砖等级杂波种子
     */
    public static int GenTileLevelRandom(int x, int y)
    {
        int seed = SingleController<MapController>.GetInstance().GetModel().SeedInfo.GetSeed();
        float seedScatter = seed / ConstValue.PerlinLevelSeed;
        // The % 10 keeps only the last digit. For example, a scaled value of 37 yields 7.
        int seedValue = (int)(Mathf.PerlinNoise((x + seedScatter) / ConstValue.PreinstallRandomScale, ( y + seedScatter) / ConstValue.PreinstallRandomScale) * ConstValue.PreinstallRandomMax) % 10;
        if (seedValue <= 0)
        {
            return 0;
        }
        return seedValue;
    }

    /**
     * 生成岩石密度种子
     */
    public static int GenTileRock(int x, int y)
    {
        int seed = SingleController<MapController>.GetInstance().GetModel().SeedInfo.GetSeed();
        float seedScatter = seed / ConstValue.PerlinRockSeed;
        int seedValue = (int)(Mathf.PerlinNoise((x + seedScatter) / ConstValue.PerlinRockScale, (y + seedScatter) / ConstValue.PerlinRockScale) * ConstValue.PerlinRockMax);
        if (seedValue <= 0)
        {
            return 0;
        }

        // Rock appears only where the scaled noise reaches 9 or more. The last digit is then kept,
        // so 9 gives 9, 14 gives 4 and 20 gives 0.
        if (seedValue <= 8)
        {
            return 0;
        }
        return seedValue % 10;
    }

    /**
     * 生成墙壁种子
     */
    public static int GenTileWall(int x, int y)
    {
        return 0;
    }

    /**
     * 生成地板种子
     */
    public static int GenTileFloor(int x, int y)
    {
        return 0;
    }

    /**
     * 根据种子和位置返回生成对应位置的mock等级
     */
    public static int GenTileLevel(int x, int y)
    {
        int seed = SingleController<MapController>.GetInstance().GetModel().SeedInfo.GetSeed();
        float seedScatter = seed / ConstValue.PerlinLevelSeed;
        int seedValue = (int)(Mathf.PerlinNoise((x + seedScatter) / ConstValue.PerlinLevelScale, (y + seedScatter) / ConstValue.PerlinLevelScale) * ConstValue.PerlinLevelMax);
        if (seedValue <= 0)
        {
            return 0;
        }

        // Clamping to 0..9 keeps the level a single digit, so it cannot carry into the rock digit
        // of GenTileSeedValue.
        if (seedValue >= 10)
        {
            return 9;
        }
        return seedValue;
    }

    /**
     * 根据种子和位置返回生成对应位置的mock等级
     */
    public static int GenTileLevel(int x, int y, int maxLevel)
    {
        int seed = SingleController<MapController>.GetInstance().GetModel().SeedInfo.GetSeed();
        float seedScatter = seed / ConstValue.PerlinLevelSeed;
        // Unlike the two-argument overload, this samples unscaled coordinates. It clamps to
        // 0..maxLevel inclusive.
        int seedValue = (int)(Mathf.PerlinNoise(x + seedScatter, y + seedScatter) * maxLevel);
        if (seedValue <= 0)
        {
            return 0;
        }

        if (seedValue >= maxLevel)
        {
            return maxLevel;
        }
        return seedValue;
    }

    /**
     * 根据种子和位置返回生成对应位置的mock类型
     */
    public static int GenTileType(int x, int y)
    {
        int seed = SingleController<MapController>.GetInstance().GetModel().SeedInfo.GetSeed();
        float seedScatter = seed / ConstValue.PerlinTileSeed;
        int seedValue = (int)(Mathf.PerlinNoise((x + seedScatter) / ConstValue.PerlinTileScale, (y + seedScatter) / ConstValue.PerlinTileScale) * ConstValue.PerlinTileMax);
        if (seedValue <= 0)
        {
            return 0;
        }
        if (seedValue >= 10)
        {
            return 9;
        }
        return seedValue;
    }

    /**
     * 根据种子生成液体、天气、瓷砖value
     */
    public static int GenPreinstallValue(int x, int y)
    {
        int tileLevelRandom = GenTileLevelRandom(x, y);
        int tileType = GenTileType(x, y);
        // Packs two digits: level noise in the tens and tile type in the ones. For example, 7 and
        // 3 give 73.
        return tileLevelRandom * 10 + tileType;
    }

    /**
     * 根据种子生成瓷砖、墙壁、地板信息
     */
    public static int GenTileSeedValue(int x, int y)
    {
        int tileLevel = GenTileLevel(x, y);
        int tileRock = GenTileRock(x, y);
        int tileWall = GenTileWall(x, y);
        int tileFloor = GenTileFloor(x, y);
        // Every component is 0..9, so each fills its own decimal place. For example, level 5 and
        // rock 9 give 5900.
        return tileLevel * 1000 + tileRock * 100 + tileWall * 10 + tileFloor;
    }
    
    /**
     * 根据种子生成value数组
     */
    public static int GenTileValue(int x, int y)
    {
        int preinstallIndex = GenPreinstallIndex(x, y);
        if (preinstallIndex >= 0)
        {
            int relativeNumberX = 0;
            int relativeNumberY = 0;
            if (x >= 0)
            {
                relativeNumberX = x % ConstValue.PreinstallWidth;
            } else
            {
                // C# % keeps the sign of x, so x = -3 with width 10 gives -3, and negating makes
                // it 3.
                relativeNumberX = 0 - x % ConstValue.PreinstallWidth;
            }

            if (y >= 0)
            {
                relativeNumberY = y % ConstValue.PreinstallWidth;
            }
            else
            {
                relativeNumberY = 0 - y % ConstValue.PreinstallWidth;
            }

            PreinstallItem configItem = PreinstallController.GetPreinstallByIndex(preinstallIndex);
            // Tiles outside the template's own width and height fall through to the procedural
            // value.
            if (configItem != null && relativeNumberX >= 0 && relativeNumberX < configItem.Width && relativeNumberY >= 0 && relativeNumberY < configItem.Height)
            {
                // The template array is indexed row first (y), then column (x).
                return configItem.Array[relativeNumberY, relativeNumberX];
            }
        }
        return GenTileSeedValue(x, y);
    }

    /**
     * 判断是否是种子的预设信息
     */
    public static bool IsGenPreinstall(int x, int y)
    {
        // Integer division truncates toward zero, so with width 10 every x from -9 to 9 lands in
        // block 0.
        int localX = x / ConstValue.PreinstallWidth;
        int localY = y / ConstValue.PreinstallWidth;

        int preinstallValue = GenPreinstallValue(localX, localY);
        if (preinstallValue > ConstValue.PreinstallValue)
        {
            return true;
        }
        return false;
    }

    /**
     * 生成预设索引
     */
    public static int GenPreinstallIndex(int x, int y)
    {
        // Blocks within one preset width of the origin on both axes always use template 0.
        if ((x >= -ConstValue.PreinstallWidth && x <= ConstValue.PreinstallWidth && y >= -ConstValue.PreinstallWidth && y <= ConstValue.PreinstallWidth))
        {
            return 0; /* 默认 */
        }
        int localX = x / ConstValue.PreinstallWidth;
        int localY = y / ConstValue.PreinstallWidth;

        int seedValue = GenTileSeedValue(localX, localY);

        // For example, seedValue 5900 gives 5900 % 123 = 119. That is above 75, so the method
        // returns (5900 + 123) % 50 = 23. Otherwise -1 signals that no template applies.
        int scatterValue = seedValue % 123;

        if (scatterValue > 75)
        {
            return (seedValue + 123) % 50;
        }
        return -1;
    }

    /**
     * 瓷砖位置转水位置
     */
    public static Vector3Int GetWaterLocation(Vector3Int tileLocation)
    {
        // Floor division groups 10×10 tiles into one water cell and keeps negatives consistent: x
        // = -1 maps to -1, and x = 9 maps to 0. The z value is dropped.
        return new Vector3Int(Mathf.FloorToInt(tileLocation.x / 10f), Mathf.FloorToInt(tileLocation.y / 10f), 0);
    }

    /**
     * 拖拽距离转有效方向
     */
    public static Vector2Int GetVectorByDragOffset(Vector2 vector)
    {
        // A zero offset normalizes to zero and falls through to Vector2Int.zero.
        Vector2 normalizedVector = vector.normalized;
        // 0.707 is just under √2/2, so each branch covers a 45° cone. An exact diagonal such as
        // (0.7071, 0.7071) passes the x test first and becomes right.
        if (normalizedVector.x > 0.707f)
        {
            return Vector2Int.right;
        }
        else if (normalizedVector.x < -0.707f)
        {
            return Vector2Int.left;
        }
        else if (normalizedVector.y > 0.707f)
        {
            return Vector2Int.up;

         }
        else if (normalizedVector.y < -0.707f)
        {
            return Vector2Int.down;
        } else
        {
            return Vector2Int.zero;
        }
    }

  /**
   * 获取小块Vector的邻居Vector列表
   */
  public static List<Vector2Int> GetTileVectorNeighbors(Vector2Int vector)
  {
    // Returns the 8 surrounding cells of the 3×3 block, excluding the centre, ordered by x and
    // then by y. Each call also writes a log line.
    List<Vector2Int> neighbors = new List<Vector2Int>();
    // 八个邻居
    for (int i = vector.x - 1; i <= vector.x + 1; i++)
    {
      for (int j = vector.y - 1; j <= vector.y + 1; j++)
      {
        Vector2Int neighbor = new Vector2Int(i, j);
        if (neighbor != vector)
        {
          neighbors.Add(neighbor);
        }
      }
    }
    Debug.Log("GetTileVectorNeighbors 返回邻居点");
    return neighbors;
  }

  /**
   * 获取两个Vector间的距离
   */
  public static int GetDistanceByXY(Vector2Int vector, Vector2Int vector2)
  {
    // Manhattan distance: (1,2) and (4,-2) give 3 + 4 = 7.
    return Mathf.Abs(vector.x - vector2.x) + Mathf.Abs(vector.y - vector2.y);
  }

  /**
 * 通过块位置获取真实位置
 */
  public static Vector2 GetViewPosByTileVector(Vector2Int vector)
  {
    // Returns the tile's centre. For example, tile (2,-1) maps to (2.5, -0.5) times TileWidth.
    return new Vector2((vector.x + 0.5f) * ConstValue.TileWidth, (vector.y + 0.5f) * ConstValue.TileWidth);
  }

  /**
 * 通过块位置获取真实位置
 */
  public static Vector2 GetViewPosByTileVector(Vector3Int vector)
  {
    // Same as the Vector2Int overload; z is ignored.
    return new Vector2((vector.x + 0.5f) * ConstValue.TileWidth, (vector.y + 0.5f) * ConstValue.TileWidth);
  }

  /**
   * 通过游戏坐标获取瓷砖位置
   */
  public static Vector2Int GetTileVectorByViewPos(Vector2 viewPos)
  {
    // The int cast truncates toward zero. Shifting negative positions one tile further makes a
    // tile centre such as -0.5 tile widths land in tile -1 rather than 0.
    if (viewPos.x < 0)
    {
      viewPos += Vector2.left * ConstValue.TileWidth;
    }
    if (viewPos.y < 0)
    {
      viewPos += Vector2.down * ConstValue.TileWidth;
    }
    int x = (int)(viewPos.x / ConstValue.TileWidth);
    int y = (int)(viewPos.y / ConstValue.TileWidth);
    return new Vector2Int(x, y);
  }
}
