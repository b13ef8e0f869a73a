/// <summary>
/// Collects the string keys for translated UI text, grouped by screen: main menu, load page,
/// in-game buttons and character stats. The fields are static but neither readonly nor const, so
/// assigning one changes the key for every later reader.
/// </summary>
public static class LocalizationKey
{
    public static string Language = "Language";
    //主菜单按钮键值
    public static string StartGame = "StartGame";
    public static string LoadGame = "LoadGame";
    public static string Setting = "Setting";
    public static string Quit = "Quit";
    //加载页面
    public static string InputMapSeed = "MapSeed";
    public static string InputProfileName = "ProfileName";
    public static string Load = "Load";
    public static string Delete = "Delete";
    public static string Close = "Close";
    //游戏开始
    public static string Start = "Start";
    public static string Cancel = "Cancel";
    public static string Menu = "Menu";
    public static string Resume = "Resume";
    public static string Save = "Save";
    public static string SaveAs = "SaveAs";
    //技能
    public static string GiftPoint = "GiftPoint";
    public static string Strength = "Strength";
    public static string Agility = "Agility";
    public static string Intelligence = "Intelligence";
    public static string HP = "HP";
    public static string Weight = "Weight";
    public static string PhysicalArmour = "PhysicalArmour";
    public static string MagicArmour = "MagicArmour";
    public static string WalkSpeed = "WalkSpeed";
    public static string AttackSpeed = "AttackSpeed";
}
