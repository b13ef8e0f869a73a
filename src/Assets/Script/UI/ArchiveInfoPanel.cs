/*
 * Shows the archive list as a vertical table view, with a close button below it and one
 * ArchiveItemCtrl per row. The table pulls its data through two callbacks. TableCellCount gives
 * the row count, and TableCellCtrlAtIndex reuses or creates a cell and binds the archive at that
 * index. Both read ArchiveController's list. A RefreshArchiveInfo event reloads the table so the
 * rows follow changes to that list. Each cell loads its archive, possibly after an ad, or deletes
 * it through ArchiveController.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 包括了 存档文件列表 与 返回按钮
/// </summary>
public class ArchiveInfoPanel : BasePopView
{

    private TableView _tableView;

    public ArchiveInfoPanel(BasePopView parent) : base(parent, false)
    {
        InitArchiveList();
        InitCloseBtn();
        //监听更换存档，重新刷出存档列表
        EventController.RegisterEventHandler(EventName.RefreshArchiveInfo, RefreshArchiveInfo);
    }

    private void InitArchiveList()
    {
        // Archive data is initialised before the table is built and reloaded, because the count
        // and cell callbacks both read this list.
        ArchiveController.GetInstance().InitArchiveData();
        _tableView = new TableView(ContentPanel.transform);
        _tableView.SetCtrlHandler(new TableCellCtrlAtIndexHandler(TableCellCtrlAtIndex), new TableCellCountHandler(TableCellCount));
        int width = 680;
        // The table is 680 wide and UiHeight minus 400 tall, with rows of 680x48. For example, a
        // UiHeight of 1280 gives an 880-high view holding about 18 rows.
        int height = (int)(AppController.UiHeight - 400);
        _tableView.InitTableView(new Vector2(width , height), new Vector2(width , 48), 0, TableViewType.Vertical);
        _tableView.ReloadTable(false);
        LayoutUtil.LayoutParentCenter(_tableView.GetGameObject().transform, 0, 0);
    }
    private void InitCloseBtn()
    {
        Object btnPre = Resources.Load(ResourceName.PFB_BUTTONPRE, typeof(GameObject));
        GameObject go = Object.Instantiate(btnPre, ContentPanel.transform) as GameObject;
        LayoutUtil.LayoutParentBottom(go.transform, 0, 40);
        go.GetComponent<Button>().onClick.AddListener(OnCloseBtnClick);
        // The button prefab needs a child named Text. Without it, Find returns null and this line
        // throws.
        go.transform.Find("Text").GetComponent<Text>().text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Close);
    }

    private void OnCloseBtnClick()
    {
        Close();
        EventController.Clear();
    }

    #region TableView ctrl

    public ArchiveItemCtrl TableCellCtrlAtIndex(TableView table, int index)
    {
        //获取一个可用Cell
        ArchiveItemCtrl cell = table.GetUnUsedCellCtrl() as ArchiveItemCtrl;
        // A new cell is created under the table's content panel when there is no spare cell, or
        // when the spare one is not an ArchiveItemCtrl, since the as-cast then yields null.
        if (cell == null)
        {
            cell = GenNewArchiveCellCtrl(table.GetContentPanel());
        }

        Debug.Log("index " + index + "ListCount:" + ArchiveController.GetInstance().GetArchiveList().Count);
        // index must be below the value TableCellCount reports. Cells are rebound on every call,
        // so a reused cell shows whichever archive it is given here.
        Archive archive = ArchiveController.GetInstance().GetArchiveList()[index];
        cell.RefreshInfo(archive);
        return cell;
    }


    /// <summary>
    /// 获取当前Table的Cell数量
    /// </summary>
    /// <returns></returns>
    public int TableCellCount()
    {
        return ArchiveController.GetInstance().GetArchiveList().Count;
    }

    public ArchiveItemCtrl GenNewArchiveCellCtrl(GameObject contentPanel)
    {
        return new ArchiveItemCtrl(contentPanel);
    }
    #endregion

    #region Item methods
    private void RefreshArchiveInfo()
    {
        _tableView.ReloadTable(false);
    }
    #endregion

}

public class ArchiveItemCtrl : CellBaseCtrl
{

    //静态弹框预制图片
    public static Object _prefab;

    private Archive _archive;

    private Text _archiveNameLabel;
    private Button _loadBtn;
    private Button _deleteBtn;
    private Button _convertBtn;

    /// <summary>
    /// These are child paths inside the cell prefab. Renaming a child there makes the matching Find
    /// in the constructor return null.
    /// </summary>
    public static string str_nameLabel = "ArchiveLabel";
    public static string str_nameLoadBtn = "ArchiveLoad";
    public static string str_nameLoadText = "ArchiveLoad/Text";
    public static string str_nameDeleteBtn = "ArchiveDelete";
    public static string str_nameDeleteText = "ArchiveDelete/Text";
    public static string str_nameConvertBtn = "ArchiveConvert";

    public ArchiveItemCtrl(GameObject contentPanel)
    {
        if(_prefab == null)
        {
            _prefab = Resources.Load(ResourceName.PFB_ARCHIVECELL, typeof(GameObject));
        }
        _cell = Object.Instantiate(_prefab, contentPanel.transform) as GameObject;
        _archiveNameLabel = _cell.transform.Find(str_nameLabel).GetComponent<Text>();
        _loadBtn = _cell.transform.Find(str_nameLoadBtn).GetComponent<Button>();
        _loadBtn.onClick.AddListener(OnLoadArchiveClick);
        _cell.transform.Find(str_nameLoadText).GetComponent<Text>().text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Load);
        _deleteBtn = _cell.transform.Find(str_nameDeleteBtn).GetComponent<Button>();
        _deleteBtn.onClick.AddListener(OnDeleteArchiveClick);
        _cell.transform.Find(str_nameDeleteText).GetComponent<Text>().text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Delete);
    }

    public void OnLoadArchiveClick()
    {
        if (OutTool.GetInstance().IsAdsReady())
        {
            // When an ad is ready, the load waits for it: LoadGameArchive is passed as the
            // callback along with the file name, and no click sound plays on this path.
            OutTool.GetInstance().ShowADS(LoadGameArchive, _archive.ArchiveFileInfo.Name);
        }
        else
        {
            LoadGameArchive(_archive.ArchiveFileInfo.Name);
            UIAudioController.GetInstance().PlayAudio(ResourceName.AUDIO_BTN_CLICK);
        }

    }

    private void LoadGameArchive(string fileName)
    {
        // Loads from the bound archive's file name, so RefreshInfo must have run first.
        GameController.GetInstance().LoadGame(_archive.ArchiveFileInfo.Name);
    }

    public void OnDeleteArchiveClick()
    {
        ArchiveController.GetInstance().DeleteArchive(_archive);
        UIAudioController.GetInstance().PlayAudio(ResourceName.AUDIO_BTN_CLICK);
    }


    public void RefreshInfo(Archive archive)
    {
        _archive = archive;
        // Replace with null removes every occurrence of the suffix, so a file named slot1 followed
        // by the suffix shows as slot1.
        _archiveNameLabel.text = _archive.ArchiveFileInfo.Name.Replace(ConstString.ArchiveFileSuffix, null);
    }
}
