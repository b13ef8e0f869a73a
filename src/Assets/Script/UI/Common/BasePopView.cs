/*
 * Base for popups. Each instance clones one shared popup prefab and finds its "PopUpContainer" and
 * "ContentPanel" children; subclasses put their own content in the content panel. A top-level
 * popup goes under the object tagged "UIRoot_B" when isTop is set and under "UIRoot_A" otherwise.
 * A nested popup first destroys every child of its parent's PopContainer, replacing whatever that
 * container held, and is then placed there.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BasePopView : BaseView {
    private static UnityEngine.Object _preBasePopView;
    private GameObject _popContainer;
    private GameObject _contentPanel;

    public BasePopView(BasePopView parent = null, bool isTop = false) {
        if(parent == null) {
            InitPrefab();
            if (isTop) {
                GameObject rootPopContainer = GameObject.FindWithTag("UIRoot_B");
                InitBaseView(rootPopContainer);
            } else {
                GameObject rootPopContainer = GameObject.FindWithTag("UIRoot_A");
                InitBaseView(rootPopContainer);
            }
        } else {
            BaseView.RemoveAllChild(parent.PopContainer.gameObject);
            InitPrefab();
            GameObject rootPopContainer = parent.PopContainer;
            InitBaseView(rootPopContainer);
        }
    }

    public GameObject PopContainer {
        get {
            return _popContainer;
        }
    }

    public GameObject ContentPanel {
        get {
            return _contentPanel;
        }
    }

    public void InitPrefab() {
        if (_preBasePopView == null) {
            _preBasePopView = Resources.Load(ResourceName.PFB_BASEPOPVIEW, typeof(UnityEngine.Object));
        }
    }

    public void InitBaseView(GameObject parentPopContainer) {
        // Assigning View already names the clone after this object's ToString().
        View = MonoBehaviour.Instantiate(_preBasePopView, parentPopContainer.transform) as GameObject;
        _view.name = this.ToString();
        _popContainer = _view.transform.Find("PopUpContainer").gameObject;
        _contentPanel = _view.transform.Find("ContentPanel").gameObject;

        if (_contentPanel == null) {
            Debug.LogError("_contentPanel == null");
        }
        if (_popContainer == null) {
            Debug.LogError("_popContainer == null");
        }
    }

    /// <summary>
    /// Tints the content panel dark teal with alpha 128/255, so it is about half opaque.
    /// </summary>
    public void InitBg() {
        _contentPanel.GetComponent<Image>().color = new Color(32f / 255f, 64f / 255f, 64f / 255f, 128f / 255f);
    }
}
