/*
 * Static bootstrap for the app. Init loads the app config, finds the canvas tagged "UIRoot_A" and
 * records its rect size and x scale for other code to read through the static properties. It then
 * shows the main menu. GetInstance calls Init on first use, so whichever is called first triggers
 * the start UI.
 */
using UnityEngine;
using UnityEngine.UI;

public class AppController {

    private static VersionInfo _versionInfo = new VersionInfo(1,1,1);

    private static AppConfig _appCfg;

    private static AppController _instance;

    private static float _uiWidth;
    private static float _uiHeight;

    private static float _uiScale;

    private static GameObject _mainCanvas;

    public AppController() { }

    public static float UiWidth { get { return _uiWidth; } }

    public static float UiHeight { get { return _uiHeight; } }

    public static float UiScale { get { return _uiScale; } }



    public static void Init() {
        _appCfg = ArchiveTool.LoadAppConfig();

        _instance = new AppController();

        // Needs an object with this tag, carrying a RectTransform and a CanvasScaler, in the
        // loaded scene.
        _mainCanvas = GameObject.FindWithTag("UIRoot_A");

        _uiWidth = _mainCanvas.GetComponent<RectTransform>().rect.width;
        _uiHeight = _mainCanvas.GetComponent<RectTransform>().rect.height;
        _uiScale = _mainCanvas.transform.localScale.x;

        Debug.LogWarning("scaleFactor is " + _mainCanvas.GetComponent<CanvasScaler>().scaleFactor);
        _instance.ShowStartUI();
    }

    public static AppController GetInstance() {
        if (_instance == null) {
            Init();
        }
        return _instance;
    }

    public static VersionInfo GetVersionInfo() {
        return _versionInfo;
    }

    public static AppConfig GetAppConfig() {
        return _appCfg;
    }

    public void ShowStartUI() {
        UIController.GetInstance().ShowMainMenuLayer();
    }
}
