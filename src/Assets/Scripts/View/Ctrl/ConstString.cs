using UnityEngine;
public static class ConstString
{
    /// <summary>
    /// Built once, when the class is first used, from Application.persistentDataPath.
    /// </summary>
    public static string ArchivesPath = Application.persistentDataPath + "/Archives";
    public static string LayerEditMaskName = "EditLayer";
    public static string FacilitySpritePrefix = "Facility_";
    public static string RawMaterialSpritePrefix = "RawMaterial_";
    public static string SquareSpritePrefix = "Square_";
    public static string PersonSpritePrefix = "Person_";
    public static string MapGroundSprite = "Texture/Ground/Ground";
    public static string ArchiveFileSuffix = ".save";
    public static string RootNodeName ="CfgRoot";
    public static string AppConfigFileName = "appConfig.cfg";
    public static string AppLanguageCfgKey = "languageCfg";
    public static string NullString = "Null";
}
