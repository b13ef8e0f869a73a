/*
 * Drag-and-drop popup for moving items between the player's backpack and a facility's storage. A
 * PackPanel sits at the bottom and a BoxPanel at the top of a 652×492 background, and a
 * TouchDragBehaviour on that background reports touch down, drag and up. Touch down lifts the slot
 * icon under the finger onto the layer, and drag moves it. On release the item goes back, is
 * dropped on the map, moves to an empty slot, or swaps with the target's item, and both the panel
 * dictionaries and the data models are updated.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public class FacilityLayer : BasePopView
{
    private GameObject _layer;
    private PackPanel _packPanel;
    private BoxPanel _boxPanel;
    private Vector2 _touchPosInScreen;
    private Vector2 _touchDragOffsetInScreen; //拖动的偏移量
    /// <summary>
    /// _selectIndex is -1 when the press hit no slot; _selectType says whether the index belongs to
    /// PackPanel (Pack) or BoxPanel (Other).
    /// </summary>
    private int _selectIndex;           //触摸的格子下标
    /// <summary>
    /// Set by GetTouchUpResCtrl; -1 means the release missed every slot of both panels.
    /// </summary>
    private int _targetIndex;           //触摸的格子下标
    private ResPackCtrl _selectResCtrl;     //拖动中的资源Ctrl
    /// <summary>
    /// Holds the item displaced by a swap, and only while TouchUpHandler runs.
    /// </summary>
    private ResPackCtrl _targetResCtrl;
    private GameEnum.BackpackType _selectType;
    private GameEnum.BackpackType _targetType;
    /// <summary>
    /// May be null; TouchUpHandler then refuses every move and returns the held icon to its slot.
    /// </summary>
    private Facility _facility;

    private TouchDragBehaviour _touchDragBehaviour;
    public FacilityLayer(BasePopView parent, Facility facility = null) : base(parent, false)
    {
        _layer = MonoBehaviour.Instantiate(Resources.Load(ResourceName.PFB_NORMALPANELBG, typeof(GameObject)), ContentPanel.transform) as GameObject;
        // The background is sized before the two panels are anchored to its bottom and top edges.
        LayoutUtil.SetSize(_layer.transform, 652, 492);
        _packPanel = new PackPanel(_layer.transform);
        LayoutUtil.LayoutParentBottom(_packPanel.GetGameObject().transform, 0, 0);
        _boxPanel = new BoxPanel(_layer.transform, facility);
        LayoutUtil.LayoutParentTop(_boxPanel.GetGameObject().transform, 0, 0);

        _facility = facility;
        Init();
    }

    public void Init()
    {
        Transform closeBtnTransform = _layer.transform.Find("CloseBtn");
        closeBtnTransform.GetComponent<Button>().onClick.AddListener(OnCloseBtnClick);

        _touchDragBehaviour = _layer.AddComponent<TouchDragBehaviour>();
        _touchDragBehaviour.SetTouchDownHandler(TouchDownHandler);
        _touchDragBehaviour.SetTouchDragHandler(TouchDragHandler);
        _touchDragBehaviour.SetTouchUpHandler(TouchUpHandler);
    }

    //获取开始点击时的资源
    private ResPackCtrl GetTouchDownResCtrl(Vector2 vector2)
    {
        // The backpack is hit-tested before the box. Along with its result, this sets _selectIndex
        // and _selectType, and it returns null for an empty slot because unregistered indices have
        // no controller.
        int index = _packPanel.GetTouchIndexByPos(vector2);
        if (index != -1)
        {
            _selectIndex = index;
            _selectType = GameEnum.BackpackType.Pack;
            return _packPanel.GetResCtrlByIndex(index);
        }

        index = _boxPanel.GetTouchIndexByPos(vector2);
        if (index != -1)
        {
            _selectIndex = index;
            _selectType = GameEnum.BackpackType.Other;
            return _boxPanel.GetResCtrlByIndex(index);
        }
        _selectIndex = -1;
        return null;
    }

    

    //获取结束点击时的资源
    private ResPackCtrl GetTouchUpResCtrl(Vector2 vector2, ResPackCtrl exceptCtrl)
    {
        // Hit-tests in the same order as a touch down and records the target index and type
        // whether or not the slot holds an item.
        int index = _packPanel.GetTouchIndexByPos(vector2);       
        if (index != -1)
        {
            _targetIndex = index;
            _targetType = GameEnum.BackpackType.Pack;
            //存放进目标格子的资源，如果格子中有资源则交换资源
            ResPackCtrl res = _packPanel.GetResCtrlByIndex(index);
            // The held icon is still registered at its source index, so a release over its own
            // slot returns null and is handled as an empty target.
            if (res != exceptCtrl)
            {
                return res;
            }
            return null;
        }

        index = _boxPanel.GetTouchIndexByPos(vector2);
        if (index != -1)
        {
            _targetIndex = index;
            _targetType = GameEnum.BackpackType.Other;
            //存放进目标格子的资源，如果格子中有资源则交换资源
            ResPackCtrl res = _boxPanel.GetResCtrlByIndex(index);
            if (res != exceptCtrl)
            {
                return res;
            }
            return null;
        }
        _targetIndex = -1;
        return null;
    }

    #region 点击确认
    //点击确认
    private void OnConfirmClick()
    {
        //回初始
        Player player = PlayerController.GetInstance().Player;
        player.SetTilePos(Vector2Int.zero);
        player.SetViewPos(MapTool.GetViewPosByTileVector(Vector2Int.zero));
        player.SetRelife(true);
        player.ResetHp();
        EventController.TriggerEvent(EventName.RefreshPlayerHp);
        SingleController<MapController>.GetInstance().CheckRunningPanel2Person(player.TilePos);
        GameController.GetInstance().SetGamePause(false);

        Close();
    }

    #endregion

    #region 拖动放入格子
    //按下事件委托
    private void TouchDownHandler(Vector2 vector2)
    {
        Vector2 localPoint = Vector2.zero;
        // The press is converted into the layer's local space so the lifted icon can be placed
        // under the finger once it is reparented.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(_layer.GetComponent<RectTransform>(), vector2, null, out localPoint);
        ResPackCtrl touchResCtrl = GetTouchDownResCtrl(vector2);
        if (touchResCtrl != null)
        {
            _selectResCtrl = touchResCtrl;
            // Reparenting to _layer frees the icon from its slot so it can move over both panels,
            // while its dictionary entry stays at the source index until release.
            _selectResCtrl.GetUnityObj().transform.SetParent(_layer.transform);
            _selectResCtrl.GetUnityObj().transform.localPosition = localPoint;
        }
    }

    //拖动事件委托
    private void TouchDragHandler(Vector2 vector2)
    {
        _touchPosInScreen = vector2;
        Vector2 localPoint = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(_layer.GetComponent<RectTransform>(), _touchPosInScreen, null, out localPoint);
        if (_selectResCtrl != null)
        {
            _selectResCtrl.GetUnityObj().transform.localPosition = localPoint;
            // Making it the last sibling draws the dragged icon above the panels.
            _selectResCtrl.GetUnityObj().transform.SetAsLastSibling();
        }
    }

    //抬起事件委托
    private void TouchUpHandler(Vector2 vector2)
    {
        if (_selectResCtrl != null)
        {
            // The data-model item is read before any move, because later steps clear or overwrite
            // the source slot.
            Res selectRes = GetResByType2Index(_selectType, _selectIndex);
            if(_facility == null)
            {
                DebugPrintController.GetInstance().ShowPrint("错误", LogType.Log);
                SetResCtrl2IndexByType(_selectResCtrl, _selectIndex, _selectType);
                _selectResCtrl = null;
                return;
            }
            ResPackCtrl upResCtrl = GetTouchUpResCtrl(vector2, _selectResCtrl);
            // A release outside every slot but still inside the layer's rect sends the icon home;
            // a release outside the layer drops the item on the map.
            if(_targetIndex == -1) //无目标坐标，丢弃资源
            {
                if(IsTouchIn(vector2))
                {
                    SetResCtrl2IndexByType(_selectResCtrl, _selectIndex, _selectType);
                }
                else
                {
                    DropRes(selectRes);
                }
            }
            else if(upResCtrl != null)  //目标坐标存在资源，交换资源
            {
                _targetResCtrl = upResCtrl;
                Res targetRes = GetResByType2Index(_targetType, _targetIndex);
                //目标可接受原始格子的资源，原始格子可接受目标资源
                if (CanResPutTargetPos(targetRes, _selectType, _selectIndex) && CanResPutTargetPos(selectRes, _targetType, _targetIndex))
                {
                    // The views are moved first, and then both data models receive the two Res
                    // values read before the move.
                    SetResCtrl2IndexByType(_targetResCtrl, _selectIndex, _selectType);
                    SetResCtrl2IndexByType(_selectResCtrl, _targetIndex, _targetType);
                    SetIndexResByType(targetRes, _selectType, _selectIndex);
                    SetIndexResByType(selectRes, _targetType, _targetIndex);
                }
                else
                {
                    SetResCtrl2IndexByType(_selectResCtrl, _selectIndex, _selectType);
                }
            }
            else   //目标坐标不存在资源，判断目标坐标是否可接受原始格子的资源
            {
                // The source is cleared in view and data before the target is filled. For example,
                // releasing on the item's own slot 5 first unregisters 5 and then registers it
                // again, leaving it unchanged.
                if (CanResPutTargetPos(selectRes, _targetType, _targetIndex))
                {
                    SetResCtrl2IndexByType(null, _selectIndex, _selectType);
                    SetResCtrl2IndexByType(_selectResCtrl, _targetIndex, _targetType);
                    SetIndexResByType(null, _selectType, _selectIndex);
                    SetIndexResByType(selectRes, _targetType, _targetIndex);
                }
                else
                {
                    SetResCtrl2IndexByType(_selectResCtrl, _selectIndex, _selectType);
                }
            }
        }
        // These run on every release, including presses that picked nothing, so the quick bar and
        // shoot panel refresh each time.
        _selectResCtrl = null;
        _targetResCtrl = null;
        EventController.TriggerEvent(EventName.RefreshQuickBtn);
        EventController.TriggerEvent(EventName.RefreshShootPanel);
    }
    #endregion

    #region 点击关闭
    public void OnCloseBtnClick()
    {
        Close();
    }
    #endregion

    //根据类型设置格子
    private void SetResCtrl2IndexByType(ResPackCtrl packCtrl, int index, GameEnum.BackpackType packType)
    {
        // Any type other than Pack or Other falls through the switch and changes nothing.
        switch(packType)
        {
            case GameEnum.BackpackType.Pack: _packPanel.ResetResCtrlPos(packCtrl, index); break;
            case GameEnum.BackpackType.Other: _boxPanel.ResetResCtrlPos(packCtrl, index); break;
        }
    }

    //判断目标坐标是否可以接受指定资源
    private bool CanResPutTargetPos(Res res, GameEnum.BackpackType packType, int index)
    {
        //如果是goal的类型是装备栏
        if (packType == GameEnum.BackpackType.Equip)
        {
            if (res.GetResType() == GameEnum.ResType.Equipment)
            {
                Equipment equipment = res as Equipment;
                //帽子栏
                if (index == 0 && equipment.Cfg.EquipmentType == GameEnum.EquipmentType.Helmet)
                {
                    return true;
                }
                //衣服栏
                if (index == 1 && equipment.Cfg.EquipmentType == GameEnum.EquipmentType.Suit)
                {
                    return true;
                }
                //裤子栏
                if (index == 2 && equipment.Cfg.EquipmentType == GameEnum.EquipmentType.Legging)
                {
                    return true;
                }
                //鞋子栏
                if (index == 3 && equipment.Cfg.EquipmentType == GameEnum.EquipmentType.Boot)
                {
                    return true;
                }
            }
            return false;
        }
        //除了装备栏，都可以接受
        return true;
    }

    //将资源设置到格子上
    private void SetIndexResByType(Res res, GameEnum.BackpackType packType, int index)
    {
        // Pack writes go to the backpack model; every other type, Other included, is written to
        // the facility.
        if (packType == GameEnum.BackpackType.Pack)
        {
            SingleController<BackpackController>.GetInstance().GetModel().SetResByType2Index(res, packType, index);
        } else {
            _facility.SetResByIndex(index, res);
        }
    }

    //根据类型获取资源
    private Res GetResByType2Index(GameEnum.BackpackType packType, int index)
    {
        // Types other than Other and Pack yield null.
        if (packType == GameEnum.BackpackType.Other)
        {
            return _facility.GetResByIndex(index);
        }
        if (packType == GameEnum.BackpackType.Pack)
        {
            return SingleController<BackpackController>.GetInstance().GetModel().GetResByType2Index(packType, index);
        }
        return null;
    }

    //点击位置是否还在菜单内部
    private bool IsTouchIn(Vector2 vector2)
    {
        // The whole background rect counts, so a release over the layer but between slots returns
        // the item instead of dropping it.
        RectTransform rectTransform = _layer.GetComponent<RectTransform>();
        Rect rect = rectTransform.rect;
        Vector2 localPoint = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, vector2, null, out localPoint);
        if (rect.Contains(localPoint))
        {
            return true;
        }
        return false;
    }

    //丢弃资源
    private void DropRes(Res selectRes)
    {
        // The item is added to the map tile the player stands on before it leaves the source slot.
        Vector2Int playerPos = PlayerController.GetInstance().Player.TilePos;
        MapTile tile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(playerPos.x, playerPos.y);
        SingleController<MapController>.GetInstance().AddRes(selectRes, tile);
        // Data is cleared first, then the slot entry is unregistered; because the null reset
        // destroys nothing, DestroySelf removes the icon itself.
        SetIndexResByType(null, _selectType, _selectIndex);
        SetResCtrl2IndexByType(null, _selectIndex, _selectType);
        _selectResCtrl.DestroySelf();
        _selectResCtrl = null;
    }
}
