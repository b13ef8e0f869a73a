/*
 * Opens a popup with a background frame of fixed size, centers the attribute panel inside it, and
 * wires the frame's CloseBtn to close the popup.
 */
using UnityEngine;
using UnityEngine.UI;

public class AttributeLayer : BasePopView {
    private GameObject _layer;
    private AttributePanel _attributePanel;
    public AttributeLayer(BasePopView parent): base(parent,false) {
        InitBg();
        _layer = GameObject.Instantiate(Resources.Load(ResourceName.PFB_NORMALPANELBG, typeof(GameObject)),ContentPanel.transform) as GameObject;
        // Same 652 by 492 frame size that the backpack popup uses.
        LayoutUtil.SetSize(_layer.transform,652,492);
        _attributePanel = new AttributePanel(_layer.transform);
        LayoutUtil.LayoutParentCenter(_attributePanel.GetGameObject().transform,0,0);
        Init();
    }

    public void Init() {
        Button closeBtn = _layer.transform.Find("CloseBtn").GetComponent<Button>();
        closeBtn.onClick.AddListener(OnCloseBtnClick);
    }

    public void OnCloseBtnClick() {
        Close();
    }
}
