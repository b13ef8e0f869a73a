/// <summary>
/// Holds the event names used as keys in EventController's dictionaries, so publishers and
/// subscribers share one spelling. The key is each field's string value, not the field name;
/// ShowDragCancel, for example, holds "ShowCancel", so code that passes the literal must use that
/// text. The fields are static but not readonly or const, so any code can reassign one at runtime.
/// After that, later registrations and triggers use the new key, while handlers already registered
/// under the old string are no longer reached through this field.
/// </summary>
public static class EventName
{
    public static string PersonHeadEvent = "PersonHeadEvent";
    public static string QuitOptionMode = "QuitOptionMode";
    public static string DragMoveEvent = "DragMoveEvent";
    public static string UpMoveEvent = "UpMoveEvent";
    public static string RefreshPlayerView = "RefreshPlayerView";
    
    public static string DownShootEvent = "DownShootEvent";
    public static string DownLeftShootEvent = "DownLeftShootEvent";
    public static string DownRightShootEvent = "DownRightShootEvent";
    public static string DragShootEvent = "DragShootEvent";
    public static string DragLeftShootEvent = "DragLeftShootEvent";
    public static string DragRightShootEvent = "DragRightShootEvent";
    public static string UpShootEvent = "UpShootEvent";
    public static string UpLeftShootEvent = "UpLeftShootEvent";
    public static string UpRightShootEvent = "UpRightShootEvent";
    
    public static string OperationBtnClickEvent = "OperationBtnClickEvent";
    public static string BtnClickEvent = "BtnClickEvent";
    public static string QuickBtnClickEvent = "QuickBtnClickEvent";
    
    public static string RefreshQuickBtn = "RefreshQuickBtn";
    public static string RefreshShootPanel = "RefreshShootPanel";
    public static string RefreshOperationBtn = "RefreshOperationBtn";
    
    public static string RefreshMapTileEvent = "RefreshMapTileEvent";
    public static string RefreshWallChangeEvent = "RefreshWallChangeEvent";
    public static string RefreshRockChangeEvent = "RefreshRockChangeEvent";
    public static string RefreshMapResEvent = "RefreshMapResEvent";
    public static string RefreshTileInfo = "RefreshTileInfo";
    public static string RemoveMapPersonEvent = "RemoveMapPersonEvent";
    public static string ConvertResSuccess = "ConvertResSuccess";

    public static string SubHp = "SubHp";
    public static string RefreshPlayerHp = "RefreshPlayerHp";
    public static string RefreshPlayerExp = "RefreshPlayerExp";

    public static string ShowDragCancel = "ShowCancel";
    public static string HideDragCancel = "HideDragCancel";
    public static string RefreshArchiveInfo = "RefreshArchiveInfo";
    public static string ShowTakeBtn = "ShowTakeBtn";
    public static string HideTakeBtn = "HideTakeBtn";
    public static string ShowOperationBtn = "ShowOperationBtn";
    public static string HideOperationBtn = "HideOperationBtn";

    
}
