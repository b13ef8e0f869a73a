/*
 * Draws one inventory item as a slot icon. The first construction loads a prefab that every
 * instance shares; each instance clones it and looks up its image and count label. Refresh then
 * redraws those from a Res, or hides them when given null.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ResPackCtrl : BaseUICtrl
{
    /// <summary>
    /// Shared by every instance and loaded at most once, because InitPrefab loads only while the
    /// field is null.
    /// </summary>
    public static UnityEngine.Object _resItemPrefab;
    private Res _res;
    private Image _resImage;
    private Text _resCountLabel;
    public ResPackCtrl()
    {
        //加载Item
        InitPrefab();
        //实例化Item
        _gameObject = MonoBehaviour.Instantiate<UnityEngine.Object>(_resItemPrefab) as GameObject;
        // Both child names must match the prefab's children exactly as spelled here, otherwise
        // Find returns null and GetComponent fails.
        _resImage = _gameObject.transform.Find("ResIamge").GetComponent<Image>();
        _resCountLabel = _gameObject.transform.Find("ResCountLabel").GetComponent<Text>();
    }

    public static void InitPrefab()
    {
        if(_resItemPrefab == null)
        {
            _resItemPrefab = Resources.Load<UnityEngine.Object>(ResourceName.PFB_PACKITEM);
        }
    }

    public void Refresh(Res res)
    {
        _res = res;
        if(_res != null)
        {
            _resImage.enabled = true;
            _resCountLabel.enabled = true;
            _resImage.sprite = SpriteTool.GetPackResSpriteById(res.Id);
            // A count of 0 or 1 hides the label, so a single item shows only its icon; for
            // example, Count 5 shows "5".
            if(res.Count <= 1)
            {
                _resCountLabel.gameObject.SetActive(false);
            } else
            {
                _resCountLabel.text = res.Count.ToString();
                _resCountLabel.gameObject.SetActive(true);
            }
        } else
        {
            // A null Res hides the image and label but keeps the cloned object alive.
            _resImage.enabled = false;
            _resCountLabel.enabled = false;
        }
    }

    public Res Res
    {
        get {
            return _res;
        }
    }
}
