/*
 * Creates the player light as a child of the given transform, centered on it, from a prefab that
 * is loaded once and shared by all instances.
 */
using UnityEngine;

public class PlayerLightCtrl : BaseCtrl
{

    private static Object _lightPrefab;

    private PlayerLightBehaviour _lightBehaviour;

    public PlayerLightCtrl(Transform parent)
    {
        InitPrefab();
        _gameObject = Object.Instantiate(_lightPrefab, parent) as GameObject;
        _gameObject.transform.localPosition = Vector3.zero;
        _lightBehaviour = _gameObject.GetComponent<PlayerLightBehaviour>();
    }

    public static void InitPrefab()
    {
        if (_lightPrefab == null)
        {
            _lightPrefab = Resources.Load<Object>(ResourceName.PFB_PLAYERLIGHTPRE);
        }
    }

}
