/*
 * Looks up display text for a string key in the language chosen in the app config. A single lazily
 * created instance builds an English and a Chinese table once, in its constructor. GetStringByKey
 * reads the language setting on every call, so a changed setting takes effect on the next lookup
 * without rebuilding anything. A missing language or key gives ConstString.NullString instead of
 * throwing.
 */
using System.Collections.Generic;

public class LocalizationTool
{
    /// <summary>
    /// Created by the first GetInstance call and reused by every later call.
    /// </summary>
    private static LocalizationTool _instance;
    /// <summary>
    /// Maps each language to its key-to-text table; both tables are filled in the constructor and
    /// not changed afterwards.
    /// </summary>
    private Dictionary<GameEnum.AppLanguage, Dictionary<string, string>> _localizationDic;

    private LocalizationTool()
    {
        _localizationDic = new Dictionary<GameEnum.AppLanguage, Dictionary<string, string>>();
        _localizationDic.Add(GameEnum.AppLanguage.En, GenStringDicByLanguage(GameEnum.AppLanguage.En));
        _localizationDic.Add(GameEnum.AppLanguage.Cn, GenStringDicByLanguage(GameEnum.AppLanguage.Cn));
    }

    public static LocalizationTool GetInstance()
    {
        if (_instance == null)
        {
            _instance = new LocalizationTool();
        }
        return _instance;
    }

    /// <summary>
    /// Any language without its own case falls back to the English table.
    /// </summary>
    private Dictionary<string, string> GenStringDicByLanguage(GameEnum.AppLanguage language)
    {
        switch (language)
        {
            case GameEnum.AppLanguage.En:
                return GenStringDic_En();

            case GameEnum.AppLanguage.Cn:
                return GenStringDic_Cn();

            default:
                return GenStringDic_En();
        }
    }

    /// <summary>
    /// A key present in only one of the two tables yields ConstString.NullString while the other
    /// language is active.
    /// </summary>
    private Dictionary<string, string> GenStringDic_En()
    {
        return new Dictionary<string, string>()
        {
            [LocalizationKey.Language] = "Language",
            [LocalizationKey.StartGame] = "StartGame",
            [LocalizationKey.LoadGame] = "LoadGame",
            [LocalizationKey.Setting] = "Setting",
            [LocalizationKey.Quit] = "Quit",

            [LocalizationKey.InputMapSeed] = "Input Map Seed",
            [LocalizationKey.InputProfileName] = "Input Profile Name",
            [LocalizationKey.Load] = "Load",
            [LocalizationKey.Delete] = "Delete",
            [LocalizationKey.Close] = "Close",
            [LocalizationKey.Start] = "Start",
            [LocalizationKey.Cancel] = "Cancel",
            [LocalizationKey.Menu] = "Menu",
            [LocalizationKey.Resume] = "Resume",
            [LocalizationKey.Save] = "Save",
            [LocalizationKey.SaveAs] = "Save As",

            [LocalizationKey.GiftPoint] = "GiftPoint",
            [LocalizationKey.Strength] = "Strength",
            [LocalizationKey.Agility] = "Agility",
            [LocalizationKey.Intelligence] = "Intelligence",
            [LocalizationKey.HP] = "HP",
            [LocalizationKey.Weight] = "Weight",
            [LocalizationKey.PhysicalArmour] = "PhysicalArmour",
            [LocalizationKey.MagicArmour] = "MagicArmour",
            [LocalizationKey.WalkSpeed] = "WalkSpeed",
            [LocalizationKey.AttackSpeed] = "AttackSpeed"
        };
    }

    private Dictionary<string, string> GenStringDic_Cn()
    {
        return new Dictionary<string, string>()
        {
            [LocalizationKey.Language] = "语言",
            [LocalizationKey.StartGame] = "开始游戏",
            [LocalizationKey.LoadGame] = "载入游戏",
            [LocalizationKey.Setting] = "设置",
            [LocalizationKey.Quit] = "退出",

            [LocalizationKey.InputMapSeed] = "请输入地图种子",
            [LocalizationKey.InputProfileName] = "请输入存档名",
            [LocalizationKey.Load] = "加载",
            [LocalizationKey.Delete] = "删除",
            [LocalizationKey.Close] = "关闭",
            [LocalizationKey.Start] = "开始",
            [LocalizationKey.Cancel] = "取消",
            [LocalizationKey.Menu] = "菜单",
            [LocalizationKey.Resume] = "继续",
            [LocalizationKey.Save] = "保存",
            [LocalizationKey.SaveAs] = "另存为",

            [LocalizationKey.GiftPoint] = "天赋点",
            [LocalizationKey.Strength] = "力量",
            [LocalizationKey.Agility] = "敏捷",
            [LocalizationKey.Intelligence] = "智力",
            [LocalizationKey.HP] = "生命值",
            [LocalizationKey.Weight] = "负重",
            [LocalizationKey.PhysicalArmour] = "物理防御",
            [LocalizationKey.MagicArmour] = "魔法防御",
            [LocalizationKey.WalkSpeed] = "移动速度",
            [LocalizationKey.AttackSpeed] = "攻击速度",
        };
    }

    /// <summary>
    /// Reads the stored language value from AppConfig and converts it with
    /// AppConfig.ConvertLanguageValue before choosing a table. For example, a stored value that
    /// converts to Cn returns the Chinese text for the key.
    /// </summary>
    public string GetStringByKey(string key)
    {
        AppConfig config = AppController.GetAppConfig();
        int cfgValue = config.GetCfgValueByCfgName(ConstString.AppLanguageCfgKey);
        GameEnum.AppLanguage appLanguage = AppConfig.ConvertLanguageValue(cfgValue);
        if (_localizationDic.ContainsKey(appLanguage))
        {
            if (_localizationDic[appLanguage].ContainsKey(key))
            {
                return _localizationDic[appLanguage][key];
            }
        }
        return ConstString.NullString;
    }

    /// <summary>
    /// Language names shown to the player, each written in its own language so it reads the same
    /// whatever language is active.
    /// </summary>
    public static string LanguageEn = "English";
    public static string LanguageCn = "简体中文";
}
