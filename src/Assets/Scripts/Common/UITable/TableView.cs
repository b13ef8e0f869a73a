/*
 * Runs a recycled scrolling list on a Unity UI ScrollRect. It loads a scroll view prefab, sizes
 * its content panel to hold every cell, and keeps cell controllers alive only for indexes whose
 * slots overlap the viewport. Callers must call the constructor, then InitTableView, then
 * SetCtrlHandler, and then ReloadTable. On each scroll, ValueChanged turns the normalized position
 * into a pixel offset and recomputes the half-open index range. Controllers outside that range are
 * hidden and pushed into a pool, and the controller handler is asked for each index that is still
 * missing; the handler can take pooled ones back through GetUnUsedCellCtrl.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class TableView : BaseView
{
    #region init params
    Vector2 _viewSize = new Vector2();
    Vector2 _cellSize = new Vector2();
    float _spacing;
    TableViewType _dirType;
    #endregion

    #region calc params
    /// <summary>
    /// Scrolled distance in pixels, measured from the top for vertical lists and from the left for
    /// horizontal ones; CalcCellIndexRange reads it.
    /// </summary>
    Vector2 _contentOffset = new Vector2();
    /// <summary>
    /// Content size minus viewport size along the scroll axis; ReloadTable clamps the content so
    /// this is never negative.
    /// </summary>
    float _totalScrollDistance;

    int _cellCount;
    int _maxShowCellCount;

    /// <summary>
    /// Length of the content along the scroll axis, never less than the viewport length.
    /// </summary>
    float _contentTotalViewSize;
    /// <summary>
    /// Last scroll position along the axis, which ReloadTable(true) restores.
    /// </summary>
    float _contentViewPos;

    /// <summary>
    /// _startIndex and _endIndex form a half-open range [start, end) of the cell indexes that
    /// should be shown.
    /// </summary>
    int _startIndex;
    int _endIndex;
    #endregion
    #region Content cell
    /// <summary>
    /// Maps each shown index to its controller.
    /// </summary>
    Dictionary<int, CellBaseCtrl> _usedCellCtrlDic;
    /// <summary>
    /// Hidden controllers waiting for reuse, handed out last-in-first-out.
    /// </summary>
    Stack<CellBaseCtrl> _unUsedCellCtrlPool;

    /// <summary>
    /// Collects keys during dictionary enumeration, because removing entries inside the foreach
    /// would throw.
    /// </summary>
    List<int> _tempCellCtrlList;

    TableCellAtIndexHandler _cellContentHandler;
    TableCellCtrlAtIndexHandler _cellCtrlHandler;
    TableCellCountHandler _cellCountHandler;
    #endregion

    private GameObject _viewPoint;
    private GameObject _contentPanel;
    ScrollRect _scrollRect;

    /// <summary>
    /// Expects the prefab to have a ScrollRect component and children at Viewport and
    /// Viewport/Content.
    /// </summary>
    public TableView(Transform parent)
    {
        _view = GameObject.Instantiate(Resources.Load(ResourceName.PFB_SCROLLVIEWPANEL, typeof(GameObject)), parent) as GameObject;
        _view.name = "_TableView";

        _scrollRect = _view.GetComponent<ScrollRect>();
        _viewPoint = _view.transform.Find("Viewport").gameObject;
        _contentPanel = _view.transform.Find("Viewport/Content").gameObject;
    }

    /// <summary>
    /// Resets the scroll position to zero and sizes the view; for example, a 500-high viewport with
    /// 100-high cells gives _maxShowCellCount 5 + 1 = 6.
    /// </summary>
    public void InitTableView(Vector2 viewSize, Vector2 cellSize, float spacing, TableViewType dir = TableViewType.Vertical)
    {
        _viewSize = viewSize;
        _cellSize = cellSize;
        _spacing = spacing;
        _dirType = dir;
        _contentViewPos = 0f;
        _contentOffset = Vector2.zero;

        if (_dirType == TableViewType.Vertical)
        {
            _maxShowCellCount = Mathf.CeilToInt(viewSize.y / cellSize.y) + 1;
        }
        else
        {
            _maxShowCellCount = Mathf.CeilToInt(viewSize.x / cellSize.x) + 1;
        }

        RectTransform viewRect = _view.GetComponent<RectTransform>();
        viewRect.sizeDelta = viewSize;
    }

    /// <summary>
    /// Allocates the collections that ReloadTable and the scroll callback use, so it must run
    /// before either of them.
    /// </summary>
    public void SetCtrlHandler(TableCellCtrlAtIndexHandler cellCtrlHandler, TableCellCountHandler cellCountHandler)
    {
        _usedCellCtrlDic = new Dictionary<int, CellBaseCtrl>();
        _unUsedCellCtrlPool = new Stack<CellBaseCtrl>();
        _tempCellCtrlList = new List<int>();

        _cellCtrlHandler = cellCtrlHandler;
        _cellCountHandler = cellCountHandler;

        _scrollRect.onValueChanged.AddListener(ValueChanged);
    }

    /// <summary>
    /// For example, 3 cells 100 high with spacing 10 give a content height of 300 + 2 * 10 = 320;
    /// spacing is only added between cells.
    /// </summary>
    public void ReloadTable(bool isKeepOffset = false)
    {
        _cellCount = _cellCountHandler();
        Debug.Log("ReloadTable : _cellCount:" + _cellCount);

        if (_dirType == TableViewType.Vertical)
        {
            _contentTotalViewSize = _cellCount * _cellSize.y;
            if (_cellCount >= 1)
            {
                _contentTotalViewSize += (_cellCount - 1) * _spacing;
            }
            // Filling at least the viewport keeps _totalScrollDistance from going negative.
            if (_contentTotalViewSize < (_viewSize.y))
            {
                _contentTotalViewSize = _viewSize.y;
            }

            //update content size
            RectTransform recTransform = _contentPanel.GetComponent<RectTransform>();
            // The cross axis takes the cell width, and the scroll axis takes the computed length.
            recTransform.sizeDelta = new Vector2(_cellSize.x, _contentTotalViewSize);
            // With isKeepOffset, the content goes back to the last scroll position; otherwise it
            // snaps to the top.
            if (isKeepOffset)
            {
                LayoutUtil.LayoutParentTop(_contentPanel.transform, _contentViewPos, 0f);
            }
            else
            {
                LayoutUtil.LayoutParentTop(_contentPanel.transform, 0f, 0f);
            }

            _totalScrollDistance = _contentTotalViewSize - _viewSize.y;
        }
        else
        {
            _contentTotalViewSize = _cellCount * _cellSize.x;
            if (_cellCount >= 1)
            {
                _contentTotalViewSize += (_cellCount - 1) * _spacing;
            }
            if (_contentTotalViewSize < (_viewSize.x))
            {
                _contentTotalViewSize = _viewSize.x;
            }

            //update content size
            RectTransform recTransform = _contentPanel.GetComponent<RectTransform>();
            recTransform.sizeDelta = new Vector2(_contentTotalViewSize, _cellSize.y);
            if (isKeepOffset)
            {
                LayoutUtil.LayoutParentLeft(_contentPanel.transform, _contentViewPos, 0f);
            }
            else
            {
                LayoutUtil.LayoutParentLeft(_contentPanel.transform, 0f, 0f);
            }

            _totalScrollDistance = _contentTotalViewSize - _viewSize.x;
        }

        //calc cellIndex range
        CalcCellIndexRange();
        Debug.Log("_startIndex:" + _startIndex + ",_endIndex:" + _endIndex);

        //update
        ReloadCellsViewByCtrl();
    }

    /// <summary>
    /// A Unity ScrollRect reports y = 1 at the top, so y is inverted; for example, a total distance
    /// of 220 at y = 0.25 gives an offset of 165.
    /// </summary>
    void ValueChanged(Vector2 offset)
    {
        _contentOffset.x = _totalScrollDistance * offset.x;
        _contentOffset.y = _totalScrollDistance * (1f - offset.y);

        if (_dirType == TableViewType.Vertical)
        {
            _contentViewPos = _contentOffset.y;
        }
        else
        {
            _contentViewPos = _contentOffset.x;
        }
        //calc cellIndex range
        CalcCellIndexRange();

        RefreshCellsViewByCtrl();
    }

    /// <summary>
    /// Works incrementally: controllers still in range stay untouched, unlike
    /// ReloadCellsViewByCtrl.
    /// </summary>
    void RefreshCellsViewByCtrl()
    {
        RecycleNoUseCellCtrl();
        RefreshNewCellCtrlInRange();
    }

    /// <summary>
    /// Hides every shown controller and pools it, leaving _usedCellCtrlDic empty.
    /// </summary>
    void RecycleAllCellCtrl()
    {
        foreach (var item in _usedCellCtrlDic)
        {
            _unUsedCellCtrlPool.Push(item.Value);
            item.Value.GetGameObject().SetActive(false);
            _tempCellCtrlList.Add(item.Key);
        }
        foreach (var item in _tempCellCtrlList)
        {
            _usedCellCtrlDic.Remove(item);
        }
        _tempCellCtrlList.Clear();
    }

    void RecycleNoUseCellCtrl()
    {
        foreach (KeyValuePair<int, CellBaseCtrl> item in _usedCellCtrlDic)
        {
            // Also drops indexes at or beyond the current count, which covers a list that has
            // shrunk.
            if (item.Key >= _cellCount||(item.Key < _startIndex || item.Key >= _endIndex)) {
                _unUsedCellCtrlPool.Push(item.Value);
                item.Value.GetGameObject().SetActive(false);
                _tempCellCtrlList.Add(item.Key);
            }
        }
        foreach (var item in _tempCellCtrlList) {
            _usedCellCtrlDic.Remove(item);
        }
        _tempCellCtrlList.Clear();
    }

    /// <summary>
    /// Runs after a data reload, when an index may now stand for different data, so every cell is
    /// rebuilt.
    /// </summary>
    void ReloadCellsViewByCtrl()
    {
        RecycleAllCellCtrl();
        RefreshNewCellCtrlInRange();
    }

    /// <summary>
    /// Asks the handler only for indexes that have no entry or a null entry, and activates the
    /// controller it returns.
    /// </summary>
    void RefreshNewCellCtrlInRange()
    {
        for (int i = _startIndex; i < _endIndex; i++)
        {
            if (i < _cellCount)
            {
                //if no cell record
                if (!_usedCellCtrlDic.ContainsKey(i)||_usedCellCtrlDic[i]==null)
                {
                    var ctrl = _cellCtrlHandler(this, i);
                    ctrl.GetGameObject().SetActive(true);
                    _usedCellCtrlDic[i] = ctrl;
                    if (_dirType == TableViewType.Vertical)
                    {
                        // Cells are placed downward from the top; for example, index 3 with cells
                        // 100 high and spacing 10 sits at y = -330.
                        float setOffsetY = -1 * (_cellSize.y + _spacing) * i;
                        LayoutUtil.LayoutParentTop(ctrl.GetGameObject().transform, 0f, setOffsetY);
                    }
                    else
                    {
                        float setOffsetX = (_cellSize.x + _spacing) * i;
                        LayoutUtil.LayoutParentLeft(ctrl.GetGameObject().transform, setOffsetX, 0f);
                    }
                }
            }
        }
    }

    /// <summary>
    /// For example, with offset 165, a viewport 200 high, cells 100 high, spacing 10 and 10 cells:
    /// start = floor(165/110) = 1 and end = ceil(365/110) = 4, so cells 1 to 3 are shown.
    /// </summary>
    void CalcCellIndexRange()
    {
        float minPos = 0f;
        float maxPos = 0f;
        if (_dirType == TableViewType.Vertical)
        {
            minPos = _contentOffset.y;
            maxPos = _contentOffset.y + _viewSize.y;

            // Clamps the visible end to the content length so it cannot reach past the last slot.
            if (maxPos > _contentTotalViewSize)
            {
                maxPos = _contentTotalViewSize;
            }

            _startIndex = Mathf.FloorToInt(minPos / (_cellSize.y + _spacing));
            if (_startIndex < 0)
            {
                _startIndex = 0;
            }
            _endIndex = Mathf.CeilToInt(maxPos / (_cellSize.y + _spacing));
            // With zero cells, end becomes 0 and no cell is created.
            if (_endIndex > _cellCount)
            {
                _endIndex = _cellCount;
            }
        }
        else
        {
            minPos = _contentOffset.x;
            maxPos = _contentOffset.x + _viewSize.x;

            if (maxPos > _contentTotalViewSize)
            {
                maxPos = _contentTotalViewSize;
            }
            _startIndex = Mathf.FloorToInt(minPos / (_cellSize.x + _spacing));
            if (_startIndex < 0)
            {
                _startIndex = 0;
            }
            _endIndex = Mathf.CeilToInt(maxPos / (_cellSize.x + _spacing));
            if (_endIndex > _cellCount)
            {
                _endIndex = _cellCount;
            }
        }
    }

    /// <summary>
    /// Returns null when the pool is empty, so the handler must then build a new controller.
    /// </summary>
    public CellBaseCtrl GetUnUsedCellCtrl()
    {
        if (_unUsedCellCtrlPool.Count > 0)
        {
            return _unUsedCellCtrlPool.Pop();
        }

        return null;
    }

    /// <summary>
    /// Returns the panel whose size ReloadTable sets and which scrolling moves.
    /// </summary>
    public GameObject GetContentPanel()
    {
        return _contentPanel;
    }
}

/// <summary>
/// Wraps one cell's GameObject; only subclasses can set _cell, so the base constructor leaves it
/// null.
/// </summary>
public class CellBaseCtrl
{
    protected GameObject _cell;

    public CellBaseCtrl() { }

    public GameObject GetGameObject() { return _cell; }
}
