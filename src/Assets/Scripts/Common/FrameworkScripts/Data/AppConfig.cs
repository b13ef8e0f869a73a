/*
 * Stores named integer settings in a list and turns them into JSON strings for saving. SetCfgItem
 * updates or adds an entry and then calls ArchiveTool.SaveAppConfig. InitCfgItem makes the same
 * change to the list without saving.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using GameEnum;
using System.Collections.Generic;

[System.Serializable]
public class AppConfig
{
    private List<AppConfigItem> _cfgList;

    public AppConfig()
    {
        _cfgList = new List<AppConfigItem>();
    }
    /// <summary>
    /// Returns the value of the first entry whose name matches exactly. An unknown name gives 0, so
    /// it reads the same as a stored 0.
    /// </summary>
    public int GetCfgValueByCfgName(string cfgName)
    {
        foreach (AppConfigItem item in _cfgList)
        {
            if (item._cfgName == cfgName)
            {
                return item._cfgValue;
            }
        }
        return 0;
    }
    /// <summary>
    /// For an existing name only the value is copied into the stored entry. The caller's object is
    /// added to the list only when the name is new.
    /// </summary>
    public void SetCfgItem(AppConfigItem cfgItem)
    {
        foreach (AppConfigItem item in _cfgList)
        {
            if (item._cfgName == cfgItem._cfgName)
            {
                item._cfgValue = cfgItem._cfgValue;
                ArchiveTool.SaveAppConfig();
                return;
            }
       }
        _cfgList.Add(cfgItem);
        ArchiveTool.SaveAppConfig();
    }
    public void InitCfgItem(AppConfigItem cfgItem)
    {
        foreach (AppConfigItem item in _cfgList)
        {
            if (item._cfgName == cfgItem._cfgName)
            {
                item._cfgValue = cfgItem._cfgValue;
                return;
            }
       }
        _cfgList.Add(cfgItem);
    }
    /// <summary>
    /// Each entry becomes one JSON string built from its public name and value fields.
    /// </summary>
    public List<string> GenArchiveItems()
    {
        List<string> list = new List<string>();
        foreach (AppConfigItem item in _cfgList)
        {
            string strItem = JsonUtility.ToJson(item);
            list.Add(strItem);
        }
        return list;
    }

    /// <summary>
    /// Plain cast: an int that matches no AppLanguage member is still returned as that number.
    /// </summary>
    public static AppLanguage ConvertLanguageValue(int value)
    { 
        return (AppLanguage)value; 
    }
}
