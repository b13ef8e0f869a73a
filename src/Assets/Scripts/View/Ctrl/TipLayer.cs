/*
 * A confirm popup with a tip label and OK and Cancel buttons. Callers set the text with SetTip and
 * the callbacks with SetHandler. Either button runs its callback if one is set, clears both
 * callbacks, then closes the popup.
 */
using UnityEngine;
using UnityEngine.UI;

public class TipLayer : BasePopView
{
    private GameObject _panel;

    private NormalEventHandler _okHandler;
    private NormalEventHandler _cancelHandler;
    public TipLayer(BasePopView parent) : base(parent, true)
    {
        _panel = Object.Instantiate(Resources.Load(ResourceName.PFB_TIPPANEL, typeof(GameObject)), ContentPanel.transform) as GameObject;
        _panel.transform.Find("ConfirmBtn").GetComponent<Button>().onClick.AddListener(OnClickOkBtn);
        _panel.transform.Find("CancelBtn").GetComponent<Button>().onClick.AddListener(OnClickCancelBtn);
    }

    public void SetTip(string tip)
    {
        _panel.transform.Find("TipLabel").GetComponent<Text>().text = tip;
    }

    public void OnClickOkBtn()
    {
        // Either handler may be null, in which case the button only closes the popup.
        if (_okHandler != null)
        {
            _okHandler();
        }
        // Both callbacks are cleared so that a reused layer does not run the previous caller's
        // actions.
        ClearHandler();
        Close();
    }

    public void OnClickCancelBtn()
    {
        if(_cancelHandler != null)
        {
            _cancelHandler();
        }
        ClearHandler();
        Close();
    }


    public void SetHandler(NormalEventHandler okHandler, NormalEventHandler cancelHandler)
    {
        _okHandler = okHandler;
        _cancelHandler = cancelHandler;
    }

    private void ClearHandler()
    {
        _okHandler = null;
        _cancelHandler = null;
    }

}
