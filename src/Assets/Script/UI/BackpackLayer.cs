/*
 * Hosts the inventory popup: a framed layer holding pack, quick, equip and craft panels, with one
 * drag gesture that moves item icons between any of their slots. Touch down finds the slot under
 * the finger, records its type and index, and lifts that icon onto the layer; drag makes the icon
 * follow the finger. Touch up either puts the icon back, drops the item onto the player's map
 * tile, swaps it with another item, or moves it into an empty slot, updating both the panels'
 * icons and the backpack model. The player's resources are checked again after every release.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class BackpackLayer : BasePopView {
    private GameObject _layer;
    private PackPanel _packPanel;
    private CraftPanel _craftPanel;
    private EquipPanel _equipPanel;
    private QuickPanel _quickPanel;

    private Vector2 _touchPosInScreen;
    private Vector2 _touchDragOffsetInScreen;
    /// <summary>
    /// Slot index and panel type picked on touch down; _selectIndex is -1 when the touch hit no
    /// slot.
    /// </summary>
    private int _selectIndex;
    /// <summary>
    /// Slot index and panel type under the release point; _targetIndex is -1 when the release was
    /// over no slot.
    /// </summary>
    private int _targetIndex;
    private ResPackCtrl _selectResCtrl;
    private ResPackCtrl _targetResCtrl;
    private GameEnum.BackpackType _selectType;
    private GameEnum.BackpackType _targetType;
    private TouchDragBehaviour _touchDragBehaviour;
    public BackpackLayer(BasePopView parent) : base(parent,false) {
        _layer = GameObject.Instantiate(Resources.Load(ResourceName.PFB_NORMALPANELBG, typeof(GameObject)),ContentPanel.transform) as GameObject;
        LayoutUtil.SetSize(_layer.transform,652,492);
        _packPanel = new PackPanel(_layer.transform);
        // The pack panel is placed 79 units up from the bottom, above the quick panel at offset 0;
        // equip goes to the top left and craft to the top right.
        LayoutUtil.LayoutParentBottom(_packPanel.GetGameObject().transform,0,79);
        _quickPanel = new QuickPanel(_layer.transform);
        LayoutUtil.LayoutParentBottom(_quickPanel.GetGameObject().transform,0,0);
        _equipPanel = new EquipPanel(_layer.transform);
        LayoutUtil.LayoutParentLeftTop(_equipPanel.GetGameObject().transform,0,0);
        _craftPanel = new CraftPanel(_layer.transform);
        LayoutUtil.LayoutParentRightTop(_craftPanel.GetGameObject().transform,0,0);

        Init();
        InitBg();
    }

    public void Init() {
        Button closeBtn = _layer.transform.Find("CloseBtn").GetComponent<Button>();
        closeBtn.onClick.AddListener(OnCloseBtnClick);
        // One gesture calls down, drag and up in turn, and TouchUpHandler relies on the selection
        // fields that TouchDownHandler set.
        _touchDragBehaviour = _layer.AddComponent<TouchDragBehaviour>();
        _touchDragBehaviour.SetTouchDownHandler(TouchDownHandler);
        _touchDragBehaviour.SetTouchDragHandler(TouchDragHandler);
        _touchDragBehaviour.SetTouchUpHandler(TouchUpHandler);

    }

    /// <summary>
    /// Checks the panels in a fixed order (pack, quick, equip, craft) and stops at the first slot
    /// containing the point. It sets _selectIndex and _selectType as a side effect; a hit on an
    /// empty slot still sets them but returns null.
    /// </summary>
    private ResPackCtrl GetTouchDownResCtrl(Vector2 vector2) {
        int packIndex = _packPanel.GetTouchIndexByPos(vector2);
        if (packIndex != -1) {
            //背包
            _selectIndex = packIndex;
            _selectType = GameEnum.BackpackType.Pack;
            return _packPanel.GetResCtrlByIndex(packIndex);
        }
        int quickIndex = _quickPanel.GetTouchIndexByPos(vector2);
        if (quickIndex != -1) {
            _selectIndex = quickIndex;
            _selectType = GameEnum.BackpackType.Quick;
            return _quickPanel.GetResCtrlByIndex(quickIndex);
        }
        int equipIndex = _equipPanel.GetTouchIndexByPos(vector2);
        if (equipIndex != -1) {
            //装备栏
            _selectIndex = equipIndex;
            _selectType = GameEnum.BackpackType.Equip;
            return _equipPanel.GetResCtrlByIndex(equipIndex);
        }
        int craftIndex = _craftPanel.GetTouchIndexByPos(vector2);
        if (craftIndex != -1) {
            //制作栏
            _selectIndex = craftIndex;
            _selectType = GameEnum.BackpackType.Craft;
            return _craftPanel.GetResCtrlByIndex(craftIndex);
        }
        // _selectType keeps its old value here; only the index marks the miss.
        _selectIndex = -1;
        return null;
    }

    /// <summary>
    /// Same panel order as the touch-down lookup, but writes _targetIndex and _targetType. Returns
    /// null both for an empty slot and for the slot still listing exceptCtrl, the dragged icon.
    /// Releasing over the icon's own slot therefore reaches the empty-slot branch of
    /// TouchUpHandler, which clears that index and fills it again with the same item.
    /// </summary>
    private ResPackCtrl GetTouchUpResCtrl(Vector2 vector2,ResPackCtrl exceptCtrl) {
        int packIndex = _packPanel.GetTouchIndexByPos(vector2);
        if (packIndex != -1) {
            //背包
            _targetIndex = packIndex;
            _targetType = GameEnum.BackpackType.Pack;
            ResPackCtrl result = _packPanel.GetResCtrlByIndex(packIndex);
            if (result != exceptCtrl) {
                return result;
            }
            return null;
        }
        int quickIndex = _quickPanel.GetTouchIndexByPos(vector2);
        if (quickIndex != -1) {
            _targetIndex = quickIndex;
            _targetType = GameEnum.BackpackType.Quick;
            ResPackCtrl result = _quickPanel.GetResCtrlByIndex(quickIndex);
            if (result != exceptCtrl) {
                return result;
            }
            return null;
        }
        int equipIndex = _equipPanel.GetTouchIndexByPos(vector2);
        if (equipIndex != -1) {
            //装备
            _targetIndex = equipIndex;
            _targetType = GameEnum.BackpackType.Equip;
            ResPackCtrl result = _equipPanel.GetResCtrlByIndex(equipIndex);
            if (result != exceptCtrl) {
                return result;
            }
            return null;
        }
        int craftIndex = _craftPanel.GetTouchIndexByPos(vector2);
        if (craftIndex != -1) {
            //制作栏
            _targetIndex = craftIndex;
            _targetType = GameEnum.BackpackType.Craft;
            ResPackCtrl result = _craftPanel.GetResCtrlByIndex(craftIndex);
            if (result != exceptCtrl) {
                return result;
            }
            return null;
        }
        // _targetType keeps its old value; only the index marks the miss.
        _targetIndex = -1;
        return null;
    }

    /// <summary>
    /// The screen point is converted into the layer's local space with a null camera, so the lifted
    /// icon sits under the finger. Reparenting takes the icon out of its slot container, but the
    /// panel still lists it at the old index until touch up.
    /// </summary>
    private void TouchDownHandler(Vector2 vector2) {
        Vector2 localPos = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(_layer.GetComponent<RectTransform>(),vector2, null, out localPos);
        ResPackCtrl touchResCtrl = GetTouchDownResCtrl(vector2);
        if (touchResCtrl != null) {
            _selectResCtrl = touchResCtrl;
            _selectResCtrl.GetUnityObj().transform.SetParent(_layer.transform);
            _selectResCtrl.GetUnityObj().transform.localPosition  = localPos;
        }
        else {
        }
    }

    private void TouchDragHandler(Vector2 vector2) {
        _touchPosInScreen = vector2;
        Vector2 localPos = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(_layer.GetComponent<RectTransform>(),_touchPosInScreen, null, out localPos);

        if (_selectResCtrl != null) {
            _selectResCtrl.GetUnityObj().transform.localPosition  = localPos;
            // Moving the icon to last sibling draws it above the panels while it is dragged.
            _selectResCtrl.GetUnityObj().transform.SetAsLastSibling();
        }
    }

    private void TouchUpHandler(Vector2 vector2) {
        if (_selectResCtrl != null) {
            // The model entry is read before any change, using the touch-down type and index.
            Res selectRes = SingleController<BackpackController>.GetInstance().GetModel().GetResByType2Index(_selectType,_selectIndex);
            ResPackCtrl upResCtrl = GetTouchUpResCtrl(vector2,_selectResCtrl);
            // Release over no slot: inside the frame the icon returns to its old slot and the
            // model is left as it was; outside the frame the item is dropped onto the map.
            if (_targetIndex == -1) {
                //用户没有拖拽货物到任何一个格子处,逻辑类：是否放生了任何格子改变，？背包类：直接放在原来的地方
                //View类：查看是否仍在layer范围内
                if (IsTouchIn(vector2)) {
                    SetResCtrl2IndexByType(_selectResCtrl,_selectIndex,_selectType);
                }
                else {
                    DropRes(selectRes);
                }
            }
            else if (upResCtrl != null) {
                //用户在格子内放生交换
                _targetResCtrl = upResCtrl;
                Res targetRes = SingleController<BackpackController>.GetInstance().GetModel().GetResByType2Index(_targetType,_targetIndex);
                if (CanResPutTargetPos(targetRes,_selectType,_selectIndex) && CanResPutTargetPos(selectRes,_targetType,_targetIndex)) {
                // Icons and model entries are both swapped, so the view and the data stay matched.
                SetResCtrl2IndexByType(_targetResCtrl,_selectIndex,_selectType);
                SetResCtrl2IndexByType(_selectResCtrl,_targetIndex,_targetType);

                SingleController<BackpackController>.GetInstance().GetModel().SetResByType2Index(targetRes,_selectType,_selectIndex);
                SingleController<BackpackController>.GetInstance().GetModel().SetResByType2Index(selectRes,_targetType,_targetIndex);
                } else {
                SetResCtrl2IndexByType(_selectResCtrl,_selectIndex,_selectType);
                }
                //逻辑类：修改交换双方位置信息
                //背包类：交换双方数组位置
            }
            else {
                // The target slot is empty or is the icon's own slot: the source is cleared in
                // panel and model before the item is placed at the target.
                if (CanResPutTargetPos(selectRes,_targetType,_targetIndex)) {
                SetResCtrl2IndexByType(null,_selectIndex,_selectType);
                SetResCtrl2IndexByType(_selectResCtrl,_targetIndex,_targetType);
                SingleController<BackpackController>.GetInstance().GetModel().SetResByType2Index(null,_selectType,_selectIndex);
                SingleController<BackpackController>.GetInstance().GetModel().SetResByType2Index(selectRes,_targetType,_targetIndex);
                } else {
                    SetResCtrl2IndexByType(_selectResCtrl,_selectIndex,_selectType);
                }
            }

        }
        // Selection is cleared after every release, including one where touch down hit nothing.
        _selectResCtrl = null;
        _targetResCtrl = null;
        PlayerController.GetInstance().Player.CheckPlayerRes();
    }

    public void OnCloseBtnClick() {
        Close();
    }

    /// <summary>
    /// Sends the placement to the panel matching packType; a type with no case does nothing.
    /// </summary>
    private void SetResCtrl2IndexByType(ResPackCtrl packCtrl,int index,GameEnum.BackpackType packType) {
        switch(packType) {
            case GameEnum.BackpackType.Pack: {
                _packPanel.ResetResCtrlPos(packCtrl,index);
            }
            break;
            case GameEnum.BackpackType.Quick: {
                _quickPanel.ResetResCtrlPos(packCtrl,index);
            }
            break;
            case GameEnum.BackpackType.Equip: {
                _equipPanel.ResetResCtrlPos(packCtrl,index);
            }
            break;
            case GameEnum.BackpackType.Craft: {
                _craftPanel.ResetResCtrlPos(packCtrl,index);
            }
            break;
        }
    }

    /// <summary>
    /// Only the equip panel restricts items: index 0 takes a helmet, 1 a suit, 2 a legging and 3 a
    /// boot, and it refuses any other pairing or any item that is not equipment. Every other panel
    /// type accepts any item.
    /// </summary>
    private bool CanResPutTargetPos(Res res,GameEnum.BackpackType packType,int index) {
        //装备栏判断逻辑
        if (packType == GameEnum.BackpackType.Equip) {
            if (res.GetResType() == GameEnum.ResType.Equipment) {
                Equipment equipment = res as Equipment;
                if (index == 0 &&  equipment.Cfg.EquipmentType == GameEnum.EquipmentType.Helmet) {
                    return true;
                }
                if (index == 1 &&  equipment.Cfg.EquipmentType == GameEnum.EquipmentType.Suit) {
                    return true;
                }
                if (index == 2 &&  equipment.Cfg.EquipmentType == GameEnum.EquipmentType.Legging) {
                    return true;
                }
                if (index == 3 &&  equipment.Cfg.EquipmentType == GameEnum.EquipmentType.Boot) {
                    return true;
                }
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// True when the screen point, converted into the layer's local space, falls inside the layer's
    /// rect.
    /// </summary>
    private bool IsTouchIn(Vector2 vector2) {
        RectTransform rect = _layer.GetComponent<RectTransform>();
        Rect viewRect = rect.rect;
        //仍在UI界面内
        Vector2 inputPos = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rect,vector2, null, out inputPos);
        if (viewRect.Contains(inputPos)) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Adds the item to the map tile at the player's tile position, empties the source slot in
    /// model and panel, and destroys the lifted icon.
    /// </summary>
    private void DropRes(Res selectRes) {
        Vector2Int tilePos = PlayerController.GetInstance().Player.TilePos;
        MapTile mapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(tilePos.x,tilePos.y);
        SingleController<MapController>.GetInstance().AddRes(selectRes,mapTile);
        SingleController<BackpackController>.GetInstance().GetModel().SetResByType2Index(null,_selectType,_selectIndex);
        SetResCtrl2IndexByType(null,_selectIndex,_selectType);
        _selectResCtrl.DestroySelf();
        _selectResCtrl = null;
    }

}
