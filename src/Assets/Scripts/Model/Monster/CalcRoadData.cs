/*
 * Finds a tile path for a monster by breadth-first search from the monster's tile, stopping at the
 * first tile that meets the goal for the move type. It also tests line of sight between tiles. The
 * owner sets the inputs with the constructor or Init; a worker thread then calls StartCalc and
 * SetCalcEnd, and callers read RoadList afterwards. IsNeedCalc is the flag the worker polls.
 * GenRoadList drives the search and asks IsTargetTileVector whether a tile is the goal, using
 * IsInRange and IsPlayerObstruct. IsPlayerObstruct gets from GetCheckLineCrossVector the tiles
 * that a straight line between two tile centres passes through.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CalcRoadData
{
    // 状态条件
    GameEnum.MonsterMoveType _moveType; // 移动类型
    /// <summary>
    /// Start of the search and the stop point when the path is traced back; the start tile itself
    /// is not put in the returned road.
    /// </summary>
    Vector2Int _monsterTileVector; // 快速移动的坐标信息 每次进行计算之前进行赋值
    Vector2Int _playerTileVector; // 玩家Tile的坐标信息，寻路终点
    /// <summary>
    /// Cached view position of the player tile, so each IsInRange call converts only the checked
    /// tile.
    /// </summary>
    Vector2 _playerViewPos; // 辅助计算玩家视野坐标信息

    // 检查线间交叉的点必要条件
    float _maxDistance; // 寻找目标点的范围条件

    /// <summary>
    /// False after the constructor or Init and set by SetCalcEnd; IsNeedCalc reports its inverse,
    /// so the worker loop runs each request once.
    /// </summary>
    bool _isCalcEnd; // 入口标志
    /// <summary>
    /// Null before the first StartCalc and after a failed or cut-off search. It is empty when the
    /// start tile already meets the goal, and otherwise holds the steps from the first tile after
    /// the start up to the goal tile.
    /// </summary>
    List<Vector2Int> _roadList; // 返回路线结果

    public CalcRoadData(GameEnum.MonsterMoveType moveType,Vector2Int monsterPos, Vector2Int playerPos,float maxDistance)
    {
        _moveType = moveType;
        _monsterTileVector = monsterPos;
        _playerTileVector = playerPos;
        _playerViewPos = MapTool.GetViewPosByTileVector(_playerTileVector);
        _maxDistance = maxDistance;
        _isCalcEnd = false;
    }
    /// <summary>
    /// Re-targets an existing instance for a new request. It leaves _roadList as it was, so
    /// RoadList returns the previous road until StartCalc replaces it.
    /// </summary>
    public void Init(GameEnum.MonsterMoveType moveType, Vector2Int monsterPos, Vector2Int playerPos, float maxDistance)
    {
        _moveType = moveType;
        _monsterTileVector = monsterPos;
        _playerTileVector = playerPos;
        _playerViewPos = MapTool.GetViewPosByTileVector(_playerTileVector);
        _maxDistance = maxDistance;
        _isCalcEnd = false;
    }
    /// <summary>
    /// Runs the whole search on the calling thread and overwrites _roadList with its result, null
    /// included.
    /// </summary>
    public void StartCalc()
    {
        _roadList = GenRoadList();
    }
    public void SetCalcEnd()
    {
        Debug.Log("线程计算路程结束");
        _isCalcEnd = true;
    }
    public bool IsNeedCalc()
    {
        return !_isCalcEnd;
    }
    public List<Vector2Int> RoadList
    {
        get
        {
            return _roadList;
        }
    }

    /// <summary>
    /// Breadth-first search: tiles leave nextQueue in the order they were found, each one is tested
    /// as a goal before its neighbours are expanded, and the first goal dequeued ends the search.
    /// Each entry in tileCostListData keeps a PreTile, which the backtrack follows.
    /// </summary>
    public List<Vector2Int> GenRoadList()
    {
        Debug.Log("计算寻路开始 GenRoadList");
        Vector2Int startVector = _monsterTileVector; // 辅助寻路起始点
        Queue<Vector2Int>nextQueue = new Queue<Vector2Int>(); // 下一级检查队列，表示已经检查周围，下一级节点，排除重复检查可能
        Queue<Vector2Int> checkedQueue = new Queue<Vector2Int>();// 已检查队列，表示已经得出的记录
        // Each key here is also in checkedQueue or nextQueue, because a tile gets an entry only in
        // the same step that enqueues it; this is why the Add below cannot hit a duplicate key.
        // Tiles refused by RefreshTileCost get no entry and are re-tested from each later
        // neighbour.
        Dictionary<Vector2Int, TileCostData> tileCostListData = new Dictionary<Vector2Int, TileCostData>(); // 各点的花销与来源记录
        nextQueue.Enqueue(startVector);
        // The start needs an entry so its neighbours can read its RoadCostG.
        tileCostListData.Add(startVector, new TileCostData(startVector));
        List<Vector2Int> roadList = new List<Vector2Int>();
        MapModel mapModel = SingleController<MapController>.GetInstance().GetModel();
        while (nextQueue.Count > 0)
        {
            Vector2Int curTileVector = nextQueue.Dequeue();
            // Marked as checked before the goal test, so a tile is never expanded twice.
            checkedQueue.Enqueue(curTileVector); 
            // 出队列 加入已检查队列
            if (IsTargetTileVector(curTileVector))
            {
                // 返回最短路线
                nextQueue.Clear();
                roadList.Clear();
                // 需要倒序加入 列表
                Vector2Int lastVector = curTileVector;
                // Walks PreTile links from the goal back to the start, adding each tile but not
                // the start. Example: start (0,0) and goal (2,0) reached from (1,0) gives
                // (2,0),(1,0), which Reverse turns into (1,0),(2,0). If the start is itself the
                // goal, this loop does not run and the list is empty.
                while (curTileVector != _monsterTileVector)
                {
                    if (!roadList.Contains(curTileVector))
                    {
                        Debug.Log("roadList.Add(curTileVector) :" + curTileVector.ToString());
                        roadList.Add(curTileVector);
                    }
                    else
                    {
                        Debug.Log("寻路出现了 异常 roadList.Add(curTileVector) :" + curTileVector.ToString());
                    }
                    lastVector = curTileVector;
                    curTileVector = tileCostListData[curTileVector].PreTile;
                }
                Debug.Log("计算寻路结束");
                roadList.Reverse();
                return roadList;
            }
            else
            {
                // Gives up with null once 50 or more tiles are waiting in the frontier when a
                // non-goal tile is about to be expanded.
                if (nextQueue.Count >= 50)
                {
                    return null;
                }
                List<Vector2Int> neighbors = MapTool.GetTileVectorNeighbors(curTileVector);
                Debug.Log("监测点 "+ curTileVector.ToString());
                // 不是的话 搜索 四个临近点 符合的加入队列 并且 记录来源
                // 已经引用 降低花销即可 如果有更短距离的话 更新
                foreach (Vector2Int checkVector in neighbors)
                {
                    // Checked tiles are final; neither their cost nor their source is touched
                    // again.
                    if (!checkedQueue.Contains(checkVector))
                    {
                        if (!nextQueue.Contains(checkVector))
                        {
                            TileCostData tileCostData = new TileCostData(checkVector); // 新的
                            // The true argument marks a fresh entry; the tile is kept only when
                            // RefreshTileCost returns true.
                            if (tileCostData.RefreshTileCost(curTileVector, tileCostListData[curTileVector].RoadCostG, true)) //可移动
                            {
                                tileCostListData.Add(checkVector, tileCostData);
                            }
                        }
                        else if(tileCostListData.ContainsKey(checkVector))
                        {
                            // A tile already in the frontier is passed the current tile and its
                            // RoadCostG with false, so its record can change before it is
                            // dequeued; the return value is ignored here.
                            tileCostListData[checkVector].RefreshTileCost(curTileVector, tileCostListData[curTileVector].RoadCostG, false); // 具体更新方案
                        }
                    }

                    // 都没有才加入nextQuere,优化Queue内部存在重复元素可能
                    if (!checkedQueue.Contains(checkVector) 
                        && !nextQueue.Contains(checkVector) 
                        && tileCostListData.ContainsKey(checkVector))
                    {
                        // Only tiles that just received an entry above reach this point, so
                        // nextQueue never holds a tile twice.
                        nextQueue.Enqueue(checkVector);
                    }


                }
            }
        }


        Debug.Log("计算寻路失败");
        // Null when the frontier empties with no goal found, for example when every reachable tile
        // stays within range for RunMove.
        return null;
    }

    // 判断目标点是否达成了需要的效果
    public bool IsTargetTileVector(Vector2Int vector)
    {
        //是否在范围内 AND 不被阻挡 AND ~ 不被阻挡 用以实现AI逻辑
        switch (_moveType)
        {
            // AttackMove goal: within _maxDistance of the player and with no blocked tile on the
            // straight line to the player's tile.
            case GameEnum.MonsterMoveType.AttackMove:
                if (IsInRange(vector)
                    && !IsPlayerObstruct(vector))
                {
                    Debug.Log("在范围 并且 没有被卡住" + vector.ToString());
                    return true;
                }
                else
                {
                    Debug.Log("不在范围 或者 被卡住" + vector.ToString());
                    return false;
                }
            case GameEnum.MonsterMoveType.RunMove:
            case GameEnum.MonsterMoveType.EvadeMove:
                // RunMove and EvadeMove goal: the first tile found that is farther than
                // _maxDistance from the player.
                if (!IsInRange(vector))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            default:
                // Any other move type accepts the start tile, so GenRoadList returns an empty
                // road.
                return true;
        }
    }
    public bool IsInRange(Vector2Int checkTileVector)
    {
        Vector2 checkViewPos = MapTool.GetViewPosByTileVector(checkTileVector);
        // Inclusive bound: a tile exactly _maxDistance away counts as in range.
        bool ans = Vector2.Distance(checkViewPos, _playerViewPos) <= _maxDistance;
        Debug.Log("IsInRange:" + ans + ",maxDistance:" + _maxDistance);
        return ans;
    }
    /// <summary>
    /// True as soon as one tile on the line from checkTileVector to the player tile has no MapTile
    /// or cannot be moved onto.
    /// </summary>
    public bool IsPlayerObstruct(Vector2Int checkTileVector) // 和自己做对比 是否交叉部分存在阻挡物 不等于 可以寻路能见
    {
        //思路 ：计算起始点到目前直线连接的所有格子的方式 目前只需要
        // 格子间长度初步设置为 1
        // 偏移量设置 xy方向都是0.5
        // 格子记录方式 纪录(0,0) -- (1,1) 虽然数值范围在0.0 to 1.0-1f
        List<Vector2Int> lineCrossLineResult = GetCheckLineCrossVector(checkTileVector, _playerTileVector, 0.5f);
        foreach (Vector2Int crossVector in lineCrossLineResult)
        {
            MapTile mapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(crossVector.x, crossVector.y);
            if ( mapTile == null || !mapTile.CanMove())
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Debug helper that logs the tiles GetCheckLineCrossVector returns for two tiles.
    /// </summary>
    public void TestCheckLineCrossVector(Vector2Int p1, Vector2Int p2)
    {
        List<Vector2Int> lineCrossLineResult = GetCheckLineCrossVector(p1, p2, 0.5f);
        Debug.Log("从:" + p1.ToString() + "到" + p2.ToString() + "穿过了以下几个点:");
        foreach (Vector2Int crossVector in lineCrossLineResult)
        {
            Debug.Log(crossVector.ToString());
        }
        Debug.Log("结束");
    }
    /// <summary>
    /// Lists the tiles touched by the segment between the centres of two tiles. It treats tile
    /// (x,y) as the unit square from (x,y) to (x+1,y+1) and shifts both ends by pointOffset. The
    /// diagonal case checks every vertical grid line between the tiles, then every horizontal one,
    /// and adds the tiles on both sides of each crossing; Contains keeps the list free of
    /// duplicates. Example, (0,0) to (2,1): the first pass adds (0,0),(1,0) at x=1 and (1,1),(2,1)
    /// at x=2, and the second pass at y=1 adds nothing new.
    /// </summary>
    private List<Vector2Int> GetCheckLineCrossVector(Vector2Int startPoint, Vector2Int targetPoint, float pointOffset)
    {
        List<Vector2Int> lineCrossLineResult = new List<Vector2Int>();  
        if (startPoint.x == targetPoint.x)
        {
            // 垂直线
            if (startPoint.y == targetPoint.y)
            {
                // Same tile: the list is just that tile.
                lineCrossLineResult.Add(startPoint);
            }
            else
            {
                // Straight lines include both end tiles and every tile between them.
                for (int j = Math.Min(startPoint.y, targetPoint.y); j <= Math.Max(startPoint.y, targetPoint.y); j++)
                {
                    lineCrossLineResult.Add(new Vector2Int(startPoint.x, j));
                }
            }
        }
        else if (startPoint.y == targetPoint.y)
        {
            // 水平线
            for (int i = Math.Min(startPoint.x, targetPoint.x); i <= Math.Max(startPoint.x, targetPoint.x); i++)
            {
                lineCrossLineResult.Add(new Vector2Int(i, startPoint.y));
            }

        }
        else
        { 
            // 水平方向交叉起始坐标
            int xMin;
            int yMin;
            // 水平方向交叉结束坐标
            int xMax;
            int yMax;

            // 根据主次方向的设定获得对应的最小最大坐标
            if (startPoint.x<targetPoint.x)
            {
                xMin = startPoint.x;
                xMax = targetPoint.x;
            }
            else
            {
                xMin = targetPoint.x;
                xMax = startPoint.x;
            }
            if (startPoint.y < targetPoint.y)
            {
                yMin = startPoint.y;
                yMax = targetPoint.y;
            }
            else
            {
                yMin = targetPoint.y;
                yMax = startPoint.y;
            }

            // Slope dy/dx; the x values differ in this branch, so the division is never by zero.
            float k_x = (1.0f) * (targetPoint.y - startPoint.y) / (targetPoint.x - startPoint.x); // 水平线计算线性系数
            // 如果存在交叉的点获得这点更直观的形式
            int crossX;
            int crossY;
            // Each integer x from xMin+1 to xMax is a vertical grid line that the segment crosses.
            for (crossX= xMin + 1;crossX<= xMax; crossX++)
            {
                // y of the segment at that grid line, measured from the shifted start point; for
                // (0,0) to (2,1) at x=1 this is 0.5*(1-0.5)+0.5 = 0.75.
                float crossYFloat = k_x * (crossX - (startPoint.x + pointOffset)) + (startPoint.y + pointOffset);
                // Within 0.01 of an integer, the crossing counts as a grid corner and all four
                // tiles sharing that corner are added. For (0,0) to (1,1), the corner (1,1) adds
                // (0,0),(0,1),(1,0),(1,1), so a diagonal step is blocked when either side tile is.
                if(Math.Abs( crossYFloat - Mathf.RoundToInt(crossYFloat))<0.01f)
                {
                    //floatY类似于9.999986结果 实际等于10 获得具体结果的整数值
                    crossY = Mathf.RoundToInt(crossYFloat);

                    //交点周围2*2范围内的4个格子
                    for (int i = crossX - 1;i<=crossX;i++)
                    {
                        for (int j = crossY - 1;j<=crossY;j++)
                        {
                            Vector2Int nowVector = new Vector2Int(i,j);
                            if (!lineCrossLineResult.Contains(nowVector))
                            {
                                lineCrossLineResult.Add(nowVector);
                            }
                        }
                    }

                }
                else
                {
                    // 不交叉
                    // 最多两个点的时候就3列来说 左右各一个分列1-0 + 0+1 
                    crossY = Mathf.FloorToInt(crossYFloat);
                    // Otherwise the crossing lies inside row floor(y), and the tiles left and
                    // right of the grid line in that row are added.
                    Vector2Int checkVector0 = new Vector2Int(crossX - 1, crossY);
                    Vector2Int checkVector1 = new Vector2Int(crossX , crossY);
                    if (!lineCrossLineResult.Contains(checkVector0))
                    {
                        lineCrossLineResult.Add(checkVector0);
                    }
                    if (!lineCrossLineResult.Contains(checkVector1))
                    {
                        lineCrossLineResult.Add(checkVector1);
                    }
                }
            }

            // Same sweep over horizontal grid lines with the inverse slope dx/dy. For a steep line
            // such as (0,0) to (1,3), the first pass yields only the corner at (1,2), so this pass
            // adds (0,0) and (1,3).
            float k_y = (1.0f) * (targetPoint.x - startPoint.x) / (targetPoint.y - startPoint.y); // 竖着获得线性系统并再求一遍
            // 如果存在交叉的点获得这点更直观的形式
            for (crossY = yMin + 1; crossY <= yMax; crossY++)
            {
                // x of the segment at the grid line y = crossY.
                float crossXFloat = k_y * (crossY - (startPoint.y + pointOffset)) + (startPoint.x + pointOffset);
                // Corner test as in the first pass, adding the four tiles around the corner.
                if (Math.Abs(crossXFloat - Mathf.RoundToInt(crossXFloat)) < 0.01f)
                {
                    //floatY类似于9.999986结果 实际等于10 获得具体结果的整数值
                    crossX = Mathf.RoundToInt(crossXFloat);

                    //交点周围2*2范围内的4个格子
                    for (int i = crossX - 1; i <= crossX; i++)
                    {
                        for (int j = crossY - 1; j <= crossY; j++)
                        {
                            Vector2Int nowVector = new Vector2Int(i, j);
                            if (!lineCrossLineResult.Contains(nowVector))
                            {
                                lineCrossLineResult.Add(nowVector);
                            }
                        }
                    }

                }
                else
                {
                    // 不交叉
                    // 最多两个点的时候就3列来说 左右各一个分列1-0 + 0+1 
                    crossX = Mathf.FloorToInt(crossXFloat);
                    // Adds the tiles below and above the grid line in column floor(x).
                    for (int j = crossY - 1; j <= crossY; j++)
                    {
                        Vector2Int checkVector1 = new Vector2Int(crossX, j);
                        if (!lineCrossLineResult.Contains(checkVector1))
                        {
                            lineCrossLineResult.Add(checkVector1);
                        }
                    }
                }
            }
        }
        return lineCrossLineResult;
	}
}
