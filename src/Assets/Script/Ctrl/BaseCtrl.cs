/*
 * Holds one GameObject for subclasses to assign. Callers can read it, toggle whether it is active,
 * or destroy it, which also clears the reference.
 */
using UnityEngine;

/// <summary>
/// Ctrl基础类型
/// 不做展示的Ctrl继承此类型
/// </summary>
public class BaseCtrl
{
    protected GameObject _gameObject;

    public BaseCtrl()
    {
    }



    public GameObject GetUnityObj()
    {
        return _gameObject;
    }

    public void DestroySelf()
    {
        GameObject.Destroy(_gameObject);
        _gameObject = null;
    }

    /// <summary>
    /// 刷新建造状态
    /// </summary>
    public virtual void RefreshConstructStatus()
    {

    }


    public virtual void SetVisible(bool visible)
    {
        // Calls SetActive only when the current state differs from the one requested.
        if (_gameObject.activeSelf != visible)
        {
            _gameObject.SetActive(visible);
        }

    }


}
