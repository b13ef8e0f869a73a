/*
 * Builds a save-name popup from a prefab placed under the base view's content panel and wires its
 * confirm and cancel buttons. Confirm reads the input field text, asks ArchiveController to save
 * under that name, closes the popup and then shows an "OK!" tip on the parent view.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;

/*
* 1、游戏内设置界面  包括存档记录
*/
public class ArchiveInputPanel : BasePopView
{
    private GameObject _panel;

    private BasePopView _parent;

    public ArchiveInputPanel(BasePopView parent) : base(parent, false)
    {
        _parent = parent;
        _panel = GameObject.Instantiate(Resources.Load(ResourceName.PFB_ARCHIVEINPUTPANEL, typeof(GameObject)), ContentPanel.transform) as GameObject;
        if (_panel == null)
        {
            Debug.LogError("_panel == null");
        }
        else
        {
            Transform saveTrans = _panel.transform.Find("ConfirmBtn");
            Button saveBtn = saveTrans.GetComponent<Button>();
            saveBtn.onClick.AddListener(OnSaveGameClick);

            Transform cancelTrans = _panel.transform.Find("CancelBtn");
            Button cancelBtn = cancelTrans.GetComponent<Button>();
            cancelBtn.onClick.AddListener(OnCancelClick);
        }
    }

    public void OnSaveGameClick()
    {
        // The field is looked up on each click rather than cached, so the text is read at the
        // moment of saving.
        InputField input = _panel.transform.Find("InputField").GetComponent<InputField>();
        string archiveName = input.text;
        ArchiveController.GetInstance().SaveGame(archiveName);
        Close();
        // The tip goes to the parent view, since this popup was closed on the line above.
        EventController.ShowTipMessage(_parent, "OK!");
    }

    public void OnCancelClick()
    {
        Close();
    }
}
