/// <summary>
/// One named integer setting, serialised by JsonUtility through its public fields.
/// </summary>
[System.Serializable]
public class AppConfigItem
{
    public string _cfgName;
    public int _cfgValue;
}
