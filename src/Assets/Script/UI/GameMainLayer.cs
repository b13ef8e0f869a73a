/*
 * Builds the in-game HUD from a prefab and connects its joysticks, buttons, HP and EXP bars,
 * quick-slot icons and debug text to the game's controllers. The constructor runs the Init steps
 * in a fixed order, registers for EventController events and then pulls the current state once.
 * Joystick input takes two hops: each TouchDragBehaviour calls an On… method here, which forwards
 * to a delegate that outside code installs through the matching Set… method. Button clicks go
 * directly to player, map, backpack, game and UI controllers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

/*
 * 1、游戏内主界面 ， 单例
 */
public class GameMainLayer : BasePopView
{
    /// <summary>
    /// Static, so each new instance overwrites _canvasA with the object tagged UIRoot_A.
    /// </summary>
    public static GameObject _canvasA;
    public static GameObject _canvasB;

    /// <summary>
    /// Root of the instantiated HUD prefab; every child lookup in this class is a path relative to
    /// it.
    /// </summary>
    private GameObject _layer;

    // ------------- 通用信息 -------------

    private Slider _hpSlider;
    private Text _hpProgressText;
    private Slider _expSlider;
    private Text _expProgressText;

    // ------------- 支持组件 -------------
    private GameUIBehaviour _gameUIBehaviour;
    /// <summary>
    /// One TouchDragBehaviour sits on the MoveDragPanel child and one on the ShootDragPanel child;
    /// both are set up in InitBehaviour.
    /// </summary>
    private TouchDragBehaviour _moveDragBehaviour;
    private TouchDragBehaviour _shootDragBehaviour;
    private Transform _moveHand;
    private Transform _shootHand;
    private OperationPanel _moveDragPanel;
    private OperationPanel _shootDragPanel;
    // ------------- 按钮回调事件处理 -------------
    OnVector2Handler _moveDragHandler;
    OnVector2Handler _moveUpHandler;
    OnVector2Handler _shootDownHandler;
    OnVector2Handler _shootDownLeftHandler;
    OnVector2Handler _shootDownRightHandler;
    OnVector2Handler _shootDragHandler;
    OnVector2Handler _shootDragLeftHandler;
    OnVector2Handler _shootDragRightHandler;
    OnVector2Handler _shootUpHandler;
    OnVector2Handler _shootUpLeftHandler;
    OnVector2Handler _shootUpRightHandler;

    /// <summary>
    /// Receives the quick-slot index, from 0 to QuickPackCount - 1, that the clicked button was
    /// bound to in InitBtns.
    /// </summary>
    OnIntHandler _intHandler;

    NormalEventHandler _emptyLeftHandler;
    NormalEventHandler _emptyRightHandler;

    // ------------- 按钮 -------------
    private Transform _takeBtn;
    private Transform _bagBtn;
    private Transform _attributeBtn;
    private Transform _menuBtn;
    private Transform _operationBtn;
    private Transform _videoBtn;

    // ------------- 双手按钮 -------------
    private Transform _emptyLeftBtn;
    private Transform _emptyRightBtn;

    // ------------- 动态着色资源 -------------
    private ResPackCtrl _operationResCtrl;

    // ------------- 点击回调函数 -------------
    private UnityAction _operationHandler;

    // ------------- 控制组件 -------------
    private Transform[] _quickBtnArray;
    /// <summary>
    /// Maps a quick-slot index to its icon controller. It is created on the first
    /// RefreshQuickPanel, and each entry is made once and then refreshed in place.
    /// </summary>
    private Dictionary<int, ResPackCtrl> _resCtrlDic;

    // ------------- Debug 组件 -------------
    private Transform _debugInputTransform;
    private InputField _debugInput;
    private Button _debugBtn;
    private Text _topTipText;
    private Text _posTipText;
    private Text _topFrameText;

    /// <summary>
    /// The last counts written into the top debug text, kept so that text is rebuilt only when one
    /// of them changes.
    /// </summary>
    private int _monsterCount;
    private int _monsterViewCount;

    public GameMainLayer(BasePopView parent) : base(parent, false)
    {
        // GameObject.FindWithTag returns null when no active object carries the tag.
        _canvasA = GameObject.FindWithTag("UIRoot_A");
        _layer = GameObject.Instantiate(Resources.Load(ResourceName.PFB_GAMEUIPANEL, typeof(GameObject)), ContentPanel.transform) as GameObject;

        // Order matters: every step needs _layer from the line above, and InitUpdateFrame needs
        // the _gameUIBehaviour that InitBehaviour sets.
        InitBehaviour();
        InitBtns();
        InitObjs();
        InitUpdateFrame();
        InitDebugInputLayer();

        // Each of these handlers takes no arguments. Together they keep the quick panel, the shoot
        // panel and both bars in step with later changes.
        EventController.RegisterEventHandler(EventName.RefreshQuickBtn, RefreshQuickPanel);
        EventController.RegisterEventHandler(EventName.RefreshShootPanel, RefreshShootPanel);
        EventController.RegisterEventHandler(EventName.RefreshPlayerHp, RefreshPlayerHp);
        EventController.RegisterEventHandler(EventName.RefreshPlayerExp, RefreshPlayerExp);

        EventController.RegisterEventHandler(EventName.ShowTakeBtn, ShowTakeBtn);
        EventController.RegisterEventHandler(EventName.HideTakeBtn, HideTakeBtn);
        EventController.RegisterEventHandler(EventName.ShowOperationBtn, ShowOperationBtn);
        EventController.RegisterEventHandler(EventName.HideOperationBtn, HideOperationBtn);

        // Pulls the current state once, so the HUD shows backpack and player values before the
        // first event arrives.
        RefreshQuickPanel();
        RefreshShootPanel();
        RefreshPlayerHp();
        RefreshPlayerExp();
    }

    private void InitMainLayer()
    {
    }

    private void InitBehaviour()
    {
        _gameUIBehaviour = _layer.GetComponent<GameUIBehaviour>();
        // Children are found by name. If a child is renamed, Find returns null and the
        // GetComponent call on it throws.
        _moveDragBehaviour = _layer.transform.Find("MoveDragPanel").GetComponent<TouchDragBehaviour>();
        _shootDragBehaviour = _layer.transform.Find("ShootDragPanel").GetComponent<TouchDragBehaviour>();
        // Both sticks get a radius of 200. The move stick uses the Single hand type, while the
        // shoot stick takes its type from the player; SetShootDragType can change it later.
        _moveDragBehaviour.SetDragPanelRadius(200f);
        _moveDragBehaviour.SetDragHandType(GameEnum.DragType.Single);
        _shootDragBehaviour.SetDragPanelRadius(200f);
        Player player = PlayerController.GetInstance().Player;
        _shootDragBehaviour.SetDragHandType(player.GenShootDragType());
        // Only the shoot panel gets a cancel event.
        _shootDragBehaviour.SetCancelEvent();
    }

    private void InitBtns()
    {
        // Each button's Transform is kept in a field so the Show and Hide methods can toggle it
        // later.
        _takeBtn = _layer.transform.Find("TakeButton");
        Button takeButton = _takeBtn.GetComponent<Button>();
        takeButton.onClick.AddListener(OnTakeBtnClick);

        _bagBtn = _layer.transform.Find("BagButton");
        Button bagButton = _bagBtn.GetComponent<Button>();
        bagButton.onClick.AddListener(OnBagBtnClick);

        _attributeBtn = _layer.transform.Find("AttributeButton");
        Button attributeButton = _attributeBtn.GetComponent<Button>();
        attributeButton.onClick.AddListener(OnAttributeBtnClick);

        _quickBtnArray = new Transform[9];
        // Looks up children named QuickPanel/QuickBtn0, QuickPanel/QuickBtn1 and so on, one for
        // each quick slot.
        for (int i = 0; i < GameEnum.ConstValue.QuickPackCount; i++)
        {
            Transform quickBtnTrans = _layer.transform.Find("QuickPanel/QuickBtn" + i.ToString());
            Button quickBtn = quickBtnTrans.GetComponent<Button>();
            // C# shares one loop variable across all iterations of a for loop. Without this copy,
            // every lambda would read i after the loop ends, and every button would report the end
            // value instead of its own slot.
            int index = i;  // --- 用临时参数，传递 进 匿名函数
            // Clears any listeners added from script before this one is added, so a click runs
            // only OnQuickBtnClick.
            quickBtn.onClick.RemoveAllListeners();
            quickBtn.onClick.AddListener(() => { OnQuickBtnClick(index); });
            _quickBtnArray[i] = quickBtnTrans;
        }

        _operationBtn = _layer.transform.Find("OperationButton");
        Button operationButton = _operationBtn.GetComponent<Button>();
        operationButton.onClick.AddListener(OnOperationBtnClick);

        _menuBtn = _layer.transform.Find("MenuButton");
        Button menuButton = _menuBtn.GetComponent<Button>();
        menuButton.onClick.AddListener(OnMenuBtnClick);

        // The menu label is localised once here from LocalizationKey.Menu.
        Text menuBtnText = _layer.transform.Find("MenuButton/Text").GetComponent<Text>();
        menuBtnText.text = LocalizationTool.GetInstance().GetStringByKey(LocalizationKey.Menu);

        _emptyLeftBtn = _layer.transform.Find("EmptyLeftBtn");
        Button emptyLeftBtn = _emptyLeftBtn.GetComponent<Button>();
        emptyLeftBtn.onClick.AddListener(OnEmptyLeftBtnClick);

        _emptyRightBtn = _layer.transform.Find("EmptyRightBtn");
        Button emptyRightBtn = _emptyRightBtn.GetComponent<Button>();
        emptyRightBtn.onClick.AddListener(OnEmptyRightBtnClick);

        _videoBtn = _layer.transform.Find("VideoButton");
        Button videoBtn = _videoBtn.GetComponent<Button>();
        videoBtn.onClick.AddListener(OnVideoBtnClick);
    }

    public void InitObjs()
    {
        _topTipText = _layer.transform.Find("TopTipText").GetComponent<Text>();
        _posTipText = _layer.transform.Find("PositionTipText").GetComponent<Text>();
        _topFrameText = _layer.transform.Find("TopFrameText").GetComponent<Text>();

        _hpSlider = _layer.transform.Find("HpProgress").GetComponent<Slider>();
        _hpProgressText = _layer.transform.Find("HpProgress/ProgressText").GetComponent<Text>();

        _expSlider = _layer.transform.Find("ExpProgress").GetComponent<Slider>();
        _expProgressText = _layer.transform.Find("ExpProgress/ProgressText").GetComponent<Text>();

        // The top debug text starts hidden when IsTopDebugInfo is off. CheckTopInfoHandler tests
        // the same flag before writing to it.
        if (!GameController.GetInstance().IsTopDebugInfo)
        {
            _topTipText.gameObject.SetActive(false);
        }
    }

    public void InitUpdateFrame()
    {
        // Needs the _gameUIBehaviour that InitBehaviour sets, so this step must run after it.
        _gameUIBehaviour.AddUpdateFrameHandler("updateTop", CheckTopInfoHandler);

        _gameUIBehaviour.AddUpdateFrameHandler("checkVideo", CheckVideoHandler);
    }

    public void InitDebugInputLayer()
    {
        _debugInputTransform = _layer.transform.Find("DebugInputField");
        // The input field is fetched in both cases. The button listener is attached only when
        // IsDebugInput is set; otherwise the whole field is deactivated.
        _debugInput = _layer.transform.Find("DebugInputField").GetComponent<InputField>();
        if (GameController.GetInstance().IsDebugInput)
        {
            _debugBtn = _layer.transform.Find("DebugInputField/Button").GetComponent<Button>();
            _debugBtn.onClick.AddListener(OnDebugResClick);
        }
        else
        {
            _debugInputTransform.gameObject.SetActive(false);
        }
    }

    private void OnDebugResClick()
    {
        string content = _debugInput.text;
        // Input is split on single spaces. One word is a toggle command; two words are a command
        // plus an integer id. Any other count, or a second word that is not an integer, does
        // nothing. For example, "res 12" uses id 12, but "res  12" with two spaces splits into
        // "res", "" and "12" and is ignored.
        string[] strArray = content.Split(' ');
        
        int id = -1;
        if (strArray.Length == 1)
        {
            switch (strArray[0])
            {
                case "clean":
                    DebugPrintController.GetInstance().CleanPrint();
                    break;
                case "print":
                    DebugPrintController.GetInstance().SwitchPrint();
                    break;
                case "god":
                    // god and evade flip their GameController flag each time they are entered.
                    GameController.GetInstance().IsGod = !GameController.GetInstance().IsGod;
                    break;
                case "evade":
                    GameController.GetInstance().IsEvade = !GameController.GetInstance().IsEvade;
                    break;
                default:
                    DebugPrintController.GetInstance().ShowPrint("Tip:错误的输入", LogType.Warning);
                    break;
            }
        }
        else if (strArray.Length == 2 && int.TryParse(strArray[1], out id))
        {
            // The tile is looked up before the command is matched, so every two-word command acts
            // on the tile the player stands on.
            Vector2Int tilePos = PlayerController.GetInstance().Player.TilePos;
            MapTile mapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(tilePos.x, tilePos.y);
            switch (strArray[0])
            {
                case "res":
                    Res resItem = ModelFactory.GenResItem(id);
                    SingleController<MapController>.GetInstance().AddRes(resItem, mapTile);
                    break;
                case "floor":
                    Floor floorItem = ModelFactory.GenFloorItem(id);
                    SingleController<MapController>.GetInstance().AddFloor(floorItem, mapTile);
                    break;
                case "wall":
                    Wall wallItem = ModelFactory.GenWallItem(id);
                    SingleController<MapController>.GetInstance().AddRes(wallItem, mapTile);
                    break;
                case "facility":
                    Facility facilityItem = ModelFactory.GenFacilityItem(id);
                    SingleController<MapController>.GetInstance().AddFacility(facilityItem, mapTile);
                    break;
                case "ground":
                    // ground is refused with a warning even when the id parses.
                    DebugPrintController.GetInstance().ShowPrint("Tip:不能改变ground", LogType.Warning);
                    break;
                default:
                    DebugPrintController.GetInstance().ShowPrint("Tip:错误的输入", LogType.Warning);
                    break;
            }
        }
    }

    // ------------- 事件回调函数赋值 -------------
    public void SetOperationClickHandler(UnityAction action)
    {
        // OnOperationBtnClick calls this action; passing null makes the button do nothing.
        _operationHandler = action;
    }

    public void SetMoveDragHandler(OnVector2Handler dragHandler)
    {
        // The delegate is stored, and this class's forwarder is handed to the behaviour. Replacing
        // the delegate later therefore needs no new registration with the behaviour.
        _moveDragHandler = dragHandler;
        _moveDragBehaviour.SetRockMoveHandler(OnMoveDragHandler);
    }

    public void SetMoveUpHandler(OnVector2Handler upHandler)
    {
        _moveUpHandler = upHandler;
        _moveDragBehaviour.SetRockUpHandler(OnMoveUpHandler);
    }

    public void SetShootDownHandler(OnVector2Handler downHandler)
    {
        // The shoot setters follow the same pattern for down, drag and up, each with plain, left
        // and right variants mapped one to one onto the behaviour's Rock… setters.
        _shootDownHandler = downHandler;
        _shootDragBehaviour.SetRockDownHandler(OnShootDownHandler);
    }

    public void SetShootDownLeftHandler(OnVector2Handler downHandler)
    {
        _shootDownLeftHandler = downHandler;
        _shootDragBehaviour.SetRockDownLeftHandler(OnShootDownLeftHandler);
    }

    public void SetShootDownRightHandler(OnVector2Handler downHandler)
    {
        _shootDownRightHandler = downHandler;
        _shootDragBehaviour.SetRockDownRightHandler(OnShootDownRightHandler);
    }

    public void SetShootDragHandler(OnVector2Handler dragHandler)
    {
        _shootDragHandler = dragHandler;
        _shootDragBehaviour.SetRockMoveHandler(OnShootDragHandler);
    }

    public void SetShootDragLeftHandler(OnVector2Handler dragHandler)
    {
        _shootDragLeftHandler = dragHandler;
        _shootDragBehaviour.SetRockMoveLeftHandler(OnShootDragLeftHandler);
    }

    public void SetShootDragRightHandler(OnVector2Handler dragHandler)
    {
        _shootDragRightHandler = dragHandler;
        _shootDragBehaviour.SetRockMoveRightHandler(OnShootDragRightHandler);
    }

    public void SetShootUpHandler(OnVector2Handler upHandler)
    {
        _shootUpHandler = upHandler;
        _shootDragBehaviour.SetRockUpHandler(OnShootUpHandler);
    }

    public void SetShootUpLeftHandler(OnVector2Handler upHandler)
    {
        _shootUpLeftHandler = upHandler;
        _shootDragBehaviour.SetRockUpLeftHandler(OnShootUpLeftHandler);
    }

    public void SetShootUpRightHandler(OnVector2Handler upHandler)
    {
        _shootUpRightHandler = upHandler;
        _shootDragBehaviour.SetRockUpRightHandler(OnShootUpRightHandler);
    }

    public void SetQuickBtnHandler(OnIntHandler intHandler)
    {
        // Only stores the delegate; the quick buttons were already bound to OnQuickBtnClick in
        // InitBtns.
        _intHandler = intHandler;
    }

    public void SetEmptyLeftBtnHandler(NormalEventHandler handler)
    {
        _emptyLeftHandler = handler;
    }

    public void SetEmptyRightBtnHandler(NormalEventHandler handler)
    {
        _emptyRightHandler = handler;
    }

    // ------------- 按钮点击事件回调 -------------

    public void OnQuickBtnClick(int index)
    {
        // A quick-slot switch goes ahead only while CanSwitchHandRes is true. Otherwise a game
        // warning is shown and the delegate is not called.
        if (PlayerController.GetInstance().Player.CanSwitchHandRes())
        {
            if (_intHandler != null)
            {
                _intHandler(index);
            }
        }
        else
        {
            DebugPrintController.GetInstance().ShowGamePrint("当前状态 无法变更手里的东西", LogType.Warning);
        }
    }

    private void OnVideoBtnClick()
    {
        // OnVideoEnd is passed as the callback, so the reward is given only when ShowADS invokes
        // it.
        OutTool.GetInstance().ShowADS(OnVideoEnd);
    }

    private void OnVideoEnd()
    {
        // The reward goes on the tile under the player when the callback runs, which may differ
        // from where the button was pressed.
        Vector2Int tilePos = PlayerController.GetInstance().Player.TilePos;
        MapTile mapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(tilePos.x, tilePos.y);
        SingleController<MapController>.GetInstance().AddRes(new RawMaterial(4510, 30), mapTile);
    }

    private void OnOperationBtnClick()
    {
        if (_operationHandler != null)
        {
            _operationHandler();
        }
    }

    /// <summary>
    /// Each forwarder checks its delegate for null, so joystick events that arrive before the
    /// matching Set… call are dropped.
    /// </summary>
    public void OnMoveDragHandler(Vector2 vector)
    {
        if (_moveDragHandler != null)
        {
            _moveDragHandler(vector);
        }
    }

    public void OnMoveUpHandler(Vector2 vector)
    {
        if (_moveUpHandler != null)
        {
            _moveUpHandler(vector);
        }
    }

    public void OnShootDownHandler(Vector2 vector)
    {
        if (_shootDownHandler != null)
        {
            _shootDownHandler(vector);
        }
    }

    public void OnShootDownLeftHandler(Vector2 vector)
    {
        if (_shootDownLeftHandler != null)
        {
            _shootDownLeftHandler(vector);
        }
    }

    public void OnShootDownRightHandler(Vector2 vector)
    {
        if (_shootDownRightHandler != null)
        {
            _shootDownRightHandler(vector);
        }
    }

    public void OnShootDragHandler(Vector2 vector)
    {
        if (_shootDragHandler != null)
        {
            _shootDragHandler(vector);
        }
    }

    public void OnShootDragLeftHandler(Vector2 vector)
    {
        if (_shootDragLeftHandler != null)
        {
            _shootDragLeftHandler(vector);
        }
    }

    public void OnShootDragRightHandler(Vector2 vector)
    {
        if (_shootDragRightHandler != null)
        {
            _shootDragRightHandler(vector);
        }
    }

    public void OnShootUpHandler(Vector2 vector)
    {
        if (_shootUpHandler != null)
        {
            _shootUpHandler(vector);
        }
    }

    public void OnShootUpLeftHandler(Vector2 vector)
    {
        if (_shootUpLeftHandler != null)
        {
            _shootUpLeftHandler(vector);
        }
    }

    public void OnShootUpRightHandler(Vector2 vector)
    {
        if (_shootUpRightHandler != null)
        {
            _shootUpRightHandler(vector);
        }
    }

    public void OnTakeBtnClick()
    {
        // 世界里东西多的时候  不建议直接传递 Res 而是要找一个相同坐标的单例工具 获取当前tile 的资源
        DebugPrintController.GetInstance().ShowPrint("点击了 拾取按钮", LogType.Warning);
        // Reads the resource on the player's current tile. If there is none, only a debug message
        // is logged, and the click sound still plays at the end.
        Player player = PlayerController.GetInstance().Player;
        MapTile mapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(player.TilePos.x, player.TilePos.y);
        Res tileRes = mapTile.Res;
        if (tileRes != null)
        {
            // The type switch only chooses the message shown; every type is picked up the same way
            // below.
            switch (tileRes.GetResType())
            {
                case GameEnum.ResType.Equipment:
                    DebugPrintController.GetInstance().ShowGamePrint("拾取了防具", LogType.Warning);
                    break;
                case GameEnum.ResType.Shield:
                    DebugPrintController.GetInstance().ShowGamePrint("拾取了盾牌", LogType.Warning);
                    break;
                case GameEnum.ResType.Weapon:
                    DebugPrintController.GetInstance().ShowGamePrint("拾取了武器", LogType.Warning);
                    break;
                default:
                    DebugPrintController.GetInstance().ShowGamePrint("拾取了物资", LogType.Warning);
                    break;
            }

            DebugPrintController.GetInstance().ShowPrint("当前 Tile 有资源", LogType.Warning);

            // The backpack is given a clone, and the value it returns becomes the tile's new
            // count. A return of 0 or less zeroes the tile resource and removes it from the tile;
            // a return of 3 leaves the tile resource with count 3.
            int leftCount = SingleController<BackpackController>.GetInstance().GetModel().AddRes(tileRes.GenClone());
            if (leftCount <= 0)
            {
                DebugPrintController.GetInstance().ShowPrint("当前 Tile 剩余 为null", LogType.Warning);
                tileRes.SetCount(0);
                mapTile.SetRes(null);
            }
            else
            {
                DebugPrintController.GetInstance().ShowPrint("当前 Tile 剩余 不为null", LogType.Warning);
                tileRes.SetCount(leftCount);
            }

            // Raised in both branches, with the changed tile as the event argument.
            EventController.TriggerEvent(EventName.RefreshMapResEvent, mapTile);
        }
        else
        {
            DebugPrintController.GetInstance().ShowPrint("当前 Tile 没有资源", LogType.Warning);
        }
        UIAudioController.GetInstance().PlayAudio(ResourceName.AUDIO_BTN_CLICK);
    }

    public void OnBagBtnClick()
    {
        if (PlayerController.GetInstance().Player.CanSwitchHandRes())
        {
            // The layer is constructed only for its effect; the instance is not kept.
            BackpackLayer backpackLayer = new BackpackLayer(null);
        }
        else
        {
            DebugPrintController.GetInstance().ShowGamePrint("当前状态 无法打开背包", LogType.Warning);

        }
        UIAudioController.GetInstance().PlayAudio(ResourceName.AUDIO_BTN_CLICK);
    }

    public void OnAttributeBtnClick()
    {
        if (PlayerController.GetInstance().Player.CanSwitchHandRes())
        {
            // Same pattern as the backpack: the layer opens only while CanSwitchHandRes is true.
            AttributeLayer attributeLayer = new AttributeLayer(null);
        }
        else
        {
            DebugPrintController.GetInstance().ShowGamePrint("当前状态 无法打开属性", LogType.Warning);
        }
        UIAudioController.GetInstance().PlayAudio(ResourceName.AUDIO_BTN_CLICK);
    }

    public void OnMenuBtnClick()
    {
        // The game is paused before the quit panel is created; nothing in this method resumes it.
        GameController.GetInstance().SetGamePause(true);
        new GameQuitPanel(null);
        UIAudioController.GetInstance().PlayAudio(ResourceName.AUDIO_BTN_CLICK);
    }

    public void OnEmptyLeftBtnClick()
    {
        UIController.GetInstance().OnEmptyLeftBtnHand();
    }

    public void OnEmptyRightBtnClick()
    {
        UIController.GetInstance().OnEmptyRightBtnHand();
    }

    // ------------- 按钮点击事件回调 -------------

    public void CheckTopInfoHandler()
    {
        if (GameController.GetInstance().IsTopDebugInfo)
        {
            // Both counts are read each call, but the text is rebuilt only when either differs
            // from the cached values. TempCtrl is read fresh during a rebuild, yet a change in it
            // alone does not cause one.
            if (_monsterCount != SingleController<MonsterController>.GetInstance().GetRunningPersonCount()
            || _monsterViewCount != SingleController<MapController>.GetInstance().GetMonsterCtrlCount())
            {
                _monsterCount = SingleController<MonsterController>.GetInstance().GetRunningPersonCount();
                _monsterViewCount = SingleController<MapController>.GetInstance().GetMonsterCtrlCount();
                _topTipText.text = "Monster:" + _monsterCount.ToString()
                + " | MonsterCtrl:" + _monsterViewCount.ToString()
                + " | TempCtrl:" + SingleController<MonsterController>.GetInstance().GetTempPersonCount();
            }
        }
        // Position and frame text update on every call, whatever IsTopDebugInfo says.
        _posTipText.text = PlayerController.GetInstance().Player.TilePos.ToString();
        // Frame rate is estimated from the last frame alone: a deltaTime of 0.016 gives 1 / 0.016
        // = 62.5, which rounds up to 63.
        _topFrameText.text = "Frame:" + Mathf.CeilToInt(1f / Time.deltaTime) + " | GameTime:" + PlayerController.GetInstance().Player.Get2CheckGameTime() + "s";
    }

    public void CheckVideoHandler()
    {
        // Visibility follows IsAdsReady on every check, so the button appears once an ad is ready
        // and hides again when none is.
        if (OutTool.GetInstance().IsAdsReady())
        {
            _videoBtn.gameObject.SetActive(true);
        }
        else
        {
            _videoBtn.gameObject.SetActive(false);
        }
    }

    public void RefreshQuickPanel()
    {
        // Created on the first refresh, which the constructor triggers.
        if (_resCtrlDic == null)
        {
            _resCtrlDic = new Dictionary<int, ResPackCtrl>();
        }
        for (int i = 0; i < GameEnum.ConstValue.QuickPackCount; i++)
        {
            Res res = SingleController<BackpackController>.GetInstance().GetModel().GetResByType2Index(GameEnum.BackpackType.Quick, i);
            // Existing slot controllers are refreshed in place. A slot seen for the first time
            // gets a new ResPackCtrl under its quick button, so later refreshes never add a second
            // icon to a slot.
            if (_resCtrlDic.ContainsKey(i))
            {
                _resCtrlDic[i].Refresh(res);
            }
            else
            {
                ResPackCtrl resPackCtrl = new ResPackCtrl();
                resPackCtrl.Refresh(res);
                _resCtrlDic.Add(i, resPackCtrl);
                
                resPackCtrl.GetUnityObj().transform.SetParent(_quickBtnArray[i]);
                // SetParent keeps world position by default and can change localScale, so the
                // scale is reset to one before centring.
                resPackCtrl.GetUnityObj().transform.localScale = Vector3.one;
                LayoutUtil.LayoutParentCenter(resPackCtrl.GetUnityObj().transform, 0f, 0f);
            }
        }
    }

    public void RefreshOperationBtn()
    {
    }

    public void RefreshShootPanel()
    {
    }

    private void RefreshPlayerHp()
    {
        // Casting to float avoids integer division when HP and MaxHP are integers: 45 of 100 gives
        // 0.45 instead of 0.
        _hpSlider.value = ((float)PlayerController.GetInstance().Player.HP) / PlayerController.GetInstance().Player.Person.Attribute.MaxHP;
        _hpProgressText.text = PlayerController.GetInstance().Player.HP.ToString() + "/" + PlayerController.GetInstance().Player.Person.Attribute.MaxHP.ToString();
    }

    private void RefreshPlayerExp()
    {
        // Same float division for the EXP bar: Exp 30 of MaxExp 120 gives a fill of 0.25.
        _expSlider.value = ((float)PlayerController.GetInstance().Player.Exp / PlayerController.GetInstance().Player.MaxExp);
        _expProgressText.text = PlayerController.GetInstance().Player.Exp.ToString() + "/" + PlayerController.GetInstance().Player.MaxExp.ToString();
    }

    public void SetShootDragType(GameEnum.DragType dragType)
    {
        // Lets outside code change the shoot stick's hand type after construction, replacing the
        // type taken from the player in InitBehaviour.
        _shootDragBehaviour.SetDragHandType(dragType);
    }
    
    public void ShowMainPanel(bool show)
    {
        // Visibility goes through the base view's SetVisible.
        SetVisible(show);
    }

    // ------------------ 按钮显示/隐藏控制 ------------------

    private void ShowTakeBtn()
    {
        // These four toggles are registered to the matching EventController events in the
        // constructor and only switch the button objects on or off.
        _takeBtn.gameObject.SetActive(true);
    }

    private void HideTakeBtn()
    {
        _takeBtn.gameObject.SetActive(false);
    }

    private void ShowOperationBtn()
    {
        _operationBtn.gameObject.SetActive(true);
    }

    private void HideOperationBtn()
    {
        _operationBtn.gameObject.SetActive(false);
    }
}
