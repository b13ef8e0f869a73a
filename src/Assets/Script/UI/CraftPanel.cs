/*
 * Shows the craft grid: slot containers found by name, each holding at most one item icon tracked
 * by slot index. Icons are built from the backpack model's craft entries when the panel is created
 * and rebuilt after each successful conversion event. The convert button sends the ids in slots 0
 * to 3 to the backpack controller, with -1 for empty slots. The backpack popup uses the hit-test,
 * lookup and placement methods to move icons during drags.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class CraftPanel: BaseView {

    private const int resCount = GameEnum.ConstValue.CraftPackCount;
    private Transform[] _resContainer;
    /// <summary>
    /// Maps a slot index to the icon shown there; an index missing from the map means the slot is
    /// empty.
    /// </summary>
    private Dictionary<int,ResPackCtrl> _resCtrlDic;
    public CraftPanel(Transform parent) {
        _view = GameObject.Instantiate(Resources.Load(ResourceName.PFB_CRAFTPANEL, typeof(GameObject)),parent.transform) as GameObject;
        _resCtrlDic = new Dictionary<int, ResPackCtrl>();
        _resContainer = new Transform[resCount];
        for (int i = 0;i < resCount;i++) {
            _resContainer[i] = _view.transform.Find("Res_" + i);
        }
        InitBtn();
        InitRes();
        EventController.RegisterEventHandler(EventName.ConvertResSuccess,RefreshAll);
    }
    private void InitBtn() {
        Button btn = _view.transform.Find("Button").GetComponent<Button>();
        btn.onClick.AddListener(OnConvertBtnClick);
    }
    
    /// <summary>
    /// Walks every slot, not just filled ones, so slots the model no longer fills lose their icon.
    /// </summary>
    private void InitRes() {
       Dictionary<int,Res>  craftRes = SingleController<BackpackController>.GetInstance().GetModel().GetCraftRes();
        for (int i = 0;i < resCount;i++) {
            if (craftRes.ContainsKey(i)) {
                //有物品
                Res res = craftRes[i];
                RefreshItem(i,res);
            } else {
                RefreshItem(i,null);
            }
        }
    }

    /// <summary>
    /// A null res destroys and forgets any icon at the index; otherwise the existing icon is
    /// reused, or a new one is created and placed in the slot.
    /// </summary>
    private void RefreshItem(int index,Res res) {
        if (res == null) {
            if (_resCtrlDic.ContainsKey(index)) {
                    _resCtrlDic[index].DestroySelf();
                    _resCtrlDic.Remove(index);   
                }
                return;
        }
        if (_resCtrlDic.ContainsKey(index)) {
            _resCtrlDic[index].Refresh(res);
        }
        else {
            ResPackCtrl resCtrl = new ResPackCtrl();
            resCtrl.Refresh(res);
            _resCtrlDic.Add(index,resCtrl);
            ResetResCtrlPos(resCtrl,index);
        }
    }

    /// <summary>
    /// Null only removes the map entry and leaves the icon object alone, which drags rely on when
    /// an icon moves elsewhere. Otherwise the icon is reparented into the slot at unit scale,
    /// centered, and replaces whatever entry the index had.
    /// </summary>
    public void ResetResCtrlPos(ResPackCtrl packCtrl,int index) {
        if (packCtrl == null) {
            if (_resCtrlDic.ContainsKey(index)) {
                _resCtrlDic.Remove(index);
            }
            return;
        }
        GameObject resObj = packCtrl.GetUnityObj();
        resObj.transform.SetParent(GetResContainerByIndex(index));
        resObj.transform.localScale = Vector3.one;
        LayoutUtil.LayoutParentCenter(resObj.transform,0,0);
        _resCtrlDic[index] = packCtrl;
    }

    /// <summary>
    /// Indexes outside 0 to resCount-1 return null.
    /// </summary>
    private Transform GetResContainerByIndex(int index) {
        if (index >= 0 && index < resCount) {
            return _resContainer[index];
        }
        return null;
    }
    public int GetTouchIndexByPos(Vector2 vector2) {
        for (int i = 0; i < resCount; i++) {
            RectTransform rect = _resContainer[i].GetComponent<RectTransform>();
            Rect viewRect = rect.rect;
            Vector2 inputPos = Vector2.zero;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rect,vector2, null, out inputPos);
            if (viewRect.Contains(inputPos)) {
                Debug.Log("点击了 " + i);
                return i;
            }
        }
        
        return -1;
    }

    public ResPackCtrl GetResCtrlByIndex(int index) {
        if (_resCtrlDic.ContainsKey(index)) {
            return _resCtrlDic[index];
        }
        return null;
    }

    #region handler
    private void OnConvertBtnClick() {
        // The key always has four entries in slot order; ids 5 and 7 in slots 0 and 2 give {5, -1,
        // 7, -1}.
        int[] key = new int[4]; 
        for (int i = 0;i < 4;i++){
            if (_resCtrlDic.ContainsKey(i)) {
                key[i] = _resCtrlDic[i].Res.Id;
            } else {
                key[i] = -1;
            }
        }
        SingleController<BackpackController>.GetInstance().Convert(key);
    }

    public void RefreshAll() {
        //刷新图标
        InitRes();
    }
    #endregion
}
