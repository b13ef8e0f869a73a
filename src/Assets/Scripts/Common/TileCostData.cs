/*
 * Per-tile record for a path search, holding the predecessor tile and the G, H and F costs of
 * reaching this tile. RefreshTileCost checks that the step between this tile and a neighbour is
 * walkable and computes the step cost and heuristic. It overwrites the record when forced or when
 * the new G is lower.
 */
using UnityEngine;

/// <summary>
/// 路径记录格子数据
/// </summary>
public class TileCostData {
    private Vector2Int _curTile;
    private Vector2Int _preTile;
    // 路径:到达这个格子的路径代价
    private int _roadCostF;
    private int _roadCostG;
    private int _roadCostH;
    private int _roadCost;
    public TileCostData(Vector2Int curTile) {
        this._curTile = curTile;
        // A predecessor equal to the tile itself means no predecessor has been set yet.
        this._preTile = curTile;
        _roadCostF = 0;
        _roadCostG = 0;
        _roadCostH = 0;
        _roadCost = 0;
    }
    public Vector2Int PreTile {
        get { return _preTile; }
        set { _preTile = value; }
    }
    public int RoadCostG {
        get { return _roadCostG; }
    }
    /// <summary>
    /// 是否刷新成功
    /// </summary>
    /// <param name="preTile"></param>
    /// <param name="preRoadCostG">到达前一个格子的路径代价</param>
    /// <returns></returns>
    public bool RefreshTileCost(Vector2Int preTile, int preRoadCostG, bool isForce = false) {
        MapModel mapModel = SingleController<MapController>.GetInstance().GetModel();
        if (mapModel.CanWalk(_curTile, preTile)) {
            int roadCostG = CalcRoadCost_G(preTile, preRoadCostG);
            int roadCostH = CalcRoadCost_H(preTile);
            // 如果强制刷新，或者 g 代价更小
            if (isForce || (!isForce && roadCostG < this._roadCostG)) {
                this._roadCostG = roadCostG;
                this._roadCostH = roadCostH;
                this._roadCostF = roadCostG + roadCostH;
                this._preTile = preTile;
            }
            return true;
        }
        return false;
    }
    public int CalcRoadCost_G(Vector2Int nextTileVector, int preRoadCostG) {
        // 横向或纵向的情况
        if (MapTool.GetDistanceByXY(this._curTile, nextTileVector) == 1) {
            MapTile curMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(this._curTile.x, this._curTile.y);
            if (curMapTile == null) {
                return int.MaxValue;
            }
            // With RoadCost fixed at 10, a straight step adds 100, so a predecessor G of 100 gives
            // 200; the diagonal branch adds 140 instead, and an unloaded tile or any other
            // distance yields int.MaxValue.
            return preRoadCostG + curMapTile.RoadCost * 10;
        }
        // 对角线的情况
        else if (MapTool.GetDistanceByXY(this._curTile, nextTileVector) == 2) {
            MapTile curMapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(this._curTile.x, this._curTile.y);
            if (curMapTile == null) {
                return int.MaxValue;
            }
            return preRoadCostG + curMapTile.RoadCost * 14;
        }
        return int.MaxValue;
    }

    public int CalcRoadCost_H(Vector2Int nextTile) {
        // Manhattan distance times 10 times NormalRoadCost; with the default of 1, a tile two
        // columns and one row away gives 30.
        return MapTile.NormalRoadCost * 10 * (Mathf.Abs(this._curTile.x - nextTile.x) + Mathf.Abs(this._curTile.y - nextTile.y));
    }
}
