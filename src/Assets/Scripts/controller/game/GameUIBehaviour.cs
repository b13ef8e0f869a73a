/*
 * Runs keyed per-frame UI handlers, but only while GameController reports that a game is in
 * progress. Also converts between the mouse position, map grid cells, world space and the main
 * canvas, handing the grid math to the MapController singleton.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameUIBehaviour : MonoBehaviour
{

    private Dictionary<string, UpdateFrameEventHandler> _updateDic;

    void Start()
    {
        if (_updateDic == null)
        {
            _updateDic = new Dictionary<string, UpdateFrameEventHandler>();
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Outside a game the handlers are skipped entirely, so none of them sees those frames.
        if (GameController.GetInstance().IsInGame())
        {
            foreach (KeyValuePair<string, UpdateFrameEventHandler> item in _updateDic)
            {
                item.Value.Invoke();
            }
        }
    }



    /// <summary>
    /// Creating the dictionary here too lets handlers be registered before Start. A duplicate key
    /// throws.
    /// </summary>
    public void AddUpdateFrameHandler(string key, UpdateFrameEventHandler handler)
    {
        if (_updateDic == null)
        {
            _updateDic = new Dictionary<string, UpdateFrameEventHandler>();
        }
        Debug.Log("AddUpdateFrameHandler Key:" + key);
        _updateDic.Add(key, handler);
    }

    public void RemoveUpdateFrameHandler(string key)
    {
        _updateDic.Remove(key);
    }

    /// <summary>
    /// 坐标转换 屏幕坐标系转Grid坐标系
    /// </summary>
    public Vector2Int GetTouchPosInGrid()
    {
        // Mouse pixels go to world space through the main camera, then the map turns the world
        // point into a cell.
        Vector3 position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        return SingleController<MapController>.GetInstance().GetGridPosByWordPos(position);
    }


    /// <summary>
    /// 坐标转换 Grid坐标系转世界坐标系
    /// </summary>
    public Vector3 GetPosInWord(Vector3Int gridPos)
    {
        return SingleController<MapController>.GetInstance().GetPosInWordByTilePos(gridPos);
    }

    public Vector3 GetPosInWord(Vector2Int gridPos)
    {
        return SingleController<MapController>.GetInstance().GetPosInWordByTilePos(gridPos);
    }

    public Vector2 GetTouchPosInCanvas()
    {
        Vector2 pos = Vector2.zero;

        // Passing null as the camera treats the canvas as a screen-space overlay. If the
        // conversion fails, the result falls back to Vector2.zero.
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(GameMainLayer._canvasA.transform as RectTransform, Input.mousePosition, null, out pos))
        {
            return pos;
        }
        return Vector2.zero;
    }


}
