/*
 * Death popup shown inside a parent popup. Its confirm button respawns the player at tile (0,0)
 * with full HP, raises the HP refresh event, rechecks the map panels around that tile, unpauses
 * the game, closes the popup and prints a revive message.
 */
using UnityEngine;
using UnityEngine.UI;

public class DeadTipLayer : BasePopView
{
    private GameObject _panel;
    private BasePopView _parent;

    public DeadTipLayer(BasePopView parent) : base(parent, false)
    {
        _parent = parent;
        _panel = MonoBehaviour.Instantiate(Resources.Load(ResourceName.PFB_DEADTIPPANEL, typeof(GameObject)), ContentPanel.transform) as GameObject;
        if (_panel == null)
        {
            Debug.LogError("_panel == null");
            return;
        }

        Transform yesButtonTransform = _panel.transform.Find("ConfirmButton");
        yesButtonTransform.GetComponent<Button>().onClick.AddListener(OnConfirmClick);

    }

    private void OnConfirmClick()
    {
        //回初始
        Player player = PlayerController.GetInstance().Player;
        // Tile and view positions are set together so the player's logical tile and on-screen
        // position agree.
        player.SetTilePos(Vector2Int.zero);
        player.SetViewPos(MapTool.GetViewPosByTileVector(Vector2Int.zero));
        player.SetRelife(true);
        player.ResetHp();
        EventController.TriggerEvent(EventName.RefreshPlayerHp);
        SingleController<MapController>.GetInstance().CheckRunningPanel2Person(player.TilePos);
        GameController.GetInstance().SetGamePause(false);

        Close();

        DebugPrintController.GetInstance().ShowGamePrint("你复活了", LogType.Log);
    }
}
