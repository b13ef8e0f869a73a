/*
 * Owns the UI layers and turns their input into game events. The main menu, load panel and game
 * layer are each created on the first Show call and kept until Clear, or for the load panel until
 * ShowGameUI closes it. The dead and facility layers are created fresh on each call and not kept.
 * Most game-layer input handlers forward straight to EventController under a matching event name,
 * while the quick-slot button goes to the player directly.
 */
using UnityEngine;
using UnityEngine.Events;

public class UIController
{
    private static UIController _instance;

    private AppMainLayer _mainMenuLayer;
    private GameLoadPanel _loadPanel;
    private GameMainLayer _gameMainLayer;

    public UIController()
    {

    }

    public static UIController GetInstance()
    {
        if (_instance == null)
        {
            _instance = new UIController();
        }
        return _instance;
    }

    public void ShowMainMenuLayer()
    {
        if (_mainMenuLayer == null)
        {
            _mainMenuLayer = new AppMainLayer(null);
        }
    }

    public void ShowLoadUI(string str)
    {
        if (_loadPanel == null)
        {
            _loadPanel = new GameLoadPanel(null);
        }
        // The tip is updated on every call, including the call that creates the panel.
        _loadPanel.SetTip(str);
    }

    public void ShowGameUI()
    {
        // The load panel is closed and dropped first, so a later ShowLoadUI builds a new one.
        if (_loadPanel != null)
        {
            _loadPanel.Close();
            _loadPanel = null;
        }
        if (_gameMainLayer == null)
        {
            _gameMainLayer = new GameMainLayer(null);

            // Handlers are wired only when the layer is first created; later calls reuse that
            // wiring.
            _gameMainLayer.SetOperationClickHandler(OnOperationBtnClick);
            _gameMainLayer.SetMoveDragHandler(OnMoveDrag);
            _gameMainLayer.SetMoveUpHandler(OnMoveUp);
            _gameMainLayer.SetShootDownHandler(OnShootDown);
            _gameMainLayer.SetShootDownLeftHandler(OnShootDownLeft);
            _gameMainLayer.SetShootDownRightHandler(OnShootDownRight);
            _gameMainLayer.SetShootDragHandler(OnShootDrag);
            _gameMainLayer.SetShootDragLeftHandler(OnShootDragLeft);
            _gameMainLayer.SetShootDragRightHandler(OnShootDragRight);
            _gameMainLayer.SetShootUpHandler(OnShootUp);
            _gameMainLayer.SetShootUpLeftHandler(OnShootUpLeft);
            _gameMainLayer.SetShootUpRightHandler(OnShootUpRight);
            _gameMainLayer.SetQuickBtnHandler(OnQuickBtnClick);
            _gameMainLayer.SetEmptyLeftBtnHandler(OnEmptyLeftBtnHand);
            _gameMainLayer.SetEmptyRightBtnHandler(OnEmptyRightBtnHand);
        }
    }

    public void ShowDeadLayer()
    {
        // The game is paused before the dead layer opens. This controller keeps no reference to
        // that layer, so Clear doesn't close it.
        GameController.GetInstance().SetGamePause(true);
        new DeadTipLayer(null);
    }

    public void ShowFacilityLayer(Facility facility)
    {
        new FacilityLayer(null, facility);
    }

    public void OnOperationBtnClick()
    {
        EventController.TriggerEvent(EventName.OperationBtnClickEvent);
    }

    public void OnMoveDrag(Vector2 vector)
    {
        EventController.TriggerEvent(EventName.DragMoveEvent, vector);
    }

    /// <summary>
    /// Always sends Vector2.zero, whatever position the release had.
    /// </summary>
    public void OnMoveUp(Vector2 vector)
    {
        EventController.TriggerEvent(EventName.UpMoveEvent, Vector2.zero);
    }

    public void OnShootDown(Vector2 vector)
    {
        EventController.TriggerEvent(EventName.DownShootEvent, vector);
    }

    public void OnShootDownLeft(Vector2 vector)
    {
        EventController.TriggerEvent(EventName.DownLeftShootEvent, vector);
    }

    public void OnShootDownRight(Vector2 vector)
    {
        EventController.TriggerEvent(EventName.DownRightShootEvent, vector);
    }

    public void OnShootDrag(Vector2 vector)
    {
        // A zero drag vector raises no event here, unlike the left and right drag handlers.
        if (Vector2.zero != vector)
        {
            EventController.TriggerEvent(EventName.DragShootEvent, vector);
        }
    }

    public void OnShootDragLeft(Vector2 vector)
    {
        EventController.TriggerEvent(EventName.DragLeftShootEvent, vector);
    }

    public void OnShootDragRight(Vector2 vector)
    {
        EventController.TriggerEvent(EventName.DragRightShootEvent, vector);
    }

    public void OnShootUp(Vector2 vector)
    {
        EventController.TriggerEvent(EventName.UpShootEvent, vector);
    }

    public void OnShootUpLeft(Vector2 vector)
    {
        EventController.TriggerEvent(EventName.UpLeftShootEvent, vector);
    }

    public void OnShootUpRight(Vector2 vector)
    {
        EventController.TriggerEvent(EventName.UpRightShootEvent, vector);
    }

    public void OnQuickBtnClick(int index)
    {
        // Goes straight to the player instead of through EventController, so PlayerController must
        // already have a Player.
        PlayerController.GetInstance().Player.ActiveQuickResByIndex(index);
    }

    public void OnEmptyLeftBtnHand()
    {
    }

    public void OnEmptyRightBtnHand()
    {
    }

    /// <summary>
    /// Closes and drops all three kept layers, so the next Show call rebuilds them and, for the
    /// game layer, rewires its handlers.
    /// </summary>
    public void Clear()
    {
        if (_mainMenuLayer != null)
        {
            _mainMenuLayer.Close();
            _mainMenuLayer = null;
        }
        if (_loadPanel != null)
        {
            _loadPanel.Close();
            _loadPanel = null;
        }
        if (_gameMainLayer != null)
        {
            _gameMainLayer.Close();
            _gameMainLayer = null;
        }
    }

    public void RefreshShootDragType()
    {
        GameEnum.DragType dragType = PlayerController.GetInstance().Player.GenShootDragType();
        // Needs ShowGameUI to have run since the last Clear, because _gameMainLayer is used
        // without a null check.
        _gameMainLayer.SetShootDragType(dragType);
    }
}
