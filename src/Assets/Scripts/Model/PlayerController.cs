/*
 * Lazy singleton holding the current Player. GameController and MapController reach the player
 * through it, and ClearGameData empties it between games.
 */
using UnityEngine;

public class PlayerController {
    public static PlayerController _instance;
    private Player _player;

    // 创建实例后播出构造方法
    private PlayerController() {
    }


    // 获取实例
    public static PlayerController GetInstance() {
        if(_instance == null ) {
            _instance = new PlayerController();
        }
        return _instance;
    }

    /// <summary>
    /// 生成玩家存档信息
    /// </summary>
    public void GenPlayerArchiveInfo() {

    }

    /// <summary>
    /// With no argument, it creates and initialises a fresh player. Otherwise it adopts the given
    /// one and initialises it at the world position of its tile, which comes back as Vector3.zero
    /// if the map grid is not built yet.
    /// </summary>
    public void InitPlayer(Player player = null) {
        if(player==null) {
            _player = new Player();
            _player.InitPlayer();
        } else {
            _player = player;
            Vector3 vector = SingleController<MapController>.GetInstance().GetPosInWordByTilePos(_player.TilePos);
            _player.InitPlayer(new Vector2(vector.x, vector.y ));
        }
    }

    public void LoadPlayer() {
        SingleController<MapController>.GetInstance().AddPlayerToGrid(_player);
    }

    public Player Player {
        get {
            return _player;
        }
    }

    public void Clear() {
        _player = null;
    }
}
