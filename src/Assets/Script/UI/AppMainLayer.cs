/*
 * Builds the start menu inside the pop view's content panel and binds its four buttons to new
 * game, load game, settings and a stage-start handler. Button labels come from the localization
 * tool, and the settings layer is given RefreshText as its close handler, so the labels are read
 * again after settings close.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class AppMainLayer: BasePopView {
    private GameObject _layer;
    private GameObject _panel;
    public AppMainLayer(BasePopView parent) : base(parent,false) {
        _panel = GameObject.Instantiate(Resources.Load(ResourceName.PFB_BEGINMENULAYER, typeof(GameObject)),ContentPanel.transform) as GameObject;
        if (_panel == null){
            Debug.LogError("_panel == null");
        }

        // Buttons are found by the prefab child names Button_0 to Button_3; if a child is renamed,
        // Find returns null and the listener binding throws.
        Transform btn0 = _panel.transform.Find("Button_0");
        btn0.gameObject.GetComponent<Button>().onClick.AddListener(ShowNewGamePanel);
        Transform btn1 = _panel.transform.Find("Button_1");
        btn1.gameObject.GetComponent<Button>().onClick.AddListener(ShowLoadGamePanel);
        Transform btn2 = _panel.transform.Find("Button_2");
        btn2.gameObject.GetComponent<Button>().onClick.AddListener(ShowSettingPanel);

        Transform btn3 = _panel.transform.Find("Button_3");
        btn3.gameObject.GetComponent<Button>().onClick.AddListener(StartStageGame);
        RefreshText();
    }
    public void ShowNewGamePanel() {
        UIAudioController.GetInstance().PlayAudio(ResourceName.AUDIO_BTN_CLICK);
        NewGameSettingLayer layer = new NewGameSettingLayer(this);
    }

    public void ShowLoadGamePanel() {
        UIAudioController.GetInstance().PlayAudio(ResourceName.AUDIO_BTN_CLICK);
        new ArchiveInfoPanel(this);
    }

    public void ShowSettingPanel() {
        UIAudioController.GetInstance().PlayAudio(ResourceName.AUDIO_BTN_CLICK);
        SettingLayer settingLayer = new SettingLayer(this);
        // Reading the labels again on close lets them pick up any localization change made while
        // settings were open.
        settingLayer.SetCloseHandler(RefreshText);
    }

    /// <summary>
    /// Only the first three buttons get localized labels; Button_3 keeps the text the prefab gives
    /// it.
    /// </summary>
    private void RefreshText() {
        Text text0 = _panel.transform.Find("Button_0/Text").GetComponent<Text>();
        Text text1 = _panel.transform.Find("Button_1/Text").GetComponent<Text>();
        Text text2 = _panel.transform.Find("Button_2/Text").GetComponent<Text>();
        text0.text  = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.StartGame);
        text1.text  = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.LoadGame);
        text2.text  = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Setting);

    }

    public void StartStageGame() {
    }

    
    ~AppMainLayer() {
        if (_layer) {
            try {
                GameObject.Destroy(_layer);
                _layer = null;
            }
            finally {
                Debug.Log("MyTestMainLayer try destroy fail");
            }
        }
    }
}
