/*
 * Drives the player's character from input events. Drags on the move control move a Rigidbody2D.
 * Press, drag and release on the shoot controls pick up the held item and aim or preview it, then
 * attack, raise and drop a shield, or place a wall, floor or facility on a neighbouring tile.
 * SetPlayer links the Player model, and Start registers the event handlers. Update either copies
 * the transform into the model's view position or, after a relife, moves the transform to it. The
 * person's state gates each action, _dragSide ties a press on one hand to that hand's drag and
 * release, and a release inside the cancel radius aborts the hold.
 */
using UnityEngine;

public class PlayerBehaviour : BasePersonBehaviour
{
    private Player _player;

    public Player Player
    {
        get { return _player; }
    }

    /// <summary>
    /// Must run before Start and Update, which both read _player. The person is also handed this
    /// behaviour, so the two refer to each other.
    /// </summary>
    public void SetPlayer(Player player)
    {
        _player = player;
        SetPerson(_player.Person);
        _player.Person.HoldBehaviour(this);
    }

    private Rigidbody2D _rb;

    /// <summary>
    /// The Rigidbody2D is looked up here, so OnDragMove depends on Start having run. CheckUiBtn
    /// sets the take and operation buttons for the starting tile.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        _rb = GetComponent<Rigidbody2D>();
        RefreshView();
        InitInputHandler();
        CheckUiBtn();
    }

    private void InitInputHandler()
    {
        EventController.RegisterEventHandler(EventName.OperationBtnClickEvent, OnOperationBtnClick);
        EventController.RegisterEventHandler(EventName.DragMoveEvent, OnDragMove);
        EventController.RegisterEventHandler(EventName.UpMoveEvent, OnUpMove);

        // Down events start a hold, drag events aim or preview, and up events act. The plain Shoot
        // variants use SingleRes and ignore _dragSide; the Left and Right variants each use one
        // hand.
        EventController.RegisterEventHandler(EventName.DownShootEvent, OnDownShoot);
        EventController.RegisterEventHandler(EventName.DownLeftShootEvent, OnDownLeftShoot);
        EventController.RegisterEventHandler(EventName.DownRightShootEvent, OnDownRightShoot);

        EventController.RegisterEventHandler(EventName.DragShootEvent, OnDragShoot);
        EventController.RegisterEventHandler(EventName.DragLeftShootEvent, OnDragLeftShoot);
        EventController.RegisterEventHandler(EventName.DragRightShootEvent, OnDragRightShoot);

        EventController.RegisterEventHandler(EventName.UpShootEvent, OnUpShoot);
        EventController.RegisterEventHandler(EventName.UpLeftShootEvent, OnUpLeftShoot);
        EventController.RegisterEventHandler(EventName.UpRightShootEvent, OnUpRightShoot);
    }

    /// <summary>
    /// Nothing runs while paused. While HP is at or below zero, the dead layer is requested again
    /// every frame and position syncing stops.
    /// </summary>
    void Update()
    {
        if (!GameController.GetInstance().IsPause)
        {
            if (CheckPlayerDead())
            {
                UIController.GetInstance().ShowDeadLayer();
                DebugPrintController.GetInstance().ShowGamePrint("你死了", LogType.Log);
                return;
            }
            // After a relife, the model's ViewPos wins and the transform jumps to it once. In
            // every other frame the transform is the source and is copied into ViewPos.
            if (_player.IsNeedRelife())
            {
                gameObject.transform.position = _player.ViewPos;
                _player.SetRelife(false);
            }
            else
            {
                RefreshMoveStatus();
            }
        }
    }

    public override void ShowHurt()
    {
        base.ShowHurt();

        // Listeners refresh the HP display after the base hurt effect has run.
        EventController.TriggerEvent(EventName.RefreshPlayerHp);
    }

    /// <summary>
    /// Opens the facility layer only when the player's current tile holds a facility.
    /// </summary>
    public void OnOperationBtnClick()
    {
        MapTile mapTile = SingleController<MapController>.
            GetInstance().GetModel().GetMapTileByLocation(_player.TilePos.x, _player.TilePos.y);
        if (mapTile != null && mapTile.Facility != null)
        {
            UIController.GetInstance().ShowFacilityLayer(mapTile.Facility);
        }
    }

    public void RefreshMoveStatus()
    {
        _player.SetViewPos(gameObject.transform.position);
    }

    /// <summary>
    /// Starts a hold without touching _dragSide, so a single-item hold is not bound to a side.
    /// </summary>
    public void OnDownShoot(Vector2 vector)
    {
        if (_player.Person.IsCanBehaviour())
        {
            StartHold(_player.SingleRes, vector);
        }
    }

    public void OnDownLeftShoot(Vector2 vector)
    {
        if (_player.Person.IsCanBehaviour())
        {
            _dragSide = GameEnum.DragSide.Left;
            StartHold(_player.LeftHandRes, vector);
        }
    }

    public void OnDownRightShoot(Vector2 vector)
    {
        if (_player.Person.IsCanBehaviour())
        {
            _dragSide = GameEnum.DragSide.Right;
            StartHold(_player.RightHandRes, vector);
        }
    }

    /// <summary>
    /// The facing is updated even when no action is allowed. StartHold runs again on every drag
    /// event while the person can act, so a drag can begin a hold without a down event.
    /// </summary>
    public void OnDragShoot(Vector2 vector)
    {
        _player.Person.SetLeftDir(vector);
        if (_player.Person.IsCanBehaviour())
        {
            StartHold(_player.SingleRes, vector);
        }
        if (_player.HasRes())
        {
            Res res = _player.SingleRes;
            DragRes(res, vector);
            CheckCancelShowHide(vector);
        }
    }

    public void OnDragLeftShoot(Vector2 vector)
    {
        _player.Person.SetLeftDir(vector);
        if (_player.Person.IsCanBehaviour())
        {
            _dragSide = GameEnum.DragSide.Left;
            StartHold(_player.LeftHandRes, vector);
        }
        // Only a drag that began on the left moves the left-hand item, so a hold started on the
        // right ignores left drag events.
        if (_player.HasLeftHand() && _dragSide == GameEnum.DragSide.Left)
        {
            DragRes(_player.LeftHandRes, vector);
            CheckCancelShowHide(vector);
        }
    }

    public void OnDragRightShoot(Vector2 vector)
    {
        _player.Person.SetRightDir(vector);
        if (_player.Person.IsCanBehaviour())
        {
            _dragSide = GameEnum.DragSide.Right;
            StartHold(_player.RightHandRes, vector);
        }
        if (_player.HasRightHand() && _dragSide == GameEnum.DragSide.Right)
        {
            DragRes(_player.RightHandRes, vector);
            CheckCancelShowHide(vector);
        }
    }

    /// <summary>
    /// The tile preview is hidden first because any release ends placement aiming.
    /// </summary>
    public void OnUpShoot(Vector2 vector)
    {
        SingleController<MapController>.GetInstance().HideEdit();
        _player.Person.SetLeftDir(vector);

        if (_player.HasRes())
        {
            // A release near the touch origin counts as a cancel. Both hands are reset because a
            // single item may have moved either one.
            if (IsInCancelRange(vector))
            {
                CancelHold(_player.SingleRes, vector);
                ResetLeftHandPos();
                ResetRightHandPos();
                HideCancel();
            }
            else
            {
                UpRes(_player.SingleRes, vector);
            }
        }
    }

    /// <summary>
    /// Acts only when the hold started on the left; a cancel resets just the left hand.
    /// </summary>
    public void OnUpLeftShoot(Vector2 vector)
    {
        _player.Person.SetLeftDir(vector);
        if (_player.HasLeftHand() && _dragSide == GameEnum.DragSide.Left)
        {
            if (IsInCancelRange(vector))
            {
                CancelHold(_player.LeftHandRes, vector);
                ResetLeftHandPos();
                HideCancel();
            }
            else
            {
                UpRes(_player.LeftHandRes, vector);
            }
        }
    }

    public void OnUpRightShoot(Vector2 vector)
    {
        _player.Person.SetRightDir(vector);
        if (_player.HasRightHand() && _dragSide == GameEnum.DragSide.Right)
        {
            if (IsInCancelRange(vector))
            {
                CancelHold(_player.RightHandRes, vector);
                ResetRightHandPos();
                HideCancel();
            }
            else
            {
                UpRes(_player.RightHandRes, vector);
            }
        }
    }

    /// <summary>
    /// A null item is ignored, and every other item is marked as held before the type switch.
    /// Shields start blocking on the press; weapons and placeable items wait for the drag and
    /// release.
    /// </summary>
    private void StartHold(Res res, Vector2 vector)
    {
        if (res == null)
        {
            return;
        }
        _player.Hold(res);
        GameEnum.ResType resType = res.GetResType();

        switch (resType)
        {
            case GameEnum.ResType.Weapon:
                break;
            case GameEnum.ResType.Shield:
                StartShield();
                break;
        }
    }

    /// <summary>
    /// Ends the shield whatever type the cancelled item is.
    /// </summary>
    private void CancelHold(Res res, Vector2 vector)
    {
        _player.EndHold();
        EndShield();
    }

    private void DragRes(Res res, Vector2 vector)
    {
        // The angle is converted with Rad2Deg, so GetAngleByXY returns radians. WeaponAngleOffset
        // degrees are then subtracted from the rotation.
        float angle = GameMathTool.GetAngleByXY(vector.x, vector.y);

        switch (res.GetResType())
        {
            case GameEnum.ResType.Weapon:
                Weapon weapon = res as Weapon;
                if (weapon.CanAttack())
                {
                    // The weapon is only aimed while it can attack; otherwise the hand keeps its
                    // current pose.
                    _leftHand.transform.localPosition = Vector3.zero;
                    _leftHand.transform.rotation = Quaternion.Euler(0, 0, angle * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset);
                }

                break;
            case GameEnum.ResType.Shield:
                // Shields and placeable items slide the hand 0.3 units along the drag direction,
                // whatever the drag length.
                _rightHand.transform.localPosition = vector.normalized * 0.3f;
                break;
            case GameEnum.ResType.Facility:
            case GameEnum.ResType.Wall:
            case GameEnum.ResType.Floor:
                _leftHand.transform.localPosition = vector.normalized * 0.3f;

                // Inside the cancel radius the preview is hidden. Otherwise the neighbouring tile
                // in the drag's main direction is shown either as valid or as an error.
                if (IsInCancelRange(vector))
                {
                    SingleController<MapController>.GetInstance().HideEdit();
                    
                }
                else
                {
                    Vector2Int targetTilePos = GetTargetTilePosByVector(vector);
                    if (CanPutResByType(targetTilePos, res.GetResType()))
                    {
                        SingleController<MapController>.GetInstance().ShowEdit(targetTilePos);
                    }
                    else
                    {
                        SingleController<MapController>.GetInstance().ShowEditError(targetTilePos);
                    }
                }
                
                break;
        }
    }

    /// <summary>
    /// On release, weapons attack and shields are released. Placeable items are put down only if
    /// the target tile still allows it. The cancel hint is hidden in every case.
    /// </summary>
    private void UpRes(Res res, Vector2 vector)
    {
        switch (res.GetResType())
        {
            case GameEnum.ResType.Weapon:
                Weapon weapon = res as Weapon;
                StartAttack(weapon, vector);
                break;
            case GameEnum.ResType.Shield:
                Shield shield = res as Shield;
                ReleaseShield(shield, vector);
                break;
            case GameEnum.ResType.Facility:
            case GameEnum.ResType.Wall:
            case GameEnum.ResType.Floor:
                Vector2Int targetTilePos = GetTargetTilePosByVector(vector);
                if (CanPutResByType(targetTilePos, res.GetResType()))
                {
                    PutRes(res, vector);
                }
                ResetLeftHandPos();
                break;
        }
        HideCancel();
    }

    private void HideCancel()
    {
        EventController.TriggerEvent(EventName.HideDragCancel);
    }

    private void ShowCancel()
    {
        EventController.TriggerEvent(EventName.ShowDragCancel);
    }

    private void CheckCancelShowHide(Vector2 vector)
    {
        if (IsInCancelRange(vector))
        {
            ShowCancel();
        }
        else
        {
            HideCancel();
        }
    }

    private void StartPut(Res res, Vector2 vector)
    {

    }

    private void CancelPut(Res res, Vector2 vector)
    {

    }


    /// <summary>
    /// Does nothing if the weapon cannot attack yet. If the cost cannot be paid, the hold is
    /// dropped, the hands are reset and the person returns to Empty, so the next press starts
    /// fresh.
    /// </summary>
    private void StartAttack(Weapon weapon, Vector2 vector)
    {
        if (weapon.CanAttack())
        {
            if (CheckWeaponCheckConsume(weapon))
            {
                EnterAttackPhase(weapon, vector);
                _player.Person.StartAction();
            }
            else
            {
                DebugPrintController.GetInstance().ShowGamePrint("没有所需的物资", LogType.Log);
                CancelHold(_player.SingleRes, vector);
                ResetLeftHandPos();
                ResetRightHandPos();
                HideCancel();
                _player.Person.SetBehaviourType(GameEnum.BehaviourType.Empty);
            }
        }
    }

    /// <summary>
    /// A consume id above zero means the attack spends that resource through the backpack model;
    /// zero or less means the attack is free. On success the quick buttons are refreshed to show
    /// the new stock.
    /// </summary>
    private bool CheckWeaponCheckConsume(Weapon weapon)
    {
        int resId= weapon.GetConsumeResId();
        if (resId > 0)
        {
            if (SingleController<BackpackController>.GetInstance().GetModel().ConsumeResById(resId))
            {
                EventController.TriggerEvent(EventName.RefreshQuickBtn);
                return true;
            }
            else
            {
                return false;
            }
        }
        return true;
    }


    /// <summary>
    /// The shield item and the player model are released first. Then blocking ends, the action
    /// ends, the right hand returns to rest and the person goes back to Empty.
    /// </summary>
    private void ReleaseShield(Shield shield, Vector2 vector)
    {
        shield.ReleaseShield();
        _player.ReleaseShield();
        EndShield();
        _player.Person.EndAction();
        ResetRightHandPos();
        _player.Person.SetBehaviourType(GameEnum.BehaviourType.Empty);
    }

    /// <summary>
    /// When the person cannot move, velocity is zeroed so the body does not keep sliding from an
    /// earlier drag.
    /// </summary>
    public void OnDragMove(Vector2 vector)
    {
        if (!_player.Person.IsCanMove())
        {
            _rb.velocity = Vector2.zero;
            StopWalkAnimation();
            return;
        }

        if (vector != Vector2.zero)
        {
            // The dominant axis picks the facing. (3, 1) gives |1/3| < 1, so Right; (1, -2) gives
            // 2 and y < 0, so Down. An exact diagonal such as (1, 1) gives 1 and falls to Up. With
            // x = 0 the ratio is infinite and the facing is vertical.
            float tanValue = (vector.y / vector.x);

            if (Mathf.Abs(tanValue) < 1)
            {
                if (vector.x > 0)
                {
                    if (_dir != GameEnum.Direction.Right)
                    {
                        _dir = GameEnum.Direction.Right;
                        DebugPrintController.GetInstance().ShowPrint("当前方向为:" + _dir.ToString(), LogType.Log);
                    } 
                }
                else
                {
                    if (_dir != GameEnum.Direction.Left)
                    {
                        _dir = GameEnum.Direction.Left;
                        DebugPrintController.GetInstance().ShowPrint("当前方向为:" + _dir.ToString(), LogType.Log);
                    }
                }
            }
            else
            {
                if (vector.y > 0)
                {
                    if (_dir != GameEnum.Direction.Up)
                    {
                        _dir = GameEnum.Direction.Up;
                        DebugPrintController.GetInstance().ShowPrint("当前方向为:" + _dir.ToString(), LogType.Log);
                    } 
                }
                else
                {
                    if (_dir != GameEnum.Direction.Down)
                    {
                        _dir = GameEnum.Direction.Down;
                        DebugPrintController.GetInstance().ShowPrint("当前方向为:" + _dir.ToString(), LogType.Log);
                    } 
                }
            }

            ShowWalkAnimation();

            // Normalizing makes the speed independent of how far the control is dragged.
            _rb.velocity = vector.normalized * _player.Person.GetWalkSpeed();
            Vector3 worldPos = gameObject.transform.position;

            // The tile is read from the current transform position. Tile-dependent checks and the
            // button refresh run only when the tile index changes.
            Vector2Int byGridPos = SingleController<MapController>.GetInstance().GetGridPosByWordPos(worldPos);
            if (byGridPos != _player.TilePos)
            {
                _player.SetTilePos(byGridPos);
                SingleController<MapController>.GetInstance().CheckRunningPanel2Person(_player.TilePos);
                CheckUiBtn();
            }
        }
        else
        {
            _rb.velocity = Vector2.zero;
            StopWalkAnimation();
        }
    }

    /// <summary>
    /// Shows the take button when the current tile holds an item and the operation button when it
    /// holds a facility, hiding each otherwise.
    /// </summary>
    private void CheckUiBtn()
    {
        MapTile mapTile = SingleController<MapController>.
            GetInstance().GetModel().GetMapTileByLocation(_player.TilePos.x, _player.TilePos.y);

        if (mapTile.Res != null)
        {
            EventController.TriggerEvent(EventName.ShowTakeBtn);
        }
        else
        {
            EventController.TriggerEvent(EventName.HideTakeBtn);
        }

        if (mapTile.Facility != null)
        {
            EventController.TriggerEvent(EventName.ShowOperationBtn);
        }
        else
        {
            EventController.TriggerEvent(EventName.HideOperationBtn);
        }
    }

    /// <summary>
    /// Releasing the move control stops the body at once, with no deceleration.
    /// </summary>
    public void OnUpMove(Vector2 vector)
    {
        _rb.velocity = Vector2.zero;
        StopWalkAnimation();
    }

    public bool CheckTileCanPut(MapTile mapTile)
    {
        return true;
    }

    public void RefreshRawMaterial()
    {

    }

    public static bool CanThrough(MapTile mapTile)
    {
        return true;
    }

    /// <summary>
    /// Sets the person to Attack and triggers the weapon before passing its AttackCfg to the
    /// base-class overload of the same name.
    /// </summary>
    public void EnterAttackPhase(Weapon weapon, Vector2 dir)
    {
        _player.Person.SetBehaviourType(GameEnum.BehaviourType.Attack);
        weapon.Attack();
        EnterAttackPhase(weapon.Cfg.AttackCfg, dir);
    }

    /// <summary>
    /// Only the left-hand item is checked. If one is held, its attack action is ended and the
    /// person returns to Empty.
    /// </summary>
    protected override void EndAttack()
    {
        base.EndAttack();
        Res res = _player.LeftHandRes;
        if (res != null)
        {
            Weapon weapon = res as Weapon;
            weapon.EndAttackAction();
            _player.Person.SetBehaviourType(GameEnum.BehaviourType.Empty);
        }
    }

    private bool CheckPlayerDead()
    {
        if (_player.HP <= 0)
        {
            return true;
        }
        return false;
    }

    public void RefreshView()
    {
        RefreshPersonView();
    }

    /// <summary>
    /// The target tile is recomputed from the drag vector. The player's attributes are refreshed
    /// afterwards, whether or not anything was placed.
    /// </summary>
    private void PutRes(Res res, Vector2 vector)
    {
        MapTile mapTile = GetMapTileByOffset(vector);
        switch (res.GetResType())
        {
            case GameEnum.ResType.Facility:
                Facility facility = res as Facility;
                PutFacility(mapTile, facility);
                break;
            case GameEnum.ResType.Wall:
                Wall wall = res as Wall;
                PutWall(mapTile, wall);
                break;
            case GameEnum.ResType.Floor:
                Floor floor = res as Floor;
                PutFloor(mapTile, floor);
                break;
        }

        _player.RefreshAttribute();
    }

    /// <summary>
    /// Returns the neighbour one step in the drag's dominant direction, or null for a zero vector.
    /// What happens past the map edge is left to GetMapTileByLocation.
    /// </summary>
    private MapTile GetMapTileByOffset(Vector2 offsetVector)
    {
        Vector2Int tilePos = _player.TilePos;

        GameEnum.Direction directionByDegree = GetDirByVector(offsetVector);
        Debug.Log("touch offsetVector:" + offsetVector.ToString());
        switch (directionByDegree)
        {
            case GameEnum.Direction.Empty:
                return null;
            case GameEnum.Direction.Up:
                tilePos += Vector2Int.up;
                Debug.Log("在" + _player.TilePos.ToString() + "上方" + tilePos.ToString() + "放wall");
                break;
            case GameEnum.Direction.Down:
                tilePos += Vector2Int.down;
                Debug.Log("在" + _player.TilePos.ToString() + "下方" + tilePos.ToString() + "放wall");
                break;
            case GameEnum.Direction.Left:
                tilePos += Vector2Int.left;
                Debug.Log("在" + _player.TilePos.ToString() + "左方" + tilePos.ToString() + "放wall");
                break;
            case GameEnum.Direction.Right:
                tilePos += Vector2Int.right;
                Debug.Log("在" + _player.TilePos.ToString() + "右方" + tilePos.ToString() + "放wall");
                break;
        }
        MapTile mapTile = SingleController<MapController>.
            GetInstance().GetModel().GetMapTileByLocation(tilePos.x, tilePos.y);
        return mapTile;

    }

    /// <summary>
    /// When the tile accepts the facility, the held stack drops by one and a new Facility built
    /// from the item's _i is added to the map. AfterPutRes runs even when nothing was placed.
    /// </summary>
    private void PutFacility(MapTile mapTile, Facility facility)
    {
        if (mapTile != null)
        {
            if (mapTile.CanPut(facility))
            {
                facility.SetCount(facility.Count - 1);
                Facility facilityClone = new Facility(facility._i, 1, 100);
                SingleController<MapController>.
                    GetInstance().AddFacility(facilityClone, mapTile);
            }
        }
        AfterPutRes(facility);
    }

    /// <summary>
    /// Same steps as PutFacility, but for walls.
    /// </summary>
    private void PutWall(MapTile mapTile, Wall wall)
    {
        if (mapTile != null)
        {
            if (mapTile.CanPut(wall))
            {
                wall.SetCount(wall.Count - 1);
                Wall wallClone = new Wall(wall._i, 1, 100);
                SingleController<MapController>.
                    GetInstance().AddWall(wallClone, mapTile);
            }
        }
        AfterPutRes(wall);
    }

    private void PutFloor(MapTile mapTile, Floor floor)
    {
        if (mapTile != null)
        {
            if (mapTile.CanPut(floor))
            {
                floor.SetCount(floor.Count - 1);
                Floor floorClone = new Floor(floor._i, 100, 1);
                SingleController<MapController>.
                    GetInstance().AddFloor(floorClone, mapTile);
            }
        }
        AfterPutRes(floor);
    }

    /// <summary>
    /// An empty stack clears the quick slot at _leftHandIndex and has the player re-check its
    /// items. Otherwise the person stays in HoldRes so further placements can follow.
    /// </summary>
    private void AfterPutRes(Res res)
    {
        if (res.Count <= 0)
        {
            Debug.Log("用光了");
            SingleController<BackpackController>.GetInstance().GetModel().SetResByType2Index(null,
                GameEnum.BackpackType.Quick, _player._leftHandIndex);
            _player.CheckPlayerRes();
        }
        else
        {
            _player.Person.SetBehaviourType(GameEnum.BehaviourType.HoldRes);
            EventController.TriggerEvent(EventName.RefreshQuickBtn);
        }
    }

    /// <summary>
    /// Uses the same dominant-axis rule as OnDragMove: |y/x| &lt; 1 means horizontal, anything else
    /// vertical. (-2, 1) gives 0.5, so Left; (0, 1) gives an infinite ratio, so Up. Only a zero
    /// vector yields Empty.
    /// </summary>
    private GameEnum.Direction GetDirByVector(Vector2 vector)
    {
        if (Vector2.zero == vector)
        {
            return GameEnum.Direction.Empty;
        }

        GameEnum.Direction directionByDegree = GameEnum.Direction.Empty;
        float tanValue = (vector.y / vector.x);
        Debug.Log("Mathf.Abs(tanValue) :" + Mathf.Abs(tanValue).ToString());
        if (Mathf.Abs(tanValue) < 1)
        {
            if (vector.x > 0)
            {
                Debug.Log("634");
                directionByDegree = GameEnum.Direction.Right;
            }
            else
            {
                Debug.Log("639");
                directionByDegree = GameEnum.Direction.Left;
            }
        }
        else
        {
            if (vector.y > 0)
            {
                Debug.Log("647");
                directionByDegree = GameEnum.Direction.Up;
            }
            else
            {
                Debug.Log("652");
                directionByDegree = GameEnum.Direction.Down;
            }
        }

        return directionByDegree;
    }

    /// <summary>
    /// A zero vector maps to (0, 0), so the target becomes the player's own tile.
    /// </summary>
    private Vector2Int GetDirOffsetByVector(Vector2 vector)
    {
        switch (GetDirByVector(vector))
        {
            case GameEnum.Direction.Down:
                return Vector2Int.down;
            case GameEnum.Direction.Up:
                return Vector2Int.up;
            case GameEnum.Direction.Left:
                return Vector2Int.left;
            case GameEnum.Direction.Right:
                return Vector2Int.right;
        }

        return Vector2Int.zero;
    }

    /// <summary>
    /// Offsets the person's TilePos. For example, a person at (4, 7) with a drag of (-1, 3) targets
    /// (4, 8).
    /// </summary>
    private Vector2Int GetTargetTilePosByVector(Vector2 vector)
    {
        Vector2Int vector2Int = GetDirOffsetByVector(vector);

        return _player.Person.TilePos + vector2Int;
    }

    /// <summary>
    /// Drags shorter than DragCancelRange from the touch origin count as a cancel; a drag of
    /// exactly that length does not.
    /// </summary>
    private bool IsInCancelRange(Vector2 vector)
    {
        return vector.magnitude < GameEnum.ConstValue.DragCancelRange;
    }

    /// <summary>
    /// Types other than wall, floor and facility are never placeable.
    /// </summary>
    private bool CanPutResByType(Vector2Int vector, GameEnum.ResType resType)
    {
        switch (resType)
        {
            case GameEnum.ResType.Wall:
                return CanPutWall(vector);
            case GameEnum.ResType.Floor:
                return CanPutFloor(vector);
            case GameEnum.ResType.Facility:
                return CanPutFacility(vector);
        }
        return false;
    }

    /// <summary>
    /// A missing tile counts as not placeable.
    /// </summary>
    private bool CanPutWall(Vector2Int vector)
    {
        MapTile mapTile = SingleController<MapController>.
             GetInstance().GetModel().GetMapTileByLocation(vector.x,vector.y);
        if (mapTile != null)
        {
            if (mapTile.CanPutWall())
            {
                return true;
            }
        }
        return false;
    }

    private bool CanPutFloor(Vector2Int vector)
    {
        MapTile mapTile = SingleController<MapController>.
             GetInstance().GetModel().GetMapTileByLocation(vector.x, vector.y);
        if (mapTile != null)
        {
            if (mapTile.CanPutFloor())
            {
                return true;
            }
        }
        return false;
    }

    private bool CanPutFacility(Vector2Int vector)
    {
        MapTile mapTile = SingleController<MapController>.
             GetInstance().GetModel().GetMapTileByLocation(vector.x, vector.y);
        if (mapTile != null)
        {
            if (mapTile.CanPutWall())
            {
                return true;
            }
        }
        return false;
    }

    private Vector2 _deltaValue = Vector2.zero;
    /// <summary>
    /// Last facing chosen by OnDragMove; starts as Down.
    /// </summary>
    private GameEnum.Direction _dir = GameEnum.Direction.Down;
    private bool _isTouchRight;
    private bool _isTouchShoot;
    /// <summary>
    /// The side the current hold started on. The left and right down and drag handlers set it, and
    /// the later drag and release handlers check it before acting.
    /// </summary>
    private GameEnum.DragSide _dragSide;

}
