/*
 * Shows the equipment slots as icons. The constructor clones the equipment panel prefab, collects
 * the "Res_i" slot transforms for every i below EquipPackCount, and fills them from the backpack
 * model's equipment dictionary, which is keyed by slot index. _resCtrlDic tracks only occupied
 * slots. Drag code hit-tests with GetTouchIndexByPos, reads controllers with GetResCtrlByIndex,
 * and places or clears them with ResetResCtrlPos.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EquipPanel : BaseView
{
    //背包格子数
    private const int resCount = GameEnum.ConstValue.EquipPackCount;
    private Transform[] _resContainer;
    private Dictionary<int, ResPackCtrl> _resCtrlDic;
    public EquipPanel(Transform parent)
    {
        _view = MonoBehaviour.Instantiate(Resources.Load(ResourceName.PFB_EQUIPPANEL, typeof(GameObject)), parent.transform) as GameObject;
        _resCtrlDic = new Dictionary<int, ResPackCtrl>();
        _resContainer = new Transform[resCount];
        for(int i = 0; i < resCount; i++)
        {
            _resContainer[i] = _view.transform.Find("Res_" + i);
        }

        InitRes();
    }

    private void InitRes()
    {
        // The model is read only here; later changes appear through ResetResCtrlPos calls or in a
        // newly built panel.
        Dictionary<int, Res> equipRes = SingleController<BackpackController>.GetInstance().GetModel().GetEquipRes();
        for (int i = 0; i < resCount; i++)
        {
            if (equipRes.ContainsKey(i))
            {
                Res res = equipRes[i];
                RefreshItem(i, res);
            } else
            {
                RefreshItem(i, null);
            }
        }
    }

    /// <summary>
    /// Null destroys and unregisters the slot's controller; otherwise an existing controller is
    /// redrawn in place, or a new one is created, registered and parented into the slot.
    /// </summary>
    private void RefreshItem(int index, Res res)
    {
        if (res == null)
        {
            if (_resCtrlDic.ContainsKey(index))
            {
                _resCtrlDic[index].DestroySelf();
                _resCtrlDic.Remove(index);
            }
            return;
        }
        if (_resCtrlDic.ContainsKey(index))
        {
            _resCtrlDic[index].Refresh(res);
        } 
        else
        {
            ResPackCtrl packCtrl = new ResPackCtrl();
            packCtrl.Refresh(res);
            _resCtrlDic.Add(index, packCtrl);
            ResetResCtrlPos(packCtrl, index);
        }
    }

    /// <summary>
    /// Passing null only unregisters the index and does not destroy the icon, so moving an item
    /// means passing null for the source slot and the controller for the target slot.
    /// </summary>
    public void ResetResCtrlPos(ResPackCtrl packCtrl, int index)
    {
        if (packCtrl == null)
        {
            if (_resCtrlDic.ContainsKey(index))
            {
                _resCtrlDic.Remove(index);
            }
            return;
        }
        GameObject resPack = packCtrl.GetUnityObj();
        resPack.transform.SetParent(GetResContainerByIndex(index));
        resPack.transform.localScale = Vector3.one;
        LayoutUtil.LayoutParentCenter(resPack.transform, 0, 0);
        _resCtrlDic[index] = packCtrl;
    }

    private Transform GetResContainerByIndex(int index)
    {
        if (index >= 0 && index < resCount)
        {
            return _resContainer[index];
        }
        return null;
    }


    //根据当前触摸坐标判断点中第几个
    public int GetTouchIndexByPos(Vector2 vector2)
    {
        // Returns the first slot whose local rect contains the screen point, or -1 if none does;
        // the null camera suits a screen-space overlay canvas.
        for (int i = 0; i < resCount; i++)
        {
            RectTransform rectTransform = _resContainer[i].GetComponent<RectTransform>();
            Rect rect = rectTransform.rect;
            Vector2 localPoint = Vector2.zero;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, vector2, null, out localPoint);
            if (rect.Contains(localPoint))
            {
                Debug.Log("点击了 " + i);
                return i;
            }
        }
        return -1;
    }

    public ResPackCtrl GetResCtrlByIndex(int index)
    {
        if (_resCtrlDic.ContainsKey(index))
        {
            return _resCtrlDic[index];
        }
        return null;
    }

}
