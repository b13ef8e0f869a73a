/*
 * Base for UI controllers that each own one instantiated GameObject: subclasses assign
 * _gameObject, and DestroySelf destroys that object and clears the reference.
 */
using UnityEngine;

public class BaseUICtrl {
    protected GameObject _gameObject;
    public BaseUICtrl() {

    }

    public GameObject GetUnityObj() {
        return _gameObject;
    }

    public void DestroySelf() {
        MonoBehaviour.Destroy(_gameObject);
        _gameObject = null;
    }

    public virtual void RefreshConstructStatus()
    {
        
    }

    public virtual void SetVisible(bool visible)
    {
        if (_gameObject.activeSelf != visible)
        {
            _gameObject.SetActive(visible);
        }
    }
}
