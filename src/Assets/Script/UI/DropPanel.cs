/*
 * Creates a drop area from its prefab and lets callers resize it. It hit-tests a screen point
 * against its rect after converting the point into the view's local space.
 */
using UnityEngine;

public class DropPanel : BaseView{
    public DropPanel(Transform parent) {
        _view = GameObject.Instantiate(Resources.Load(ResourceName.PFB_DROPPANEL, typeof(GameObject)),parent.transform) as GameObject;
    }

    public void InitSize(Vector2 viewSize) {
        _view.GetComponent<RectTransform>().sizeDelta = viewSize;
    }

    public bool IsTouchIn(Vector2 vector2) {
        RectTransform rect = _view.GetComponent<RectTransform>();
        Rect viewRect = rect.rect;
        //仍在UI界面内
        Vector2 inputPos = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rect,vector2, null, out inputPos);
        if (viewRect.Contains(inputPos)) {
            return true;
        }
        return false;
    }
}
