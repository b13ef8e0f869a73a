/*
 * Wraps Unity Ads so a caller's callback runs only after the "ArchiveAds" placement has been
 * watched to the end. GetInstance calls Init on first use, which initializes the ad SDK if needed
 * and creates the shared instance. Each ShowADS overload stores its callback kind, handler and any
 * path in instance fields before showing the ad. HandleShowResult later reads those fields, so a
 * second ShowADS before the first result replaces the pending callback.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class OutTool
{
    private static OutTool _instance;

    private static bool _isInit = false;

    private static string _androidAdsStr = "ANDROID_GAME_ID";

    private static string _iosAdsStr = "IOS_GAME_ID";

    private AdsType _adsType;

    private OnStringCallBack _stringHandler;

    private NormalEventHandler _normalHandler;

    private string _path;

    public OutTool()
    {
        
    }

    public static OutTool GetInstance()
    {
        // After Init has run once, the stored instance is returned without touching the ad SDK
        // again.
        if(_isInit)
        {
            return _instance;
        }
        Init();
        return _instance;
    }

    /// <summary>
    /// SDK initialization is skipped when Advertisement already reports initialized, but a new
    /// instance is always created, so a direct call drops whatever callback the previous instance
    /// held.
    /// </summary>
    public static void Init(){
        if(!Advertisement.isInitialized)
        {
            Advertisement.Initialize(_androidAdsStr);
        }
        _instance = new OutTool();
        _isInit = true;
    }

    public bool IsAdsReady()
    {
        return Advertisement.IsReady("ArchiveAds");
    }

    public void ShowADS(OnStringCallBack handler,string path)
    {
        // If the placement is not ready, nothing is shown and the handler is never called.
        if (Advertisement.IsReady("ArchiveAds"))
        {
            _adsType = AdsType.StringType;
            _stringHandler = handler;
            _path = path;
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("ArchiveAds",options);
        }
    }

    public void ShowADS(NormalEventHandler handler)
    {
        if (Advertisement.IsReady("ArchiveAds"))
        {
            _adsType = AdsType.NormalType;
            _normalHandler = handler;
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("ArchiveAds",options);
        }
    }

    private void HandleShowResult (ShowResult result) {
        // Skipped or failed results leave the stored callback uncalled.
        if (result == ShowResult.Finished) {
            switch (_adsType)
            {
                case AdsType.StringType:
                    _stringHandler(_path);
                    break;
                case AdsType.NormalType:
                    _normalHandler();
                    break;
            }
            Debug.Log("finished");
        }
    }
}
