/*
 * Adds a person behaviour to BaseCtrl and forwards hurt display to it, so _behaviour must be set
 * before ShowHurt.
 */
using UnityEngine;

public class BasePersonCtrl : BaseCtrl
{

    /// <summary>
    /// 展示行为的组件逻辑
    /// </summary>
    protected BasePersonBehaviour _behaviour;

    public BasePersonCtrl()
    {
    }


    public void ShowHurt()
    {
        _behaviour.ShowHurt();
    }
}
