/*
 * Creates a popup from a prefab under the content panel, but it does not respond to clicks until
 * InitByFacility runs. InitByFacility keeps the given facility in _facility and then, through
 * InitView and InitBtns, attaches SwitchFacilityStatus to the child named Button_0. A caller must
 * therefore construct the panel first and then call InitByFacility.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/*
 * 1、通用面板，来自【设施】点击 -> 弹出
 * 2、自动生成
 */

public class FacilitySettingPanel:BasePopView
{
    private GameObject _panel;

    private Facility _facility;

    public FacilitySettingPanel(BasePopView parent):base(parent, false)
    {
        _panel = GameObject.Instantiate(Resources.Load(ResourceName.PFB_FACILITYSETTINGPANEL, typeof(GameObject)), ContentPanel.transform) as GameObject;

        if (_panel == null)
        {
            Debug.LogError("_panel == null");
        }
    }

    public void InitByFacility(Facility facility)
    {
        _facility = facility;
        // InitView runs after _facility is set, so anything it wires up can already read the
        // facility.
        InitView();
    }

    public void InitView()
    {
        InitBtns();
    }

    public void InitBtns()
    {
        Transform switchTrans = _panel.transform.Find("Button_0");
        Button switchBtn = switchTrans.GetComponent<Button>();
        switchBtn.onClick.AddListener(SwitchFacilityStatus);
    }

    // ------------- 按钮点击事件回调 -------------
    public void SwitchFacilityStatus()
    {
        Debug.LogWarning("设置生产1004 == 1003 begin");
        
        Debug.LogWarning("设置生产1004 == 1003 end");
    }
    // ------------- 按钮点击事件回调 -------------

} 
