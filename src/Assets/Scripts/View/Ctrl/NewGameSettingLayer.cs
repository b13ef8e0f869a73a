/*
 * A popup that lets the player start a new game. It loads its panel under ContentPanel, sets the
 * localized button and placeholder texts, and on Start reads the seed and profile name fields and
 * passes them to GameController.StartGame. Cancel closes the popup.
 */
using UnityEngine;
using UnityEngine.UI;
public class NewGameSettingLayer : BasePopView
{
    private GameObject _panel;
    public NewGameSettingLayer(BasePopView parent) : base(parent, false)
    {
        _panel = Object.Instantiate(Resources.Load(ResourceName.PFB_GAMEBEGINLAYER, typeof(GameObject)), ContentPanel.transform) as GameObject;

        // If the prefab fails to load, Init is skipped and the buttons are never wired.
        if (_panel == null)
        {
            Debug.LogError("_panel == null");
            return;
        }

        Init();
    }

    private void Init()
    {
        // These Find paths must match the child names in the GAMEBEGINLAYER prefab, or the
        // GetComponent calls fail.
        Transform StartButton = _panel.transform.Find("StartButton");
        StartButton.GetComponent<Button>().onClick.AddListener(StartNewGame);
        Text startText = _panel.transform.Find("StartButton/Text").GetComponent<Text>();
        startText.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.StartGame);

        Transform CancelButton = _panel.transform.Find("CancelButton");
        CancelButton.GetComponent<Button>().onClick.AddListener(OnCancelClick);
        Text cancelText = _panel.transform.Find("CancelButton/Text").GetComponent<Text>();
        cancelText.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Cancel);
        Text seedPlaceHolderText = _panel.transform.Find("SeedInputField/Placeholder").GetComponent<Text>();
        seedPlaceHolderText.text = LocalizationTool.GetInstance().GetStringByKey( LocalizationKey.InputMapSeed);
        Text fileNamePlaceHolderText = _panel.transform.Find("FileNameInputField/Placeholder").GetComponent<Text>();
        fileNamePlaceHolderText.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.InputProfileName); 

    }


    public void StartNewGame()
    {
        string seed = _panel.transform.Find("SeedInputField").GetComponent<InputField>().text;
        string fileName = _panel.transform.Find("FileNameInputField").GetComponent<InputField>().text;

        // A profile name is required; without one, the popup only logs a message and stays open.
        // The seed field may be empty.
        if (string.IsNullOrEmpty(fileName))
        {
            DebugPrintController.GetInstance().ShowPrint("StartNewGame fileName IsNullOrEmpty", LogType.Log);
            return;
        }

        DebugPrintController.GetInstance().ShowPrint("StartNewGame", LogType.Log);
        // The seed text is turned into an int with GetHashCode before StartGame is called, so any
        // text, even an empty one, yields a seed.
        GameController.GetInstance().StartGame(seed.GetHashCode(), fileName);
        UIAudioController.GetInstance().PlayAudio(ResourceName.AUDIO_BTN_CLICK);
       
    }

    public void OnCancelClick()
    {
        Close();
    }
}
