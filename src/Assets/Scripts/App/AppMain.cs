/*
 * Keeps one persistent app root: the first Start marks its GameObject to survive scene loads,
 * initialises the controller and records itself for the static getters.
 */
using UnityEngine;

public class AppMain : MonoBehaviour {
    private static AppMain _instance;

    // Use this for initialization
    void Start () {
        if (_instance == null) {
            DontDestroyOnLoad (this.gameObject);
            GameInit ();
            // Set only after GameInit, so GetInstance returns null during AppController.Init.
            _instance = this;
        }
        // Runs on every Start, not just the first instance's.
        OutTool.Init ();
    }

    // Update is called once per frame
    void Update () {
        
    }

    void GameInit () {
        AppController.Init ();
    }

    public static AppMain GetInstance () {
        return _instance;
    }

    public static MonoBehaviour GetMainBehaviour () {
        return _instance;
    }
}
