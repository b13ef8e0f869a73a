/*
 * Base for views that wrap one GameObject in _view. Close destroys that object and clears the
 * reference, then runs the close handler and clears it, so a second Close cannot invoke the
 * handler again.
 */
using UnityEngine;
using UnityEngine.UI;

public class BaseView {

    protected GameObject _view;
    protected NormalEventHandler _closeHandler;

    public BaseView() { }

    //删除对象下的物体
    public static void RemoveAllChild(GameObject go) {
        // Counts down from the last child so each index still refers to an existing child as the
        // loop advances.
        for (int i = go.transform.childCount - 1; i >= 0; i--) {
            MonoBehaviour.Destroy(go.transform.GetChild(i).gameObject);
        }
    }

    public GameObject View {
        get {
            return _view;
        }
        set {
            _view = value;
            if(_view != null)
            {
                _view.name = this.ToString();
            }            
        }
    }

    public GameObject GetGameObject()
    {
        return _view;
    }

    public void SetVisible(bool visible) {
        _view.gameObject.SetActive(visible);
    }

    public void Close() {
        MonoBehaviour.Destroy(_view);
        _view = null;
        if (_closeHandler != null) {
            _closeHandler.Invoke();
            _closeHandler = null;
        }
    }

    public void SetCloseHandler(NormalEventHandler handler) {
        _closeHandler = handler;
    }
}
