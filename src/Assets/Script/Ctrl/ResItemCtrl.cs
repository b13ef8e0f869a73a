/*
 * Shows one resource as a sprite with a count label, loading the shared prefab once and filling
 * both from the Res on creation and on every Refresh call.
 */
using UnityEngine;
using UnityEngine.UI;

public class ResItemCtrl : BaseCtrl {
    public static Object _resItemPrefab;
    private Res _res;
    private SpriteRenderer _spriteRender;
    private Text _resCountLabel;
    public ResItemCtrl(Res res) : base() {
        InitPrefab();
        _res = res;
        _gameObject = GameObject.Instantiate(_resItemPrefab) as GameObject;
        _spriteRender = _gameObject.transform.Find("ResSprite").GetComponent<SpriteRenderer>();
        _resCountLabel = _gameObject.transform.Find("Canvas/Text").GetComponent<Text>();
        Refresh(_res);
    }

    public static void InitPrefab () {
        if (_resItemPrefab == null) {
                _resItemPrefab = Resources.Load<Object>(ResourceName.PFB_RESITEM);
        }
    }

    /// <summary>
    /// Replaces the held Res, so one instance can be reused for another resource; the sprite is
    /// looked up by id.
    /// </summary>
    public void Refresh(Res res) {
        _res = res;
        _spriteRender.sprite = SpriteTool.GetPackResSpriteById(res.Id);
        DebugPrintController.GetInstance().ShowPrint("Refresh Res Id:" + res.Id,LogType.Log);
        _resCountLabel.text = res.Count.ToString();
    }
}
