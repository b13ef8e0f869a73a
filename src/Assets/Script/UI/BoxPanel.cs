/*
 * Shows the 27 slots of a facility's storage as icons. The constructor clones the panel prefab,
 * collects the slot transforms "Res_0" to "Res_26" and fills them from the facility's Contents,
 * which is keyed by slot index. _resCtrlDic maps each occupied slot to the controller whose icon
 * sits under that slot's transform. A drag owner such as FacilityLayer uses GetTouchIndexByPos to
 * hit-test, GetResCtrlByIndex to pick up an item, and ResetResCtrlPos to place or clear it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BoxPanel : BaseView
{
    //背包格子数
    private const int resCount = 27;
    private Transform[] _resContainer;
    /// <summary>
    /// Holds only occupied slots; a missing key means the slot is empty.
    /// </summary>
    private Dictionary<int, ResPackCtrl> _resCtrlDic;
    public BoxPanel(Transform parent, Facility facility = null)
    {
        _view = MonoBehaviour.Instantiate(Resources.Load(ResourceName.PFB_BACKPACKPANEL, typeof(GameObject)), parent.transform) as GameObject;
        _resCtrlDic = new Dictionary<int, ResPackCtrl>();
        _resContainer = new Transform[resCount];
        for(int i = 0; i < resCount; i++)
        {
            _resContainer[i] = _view.transform.Find("Res_" + i);
        }

        InitRes(facility);
    }

    /// <summary>
    /// With no facility, every slot is refreshed with null and the dictionary stays empty; Contents
    /// keys outside 0 to 26 are never read.
    /// </summary>
    private void InitRes(Facility facility = null)
    {
        if(facility != null)
        {
            Dictionary<int, Res> mapObj = facility.Contents;
            for (int i = 0; i < resCount; i++)
            {
                if (mapObj.ContainsKey(i))
                {
                    Res res = mapObj[i];
                    RefreshItem(i, res);
                } else
                {
                    RefreshItem(i, null);
                }
            }
        } else
        {
            for (int i = 0; i < resCount; i++)
            {
                RefreshItem(i, null);
            }
        }       
    }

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
    /// A null controller only removes the index from the dictionary and destroys nothing, so the
    /// caller must already have moved or destroyed that icon.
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
        // The indexer both inserts and overwrites, so a controller can arrive here from another
        // slot or panel; the caller clears its old slot separately.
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

    private Vector2 GetResPosByIndex(int index)
    {
        int row = index / GameEnum.ConstValue.PackColCount;
        int col = index % GameEnum.ConstValue.PackColCount;
        Vector2 pos = new Vector2(col * 74, (-row) * 74);
        return pos;
    }


    //根据当前触摸坐标判断点中第几个
    public int GetTouchIndexByPos(Vector2 vector2)
    {
        // Maps the screen point into each slot's local space and returns the first slot whose rect
        // contains it, or -1 if none does; the null camera suits a screen-space overlay canvas.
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
