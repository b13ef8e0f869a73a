/*
 * Pause-menu popup built from a prefab under the popup's content panel, with four localized
 * buttons for resume, save, save-as and quit. Resume and quit close the popup before asking the
 * game controller to unpause or quit. Save-as opens a name input popup parented to this one, and
 * the string overload of SaveGame saves under a given name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class GameQuitPanel : BasePopView
{
	GameObject _panel;

	public GameQuitPanel (BasePopView parent) : base (parent, false)
	{
		_panel = Object.Instantiate (Resources.Load (ResourceName.PFB_GAMEQUITPANEL, typeof(GameObject)), ContentPanel.transform) as GameObject;
		// If the prefab fails to load, only the background is set up and no buttons are wired.
		if (_panel == null) {
			Debug.LogError ("panel == null");
			InitBg ();
			return;
		}

		var resumeBtnTrans = _panel.transform.Find ("Button_0");
		// Buttons are found by child name, Button_0 to Button_3, so the prefab's child names fix
		// which action each button runs.
		resumeBtnTrans.GetComponent<Button> ().onClick.AddListener (ResumeGame);
        Text resumeText = _panel.transform.Find("Button_0/Text").GetComponent<Text>();
        resumeText.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Resume);

		var saveBtnTrans = _panel.transform.Find ("Button_1");
		saveBtnTrans.GetComponent<Button> ().onClick.AddListener (SaveGame);
        Text saveText = _panel.transform.Find("Button_1/Text").GetComponent<Text>();
        saveText.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Save);

        var saveAsBtnTrans = _panel.transform.Find ("Button_2");
		saveAsBtnTrans.GetComponent<Button> ().onClick.AddListener (SaveGameAs);
        Text saveAsText = _panel.transform.Find("Button_2/Text").GetComponent<Text>();
        saveAsText.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.SaveAs);

        var quitBtnTrans = _panel.transform.Find ("Button_3");
		quitBtnTrans.GetComponent<Button> ().onClick.AddListener (QuitGame);
        Text quitText = _panel.transform.Find("Button_3/Text").GetComponent<Text>();
        quitText.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Quit);

        InitBg ();
	}

    public void ResumeGame() {
        Close();
        GameController.GetInstance().SetGamePause(false);    
    }

    public void SaveGame() {
        ArchiveController.GetInstance().SaveGame();
    }

    public void SaveGameAs() {
        new ArchiveInputPanel(this);
    }

    public void SaveGame(string archiveName) {
        ArchiveController.GetInstance().SaveGame(archiveName);
    }

    public void QuitGame() {
        //销毁当前面板
        Close();
        GameController.GetInstance().QuitGame();
    }
}
