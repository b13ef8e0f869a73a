/*
 * Owns one ResMode created in the constructor and exposes it.
 */
using UnityEngine;

/// <summary>
/// 资源管理类，控管七八形式资源的加载渲染
/// </summary>
public class ResController {
    private ResMode _model;

    public ResController() {
        _model = new ResMode();
    }

    public ResMode GetModel() {
        return _model;
    }
}
