/// <summary>
/// Formats progress as current slash max; 3 and 10 give "3/10".
/// </summary>
public static class StringFormatTool {
    public static string GetProgressStr(int curProgress,int maxVolume) {
        return curProgress.ToString() + "/" + maxVolume.ToString();
    }
}
