/*
 * Saves and restores a game as a text file holding one JSON object per line, and keeps an app
 * config file in the same folder. SaveGameArchive gathers items from the game, map, backpack and
 * player controllers, converts them with BuildArchiveJson and writes them once
 * CreateArchivesFolder has made sure the folder exists. LoadGameArchive reads the lines back,
 * picks each line's concrete type from its ArchiveType and hands the object to the controller or
 * model that owns it. GetArchives lists saves by file suffix.
 */
using System;
using System.Collections.Generic;
using System.IO;

using UnityEngine;


public static class ArchiveTool{
    /// <summary>
    /// 加载存档 -> 传递给各个controller
    /// </summary>
    /// <param name="archiveName">存档名字</param>
    public static void LoadGameArchive(string archiveName) {
        // archiveName is used as-is, so it must already carry the file suffix that SaveGameArchive
        // appends.
        string filePath = ConstString.ArchivesPath + "/" + archiveName;
        Debug.Log("Path:"+ConstString.ArchivesPath);
        // Lines are applied in file order; for a file written by SaveGameArchive that means
        // version and seed come before map, backpack and player lines.
        string[] gameArchiveItems = File.ReadAllLines(filePath);

        foreach (var item in gameArchiveItems) {
            // Each line is parsed twice: first as the base ArchiveItem just to read ArchiveType,
            // then as the concrete type holding all its fields.
            ArchiveItem archiveItem = JsonUtility.FromJson<ArchiveItem>(item);

            // A type with no case here is skipped without error.
            switch (archiveItem.ArchiveType) {
                case GameEnum.GameArchiveType.VersionInfo:
                    VersionInfo versionInfo = JsonUtility.FromJson<VersionInfo>(item);
                    GameController.GetInstance().SetVersionInfo(versionInfo);
                    break;
                case GameEnum.GameArchiveType.SeedInfo:
                    SeedInfo seedInfo = JsonUtility.FromJson<SeedInfo>(item);
                    SingleController<MapController>.GetInstance().GetModel().InitMapSeed(seedInfo);
                    break;
                case GameEnum.GameArchiveType.Player:
                    Player player = JsonUtility.FromJson<Player>(item);
                    PlayerController.GetInstance().InitPlayer(player);
                    break;
                case GameEnum.GameArchiveType.Floor:
                    ArchiveFloor archiveFloor = JsonUtility.FromJson<ArchiveFloor>(item);
                    SingleController<MapController>.GetInstance().GetModel().AddArchiveFloor(archiveFloor);
                    break;
                case GameEnum.GameArchiveType.Wall:
                    ArchiveWall archiveWall = JsonUtility.FromJson<ArchiveWall>(item);
                    SingleController<MapController>.GetInstance().GetModel().AddArchiveWall(archiveWall);
                    break;
                case GameEnum.GameArchiveType.Rock:
                    ArchiveRock archiveRock = JsonUtility.FromJson<ArchiveRock>(item);
                    SingleController<MapController>.GetInstance().GetModel().AddArchiveRock(archiveRock);
                    break;
                case GameEnum.GameArchiveType.PackRes:
                    ArchivePackRes archivePackRes = JsonUtility.FromJson<ArchivePackRes>(item);
                    SingleController<BackpackController>.GetInstance().GetModel().AddArchivePackRes(archivePackRes);
                    break;
                case GameEnum.GameArchiveType.Facility:
                    ArchiveFacility archiveFacility = JsonUtility.FromJson<ArchiveFacility>(item);
                    SingleController<MapController>.GetInstance().GetModel().AddArchiveFacility(archiveFacility);
                    break;
            }
        }
    }

    /// <summary>
    /// 保存存档 <- 调用各个controller
    /// </summary>
    /// <param name="archiveName"></param>
    public static void SaveGameArchive(string archiveName) {
        // This order (version, seed, map items, backpack items, player) is the order
        // LoadGameArchive later applies them in.
        List<ArchiveItem> gameItems = new List<ArchiveItem>();

        // 1 ------- 版本信息
        VersionInfo versionInfo = GameController.GetInstance().GetVersionInfo();
        gameItems.Add(versionInfo);

        // ------- 地图种子信息
        SeedInfo seedInfo = SingleController<MapController>.GetInstance().GetModel().SeedInfo;
        gameItems.Add(seedInfo);

        //  -------- 地图存档项
        List<ArchiveItem> mapArchiveItems = SingleController<MapController>.GetInstance().GetModel().GenArchiveItems();
        gameItems.AddRange(mapArchiveItems);

        // 5 --------- Backpack 
        List<ArchiveItem> backpackArchiveItems = SingleController<BackpackController>.GetInstance().GetModel().GenArchiveItems();
        gameItems.AddRange(backpackArchiveItems);

        // 6 ------- 玩家信息
        Player player = PlayerController.GetInstance().Player;
        player.Get2CheckGameTime();
        gameItems.Add(player);

        List<string> gameItemsJsonString = BuildArchiveJson(gameItems);
        /* ---------------------- 创建文件夹 ---------------------- */
        CreateArchivesFolder();
        // The suffix is appended here, and File.WriteAllLines replaces any existing save of the
        // same name.
        string filePath = ConstString.ArchivesPath + "/" + archiveName+ConstString.ArchiveFileSuffix;
        File.WriteAllLines(filePath, gameItemsJsonString.ToArray());
    }



    /// <summary>
    /// Directory.CreateDirectory also creates any missing parent folders; the save and config
    /// writers call this first so their write does not fail on a missing folder.
    /// </summary>
    public static void CreateArchivesFolder() {
        if (!Directory.Exists(ConstString.ArchivesPath)) {
            DebugPrintController.GetInstance().ShowPrint(ConstString.ArchivesPath + " 文件夹不存在", LogType.Log);
            DebugPrintController.GetInstance().ShowPrint("创建文件夹 1:" + ConstString.ArchivesPath, LogType.Log);
            Directory.CreateDirectory(ConstString.ArchivesPath);
            DebugPrintController.GetInstance().ShowPrint("创建文件夹 2:" + ConstString.ArchivesPath, LogType.Log);
        }
        else {
            DebugPrintController.GetInstance().ShowPrint(ConstString.ArchivesPath + " 文件夹存在", LogType.Log);
        }
    }

    public static FileInfo[] GetArchivesInfo() {
        Debug.Log("Path:" + ConstString.ArchivesPath);

        // If the folder is missing it is created below, and GetFiles then returns an empty array.
        DirectoryInfo dirInfo = new DirectoryInfo(ConstString.ArchivesPath);

        if (!dirInfo.Exists) {
            CreateArchivesFolder();
        }

        DebugPrintController.GetInstance().ShowPrint("ArchiveTool GetArchivesInfo begin", LogType.Log);
        // AllDirectories includes matching files in subfolders too.
        FileInfo[] fileInfoArray = dirInfo.GetFiles("*" + ConstString.ArchiveFileSuffix, SearchOption.AllDirectories);
        DebugPrintController.GetInstance().ShowPrint("ArchiveTool GetArchivesInfo end", LogType.Log);

        return fileInfoArray;
    }

    public static List<Archive> GetArchives() {
        FileInfo[] fileInfoArray = GetArchivesInfo();
        List<Archive> archiveList = new List<Archive>();

        // An empty folder gives an empty list.
        foreach (FileInfo fileInfo in fileInfoArray) {
            archiveList.Add(new Archive(fileInfo));
        }

        return archiveList;
    }

    /// <summary>
    ///  保存存档文件
    ///  存档文件一行为一个json字符串
    ///  需要嵌入多重信息，比如[版本信息][地图信息][统计信息][玩家信息]
    ///  返回json字符串列表
    /// </summary>
    /// <param name="gameItems"></param>
    /// <returns></returns>
    public static List<string> BuildArchiveJson(List<ArchiveItem> gameItems) {
        // Output keeps the input order, one JSON string per item, matching the one-item-per-line
        // layout that LoadGameArchive reads.
        List<string> itemsJsonList = new List<string>();

        foreach (var item in gameItems) {
            string json = JsonUtility.ToJson(item);
            Debug.Log("item:json:" + json);
            DebugPrintController.GetInstance().ShowPrint(json, LogType.Log);
            itemsJsonList.Add(json);
        }

        return itemsJsonList;
    }

    public static void DeleteArchiveFile(Archive archive) {
        // File.Delete does not throw if the file is already gone.
        File.Delete(archive.ArchiveFileInfo.FullName);
    }

    public static void DeleteAllArchiveFile() {
    }


    public static void Func() {
    }


    /* ---------------------- App配置 ---------------------- */

    public static AppConfig LoadAppConfig() {
        // The config file lives in the archives folder beside the saves.
        string appConfigPath = ConstString.ArchivesPath + "/" + ConstString.AppConfigFileName;

        AppConfig appConfig = new AppConfig();
        // Without a config file the new AppConfig is returned unchanged; otherwise each line is
        // one AppConfigItem, applied in file order.
        if (File.Exists(appConfigPath)) {
            string[] lines = File.ReadAllLines(appConfigPath);
            foreach (var item in lines) {
                AppConfigItem cfgItem = JsonUtility.FromJson<AppConfigItem>(item);
                appConfig.InitCfgItem(cfgItem);
            }
        }

        return appConfig;
    }

    public static void SaveAppConfig() {
        AppConfig appConfig = AppController.GetAppConfig();
        // GenArchiveItems already returns one JSON string per config item, the line format
        // LoadAppConfig parses.
        List<string> cfgItemJsons = appConfig.GenArchiveItems();
        CreateArchivesFolder();
        string appConfigPath = ConstString.ArchivesPath + "/" + ConstString.AppConfigFileName;
        File.WriteAllLines(appConfigPath, cfgItemJsons.ToArray());
    }
}
