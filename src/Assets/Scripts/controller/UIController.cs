using UnityEngine;
using UnityEngine.Events;

public class UIController
{
    private static UIController _instance;

    private AppMainLayer _mainMenuLayer;
    private GameLoadPanel _loadPanel;
    private GameMainLayer _gameMainlayer;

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
        _loadPanel.SetTip(str);
    }

    public void ShowGameUI()
    {
        if (_loadPanel != null)
        {
            _loadPanel.Close();
            _loadPanel = null;
        }
        if (_gameMainlayer == null)
        {
            _gameMainlayer = new GameMainLayer(null);

            _gameMainlayer.SetOperationClickHandler(OnOperationBtnClick);
            _gameMainlayer.SetMoveDragHandler(OnMoveDrag);
            _gameMainlayer.SetMoveUpHandler(OnMoveUp);
            _gameMainlayer.SetShootDownHandler(OnShootDown);
            _gameMainlayer.SetShootDownLeftHandler(OnShootDownLeft);
            _gameMainlayer.SetShootDownRightHandler(OnShootDownRight);
            _gameMainlayer.SetShootDragHandler(OnShootDrag);
            _gameMainlayer.SetShootDragLeftHandler(OnShootDragLeft);
            _gameMainlayer.SetShootDragRightHandler(OnShootDragRight);
            _gameMainlayer.SetShootUpHandler(OnShootUp);
            _gameMainlayer.SetShootUpLeftHandler(OnShootUpLeft);
            _gameMainlayer.SetShootUpRightHandler(OnShootUpRight);
            _gameMainlayer.SetQuickBtnHandler(OnQuickBtnClick);
            _gameMainlayer.SetEmptyLeftBtnHandler(OnEmptyLeftBtnHand);
            _gameMainlayer.SetEmptyRightBtnHandler(OnEmptyRightBtnHand);
        }
    }

    public void ShowDeadLayer()
    {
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
        PlayerController.GetInstance().Player.ActiveQuickResByIndex(index);
    }

    public void OnEmptyLeftBtnHand()
    {
    }

    public void OnEmptyRightBtnHand()
    {
    }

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
        if (_gameMainlayer != null)
        {
            _gameMainlayer.Close();
            _gameMainlayer = null;
        }
    }

    public void RefreshShootDragType()
    {
        GameEnum.DragType dragType = PlayerController.GetInstance().Player.GenShootDragType();
        _gameMainlayer.SetShootDragType(dragType);
    }
}
