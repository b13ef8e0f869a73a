/*
 * Singleton front for save archives. It caches the archive list read through ArchiveTool, deletes
 * one or all archive files, and forwards save and load requests. Deletions fire RefreshArchiveInfo
 * so listeners can redraw.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ArchiveController {

    private static ArchiveController _instance;

    private List<Archive> _archives;

    private ArchiveController() {

    }

    public static void Init() {
        _instance = new ArchiveController();
    }

    public static ArchiveController GetInstance() {
        if (_instance == null) {
            Init();
        }
        return _instance;
    }

    /// <summary>
    /// Must run before GetArchiveList, which otherwise returns null.
    /// </summary>
    public void InitArchiveData() {
        _archives = ArchiveTool.GetArchives();
    }

    public List<Archive> GetArchiveList() {
        return _archives;
    }

    public void DeleteArchive(Archive archive) {
        if (_archives != null && _archives.Contains(archive)) {
            _archives.Remove(archive);
        }
        // The file is deleted even when the archive was not in the cached list.
        ArchiveTool.DeleteArchiveFile(archive);
        EventController.TriggerEvent(EventName.RefreshArchiveInfo);
        Debug.LogWarning("删除 存档" + archive.ArchiveFileInfo.Name);
    }

    public void DeleteAllArchive() {
        ArchiveTool.DeleteAllArchiveFile();
        // Re-reads from disk instead of clearing the cache, so the list shows whatever ArchiveTool
        // still finds.
        InitArchiveData();
        EventController.TriggerEvent(EventName.RefreshArchiveInfo);
    }

    public void SaveGame() {
        ArchiveTool.SaveGameArchive(GameController.GetInstance().GetCurFileName());
    }

    public void SaveGame(string archiveName) {
        ArchiveTool.SaveGameArchive(archiveName);
    }

    public void LoadGame(string fileName) {
        ArchiveTool.LoadGameArchive(fileName);
    }
}
