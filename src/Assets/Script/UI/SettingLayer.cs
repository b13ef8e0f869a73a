/*
 * Settings popup built from a prefab, with a language dropdown on the left, an empty right side
 * and a quit button. Choosing a language writes the dropdown index to the app config under the
 * language key, fetches the localized label texts again and plays a click sound; quit only closes
 * the popup.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class SettingLayer : BasePopView
{
    GameObject _panel;
    BasePopView _parent;
    Text _languageLabel;
    
    Dropdown _languageDropDown;

    public SettingLayer(BasePopView parent) : base(parent, false)
    {
        _parent = parent;
        _panel = Object.Instantiate(Resources.Load(ResourceName.PFB_SETTINGPANEL, typeof(GameObject)), ContentPanel.transform) as GameObject;

        InitLeftOption();
        InitRightOption();
        InitBtns();
    }

    void InitLeftOption()
    {
        InitLanguageOptions();
    }

    void InitRightOption()
    {
    }

    void InitBtns()
    {
        //quit btn
        Text quitLabel = _panel.transform.Find("QuitBtn/Text").GetComponent<Text>();
        quitLabel.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Quit);
        var quitBtn = _panel.transform.Find("QuitBtn").GetComponent<Button>();
        quitBtn.onClick.AddListener(OnQuitBtnClick);
    }

    void InitLanguageOptions()
    {
        var languageNode = _panel.transform.Find("LeftContainer/LanguageNode");
        _languageLabel = languageNode.transform.Find("ItemNameLabel").GetComponent<Text>();
        _languageLabel.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Language);
        _languageDropDown = languageNode.transform.Find("Dropdown").GetComponent<Dropdown>();
        
        // Option order fixes the stored value: index 0 is the Cn option and 1 is En, and that
        // index is what gets saved.
        List<Dropdown.OptionData> options = new List<Dropdown.OptionData>();
        Dropdown.OptionData cnOption = new Dropdown.OptionData(LocalizationTool.LanguageCn);
        options.Add(cnOption);
        Dropdown.OptionData enOption = new Dropdown.OptionData(LocalizationTool.LanguageEn);
        options.Add(enOption);

        _languageDropDown.options = options;

        //get language
        AppConfig config = AppController.GetAppConfig();
        int currentIndex = config.GetCfgValueByCfgName(ConstString.AppLanguageCfgKey);
        // The value is set before the listener is added, so loading the saved index does not run
        // OnSelectLanguage, which would save it again and play a sound.
        _languageDropDown.value = currentIndex; 
        // callback
        _languageDropDown.onValueChanged.AddListener(OnSelectLanguage);
    }

    void OnSelectLanguage(int value)
    {
        Debug.Log(_languageDropDown.options[value].text);
        AppConfigItem configItem = new AppConfigItem();
        configItem._cfgName = ConstString.AppLanguageCfgKey;
        configItem._cfgValue = value;

        // Refresh runs after the config is saved, so the labels are looked up again with the new
        // setting in place.
        AppController.GetAppConfig().SetCfgItem(configItem);
        Refresh();
        UIAudioController.GetInstance().PlayAudio(ResourceName.AUDIO_BTN_CLICK);
    }

    void OnQuitBtnClick()
    {
        Close();
    }

    void OnSaveBtnClick()
    {

    }

    void Refresh()
    {
        _languageLabel.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Language);
        Text quitLabel = _panel.transform.Find("QuitBtn/Text").GetComponent<Text>();
        quitLabel.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Quit);

    }
}
