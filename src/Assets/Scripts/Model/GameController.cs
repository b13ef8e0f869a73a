/*
 * Runs the game's lifecycle from one shared instance: starting a new game, loading a saved one,
 * and quitting back to the menu. Each flow is a coroutine hosted on AppMain, and its steps are
 * separated by `yield return null` so each stage gets its own frame. Loading pauses partway on the
 * `_checkEnd` flag until the player answers the version prompt. Pausing sets Unity's
 * `Time.timeScale`, and the debug and cheat flags live here as well.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameController {
    /// <summary>
    /// Created lazily by the first GetInstance call.
    /// </summary>
    private static GameController _instance = null;

    /// <summary>
    /// Compared with AppController's version in CheckArchiveVersion, so it must be non-null before
    /// a load reaches that step.
    /// </summary>
    private VersionInfo _versionInfo;
    private bool _isPause = false;
    private bool _isGame = false;
    private string _fileName;
    private int _gameTime = 0;

    /// <summary>
    /// Gate for LoadGameScene: ConvertArchive, QuitGame or a matching version set it true.
    /// </summary>
    private bool _checkEnd = false;

    private bool _isShowMapDebug = false;
    private bool _isTopDebugInfo = false;
    private bool _isDebugInput = false;
    private bool _isEvade = false;
    private bool _isGod = false;

    public GameController() {

    }

    private static void Init() {
        _instance = new GameController();
    }

    public bool IsShowMapDebug {
        get {
            return _isShowMapDebug;
        }
    }

    public bool IsTopDebugInfo {
        get {
            return _isTopDebugInfo;
        }
    }

    public bool IsDebugInput {
        get {
            return _isDebugInput;
        }
    }

    public bool IsEvade {
        get {
            return _isEvade;
        }

        set {
            _isEvade = value;
        }
    }

    public bool IsGod {
        get {
            return _isGod;
        }

        set {
            _isGod = value;
        }
    }

    public bool IsPause {
        get {
            return _isPause;
        }
    }

    public static GameController GetInstance() {
        if(_instance == null) {
            Init();
        }
        return _instance;
    }

    public void SetVersionInfo(VersionInfo versionInfo) {
        _versionInfo = versionInfo;
    }

    /// <summary>
    /// A time scale of 0 freezes scaled time and deltaTime. The lifecycle coroutines still advance,
    /// because `yield return null` waits a frame rather than scaled time.
    /// </summary>
    public void SetGamePause(bool isPause) {
        _isPause = isPause;
        if(isPause) {
            Time.timeScale = 0f;
        } else {
            Time.timeScale = 1f;
        }
    }

    /// <summary>
    /// Config must finish loading before anything else. The map root is built only after the scene
    /// switch, and the map is built before the player, because the player is added to the grid.
    /// </summary>
    private IEnumerator StartGameScene(int seed) {
        // 本地化工具
        MaskTool.Init();
        // 静态配置
        CfgController.Init();
        // Polls once per frame until the static config reports it is fully loaded.
        while(!CfgController.GetInstance().IsInitComplete()) {
            yield return null;
        }
        // 初始版本号
        InitVersionInfo();
        yield return null;
        // 切换场景
        EnterGameScene();
        // SceneManager.LoadScene takes effect on the next frame, so this yield lets GameScene
        // become active before UI and map nodes are created.
        yield return null;
        // 加载UI
        InitLoadUI();
        yield return null;
        // 初始化结点
        LoadMapRoot();        
        yield return null;
        // 初始化地图
        InitMap(seed);
        yield return null;
        // 创建玩家
        InitNewPlayer();
        yield return null;
        // 加载UI
        ShowGameUI();
        // Unpauses before monsters are initialised, so the world is running when they appear.
        SetGamePause(false);
        yield return null;
        InitMonster();
    }

    /// <summary>
    /// The coroutine runs on AppMain, so QuitGame can cancel it through StopAllCoroutines.
    /// </summary>
    public void StartGame(int seed, string fileName) {
        _gameTime = 0;
        _fileName = fileName;

        DebugPrintController.GetInstance().ShowPrint("開始遊戲" + fileName, LogType.Log);
        AppMain.GetInstance().StartCoroutine(StartGameScene(seed));
    }

    /// <summary>
    /// Same frame-by-frame pattern as StartGameScene, but it reads the archive and checks its
    /// version instead of generating a map from a seed.
    /// </summary>
    private IEnumerator LoadGameScene(string fileName) {
        // 本地化工具
        MaskTool.Init();
        CfgController.Init();
        while(!CfgController.GetInstance().IsInitComplete()) {
            yield return null;
        }
        EnterGameScene();
        yield return null;
        // 加载UI
        InitLoadUI();
        yield return null;
        // 初始化结点
        LoadMapRoot();
        yield return null;
        // 读取存档
        InitArchive(fileName);
        yield return null;
        // 验证存档版本
        CheckArchiveVersion();
        // If the player chooses to quit, QuitGame stops this coroutine, so the loop never resumes.
        while(!_checkEnd) {
            yield return null;
        }
        // 加载地图
        LoadMap();
        yield return null;
        // 读取存档
        InitArchivePlayer();
        yield return null;
        yield return null;
        // 加载UI
        ShowGameUI();
        SetGamePause(false);
        yield return null;
        
        InitMonster();
    }

    /// <summary>
    /// LoadGameScene ignores the return value and waits on `_checkEnd` instead. On a mismatch, a
    /// tip is shown whose two callbacks are ConvertArchive and QuitGame.
    /// </summary>
    private bool CheckArchiveVersion() {
        _checkEnd = false;
        // 版本相同，不检测
        if(_versionInfo.IsSame(AppController.GetVersionInfo())) {
            _checkEnd = true;
            return true;
        }
        // 版本不同，则讲链接上下文改为新的，然后询问玩家是否需要进行存档转换
        else {
            EventController.ShowTipMessage(null, "hello", ConvertArchive, QuitGame);
        }
        return false;
    }

    /// <summary>
    /// Adopts the running app's version as the game's version and releases the load gate.
    /// </summary>
    private void ConvertArchive() {
        _versionInfo = AppController.GetVersionInfo();
        _checkEnd = true;
    }

    public void LoadGame(string fileName) {
        // Replace with null removes every occurrence of the suffix, so "slot1" plus the suffix is
        // stored as "slot1". The full name is still what gets passed to the loader.
        _fileName = fileName.Replace(ConstString.ArchiveFileSuffix, null);
        Debug.LogWarning("加載存檔：" + fileName);
        AppMain.GetInstance().StartCoroutine(LoadGameScene(fileName));
    }

    /// <summary>
    /// Unpauses first so the menu runs at normal time scale. Game data is cleared before the menu
    /// scene loads.
    /// </summary>
    private IEnumerator QuitGameScene() {
        GetInstance().SetGamePause(false);
        yield return null;
        // 清理数据
        GetInstance().ClearGameData();
        yield return null;
        EnterMainMenuScene();
        yield return null;
        // 加载UI
        ShowMainMenuUI();
    }

    public void QuitGame() {
        // Sets the gate so any wait on it ends, then stops every coroutine on AppMain, including a
        // start or load in progress, before running the quit sequence.
        _checkEnd = true;
        AppMain.GetInstance().StopAllCoroutines();
        AppMain.GetInstance().StartCoroutine(QuitGameScene());
    }

    IEnumerator WaitForLevelToLoad(string level) {
        while(SceneManager.GetActiveScene().name != level) {
            Debug.Log("loading scene:" + SceneManager.GetActiveScene().name);
            yield return null;
        }
    }

    public void InitVersionInfo() {
        _versionInfo = AppController.GetVersionInfo();
    }

    public void LoadVersionInfo() {

    }

    // 初始化地图
    // MapRoot MapGrid MapTilemap依赖ulr路径 只能在GO状态加载（不然material找不到shader）
    public void LoadMapRoot() {
        SingleController<MapController>.GetInstance().InitGridRoot();
    }

    private void InitLoadUI() {
        UIController.GetInstance().ShowLoadUI(string.Empty);
    }

    // 相机暂时弃用
    private void InitGameCamera() {
        UIController.GetInstance().ShowLoadUI("正在初始化相机");
        Camera.main.gameObject.GetComponent<CameraBehaviour>().enabled = true;
    }

    private void InitArchive(string fileName) {
        UIController.GetInstance().ShowLoadUI("正在加载档案");
        ArchiveController.GetInstance().LoadGame(fileName);
    }

    private void InitMap(int seed) {
        UIController.GetInstance().ShowLoadUI("正在初始化地图");
        SingleController<MapController>.GetInstance().InitMapSeed(seed);
        SingleController<MapController>.GetInstance().InitMap();
    }

    private void LoadMap() {
        UIController.GetInstance().ShowLoadUI("正在加载地图");
        SingleController<MapController>.GetInstance().LoadMap();
    }

    private void InitNewPlayer() {
        SingleController<BackpackController>.GetInstance().GetModel().InitRes();

        PlayerController.GetInstance().InitPlayer();
        PlayerController.GetInstance().Player.InitTimeOffset();
        SingleController<MapController>.GetInstance().AddPlayerToGrid(PlayerController.GetInstance().Player);
    }

    private void InitArchivePlayer() {
        PlayerController.GetInstance().Player.InitTimeOffset();
        SingleController<MapController>.GetInstance().AddPlayerToGrid(PlayerController.GetInstance().Player);
    }

    // 游戏UI
    private void ShowGameUI() {
        UIController.GetInstance().ShowGameUI();
    }

    private void InitMonster() {
        SingleController<MonsterController>.GetInstance().InitMonster();
    }

    private void ShowMainMenuUI() {
        UIController.GetInstance().ShowMainMenuLayer();
    }

    public string GetCurFileName() {
        return _fileName;
    }

    /// <summary>
    /// Resets each gameplay controller, the UI and the event listeners. GetCurFileName returns null
    /// until the next start or load.
    /// </summary>
    public void ClearGameData() {
        SingleController<MapController>.GetInstance().Clear();
        Debug.Log("清理地图");
        PlayerController.GetInstance().Clear();
        Debug.Log("清理玩家信息");
        SingleController<BackpackController>.GetInstance().Clear();
        Debug.Log("清理背包");
        SingleController<MonsterController>.GetInstance().Clear();
        Debug.Log("清理怪物");

        UIController.GetInstance().Clear();
        EventController.Clear();
        _fileName = null;
    }

    public void EnterGameScene() {
        DebugPrintController.GetInstance().ShowPrint("EnterGameScene Begin", LogType.Log);
        // 场景跳转为第二个场景
        SceneManager.LoadScene("Scenes/GameScene");
        DebugPrintController.GetInstance().ShowPrint("EnterGameScene End", LogType.Log);
        // Set as soon as the load is requested, even though the scene only becomes active on the
        // next frame.
        _isGame = true;
    }

    public void EnterMainMenuScene() {
        // 场景跳转为菜单场景
        SceneManager.LoadScene("Scenes/MenuScene");
        _isGame = false;
    }

    public bool IsInGame() {
        // True only while the game scene is entered and the game is not paused.
        return !_isPause && _isGame;
    }

    public VersionInfo GetVersionInfo() {
        return _versionInfo;
    }

}
