/*
 * Shows a loading popup from a prefab under the content panel, passing true to the base
 * constructor where the other panels pass false, and keeps the LoadTipLabel text so SetTip can
 * replace the message shown while loading.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

/*
*  登录界面
*/
public class GameLoadPanel : BasePopView
{
    private GameObject _panel;

    private Text _tipText;

    public GameLoadPanel(BasePopView parent) : base(parent, true)
    {
        GameObject panel = GameObject.Instantiate(Resources.Load(ResourceName.PFB_LOADUIPANEL, typeof(GameObject)), ContentPanel.transform) as GameObject;
        _tipText = panel.transform.Find("LoadTipLabel").GetComponent<Text>();

        if (panel == null)
        {
            Debug.LogError("panel == null");
        }
    }

    public void SetTip(string tip)
    {
        _tipText.text = tip;
    }

    public void SetProgress(int progress)
    {
    }
}
