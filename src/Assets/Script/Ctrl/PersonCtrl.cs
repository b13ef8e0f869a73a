/*
 * Spawns a character object from a prefab that is loaded once and cached in a static field,
 * optionally under a parent transform. The Player constructor links the spawned PlayerBehaviour to
 * that player, places it at the player's view position, and subscribes to the refresh-view event.
 */
using UnityEngine;

public class PersonCtrl: BaseCtrl{
    public static Object _personPrefab;
    private Player _player;
    private PlayerBehaviour _playerBehaviour;
    /**
     * 构造器
     */
    public PersonCtrl(): base() {
        InitPrefab();
        _gameObject = GameObject.Instantiate(_personPrefab) as GameObject;
    }
    public PersonCtrl(Player player): base() {
        InitPrefab();
        _player = player;
        _gameObject = GameObject.Instantiate(_personPrefab) as GameObject;
        _playerBehaviour = _gameObject.GetComponent<PlayerBehaviour>();
        _playerBehaviour.SetPlayer(_player);
        _playerBehaviour.SetGameObjectPos(_player.ViewPos);
        // Each instance built this way registers its own handler, and OnPlayerRefresh compares by
        // reference, so only the matching player's view redraws.
        EventController.RegisterEventHandler(EventName.RefreshPlayerView,new OnPlayerCallBack(OnPlayerRefresh));
    }
    public PersonCtrl(Transform parent): base() {
        InitPrefab();
        _gameObject = GameObject.Instantiate(_personPrefab,parent) as GameObject;
    }

    public new static void InitPrefab () {
        if (_personPrefab == null) {
                _personPrefab = Resources.Load<Object>(ResourceName.PFB_PLAYERCHARACTERPRE);
        }
    }
    /// <summary>
    /// Works only on instances built with the Player constructor, since the other constructors
    /// leave _player and _playerBehaviour unset.
    /// </summary>
    public void RefreshPosition() {
        _playerBehaviour.SetGameObjectPos(_player.ViewPos);
    }
    private void OnPlayerRefresh(Player player) {
        if (player == _player) {
            _playerBehaviour.RefreshView();
        }
    }
}
