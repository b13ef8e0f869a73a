/*
 * Turns pointer events on a UI object into joystick-style input. A press records the touch's
 * offset from the object's center, drags add to that offset, and release reports the offset and
 * then clears it. While the touch is held, Update fires move callbacks every frame, so a finger
 * held still keeps reporting the same offset. Update also moves the visible hand child toward the
 * offset, clamped to a radius. In Couple mode, the press side (left or right of center) picks
 * which set of callbacks and which hand serve the whole touch. Callers wire behavior through
 * single-slot handler setters and the drag type, which also shows or hides the hand children.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class TouchDragBehaviour : MonoBehaviour,IPointerDownHandler, IPointerUpHandler, IDragHandler 
{
    /// <summary>
    /// Decides which callbacks fire and which hands are visible; Update reads it every frame, but
    /// _selectHand and _dragSide keep the values chosen at press time.
    /// </summary>
    private GameEnum.DragType _dragType; 
    private bool _isTouch;
    private Vector3 _pos;

    float timeCount;
    /// <summary>
    /// Offset of the active touch from this object's center in UI units: set on press, accumulated
    /// by drags, zeroed on release.
    /// </summary>
    Vector2 _deltaValue = Vector2.zero;

    Vector2 _screenPos = Vector2.zero;
    Vector2 _normalDeltaValue = Vector2.zero;
    /// <summary>
    /// Largest distance in UI units that the selected hand moves from center; at the default of 1
    /// the hand barely moves, so callers set it through SetDragPanelRadius.
    /// </summary>
    private float _radius = 1f;
    private float _touchDownRange = 100f; 
    private float _deltaMagnitude;

    OnVector2Handler _touchDownHandler;
    OnVector2Handler _touchDragHandler;
    OnVector2Handler _touchUpHandler;
    OnVector2Handler _rockDownHandler;
    OnVector2Handler _rockDownLeftHandler;
    OnVector2Handler _rockDownRightHandler;
    OnVector2Handler _rockMoveHandler;
    OnVector2Handler _rockMoveLeftHandler;
    OnVector2Handler _rockMoveRightHandler;
    OnVector2Handler _rockUpHandler;
    OnVector2Handler _rockUpLeftHandler;
    OnVector2Handler _rockUpRightHandler;

    Transform _dragHand;
    Transform _leftHand;
    Transform _rightHand;
    /// <summary>
    /// Hand that Update moves and OnPointerUp re-centres; it stays null until the first press.
    /// </summary>
    Transform _selectHand;
    Transform _cancelHand; 

    /// <summary>
    /// Set and read only in Couple mode; it keeps the side chosen at press time for the whole
    /// touch.
    /// </summary>
    GameEnum.DragSide _dragSide;

    /// <summary>
    /// Pointer that owns the current touch; drag and up events from other pointers are ignored.
    /// </summary>
    int _touchId;

    // Use this for initialization
    void Start ()
    {
        // Hand children are found by name; a missing child stays null and RefreshShow skips it.
        _dragHand = this.transform.Find("DragHand");
        _leftHand = this.transform.Find("LeftDragHand");
        _rightHand = this.transform.Find("RightDragHand"); 
        _cancelHand = this.transform.Find("CancelHand");

        // RefreshShow runs again here because SetDragHandType may have been called before Start,
        // when the hand fields were still null.
        RefreshShow();
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (_isTouch) { 
            if (_dragType == GameEnum.DragType.Couple)
            {
                switch (_dragSide)
                {
                    case GameEnum.DragSide.Left:
                        if (_rockMoveLeftHandler != null)
                        {
                            _rockMoveLeftHandler(_deltaValue);
                        }
                        break;
                    case GameEnum.DragSide.Right:
                        if (_rockMoveRightHandler != null)
                        {
                            _rockMoveRightHandler(_deltaValue);
                        }
                        break;
                }
            }
            else {
                if (_touchDragHandler != null) {
                    _touchDragHandler(_screenPos);
                }
                if (_rockMoveHandler != null)
                {
                    _rockMoveHandler(_deltaValue);
                } 
            } 
            if (_selectHand != null) {
                // Example: with radius 50, an offset of (60, 80) has length 100, so the hand goes
                // to (0.6, 0.8) * 50 = (30, 40); an offset of (3, 4) has length 5 and stays at (3,
                // 4). A zero offset normalizes to zero and centers the hand.
                _normalDeltaValue = _deltaValue.normalized; 
                if (_deltaValue.magnitude > _radius)
                {
                    LayoutUtil.LayoutParentCenter(_selectHand, _normalDeltaValue.x*_radius, _normalDeltaValue.y * _radius);
                }
                else {
                    _deltaMagnitude = _deltaValue.magnitude;
                    LayoutUtil.LayoutParentCenter(_selectHand, _normalDeltaValue.x * _deltaMagnitude, _normalDeltaValue.y * _deltaMagnitude);
                }
            }
        }
    }

    public void OnPointerDown(PointerEventData pointerEventData)
    {
        DebugPrintController.GetInstance().ShowPrint("touchDownId" + pointerEventData.pointerId, LogType.Log);
        // A second finger pressing during an active touch is ignored, so one pointer controls the
        // stick at a time.
        if (!_isTouch)
        {
            _touchId = pointerEventData.pointerId;

            // Converts the screen position to UI units, then subtracts this object's position
            // measured from the UI's lower-left (half the UI size plus its local position).
            // Example: scale 2, press at (600, 400), UI 800x600, local position (-200, -100) gives
            // (300, 200) - (200, 200) = (100, 0), which is 100 units right of center.
            _deltaValue = pointerEventData.position / AppController.UiScale - new Vector2((AppController.UiWidth/2f+ transform.localPosition.x), (AppController.UiHeight / 2f + transform.localPosition.y));

            switch (_dragType)
            {
                // Empty shares Single's branch, so callbacks still fire and the hidden drag hand
                // is still positioned.
                case GameEnum.DragType.Empty:
                case GameEnum.DragType.Single:
                    if (_touchDownHandler != null)
                    {
                        // Touch callbacks receive raw screen pixels; rock callbacks receive the
                        // center-relative offset.
                        _touchDownHandler(pointerEventData.position);
                    }
                    if (_rockDownHandler != null)
                    {
                        _rockDownHandler(_deltaValue);
                    }
                    _selectHand = _dragHand;
                    break;
                case GameEnum.DragType.Couple:
                  
                    // An offset of exactly 0 on x counts as the right side.
                    if (_deltaValue.x < 0)
                    {
                        if (_rockDownLeftHandler != null)
                        {
                            _rockDownLeftHandler(_deltaValue);
                        }
                        _selectHand = _leftHand;
                        _dragSide = GameEnum.DragSide.Left;

                    }
                    else
                    {
                        if (_rockDownRightHandler != null)
                        {
                            _rockDownRightHandler(_deltaValue);
                        }
                        _selectHand = _rightHand;
                        _dragSide = GameEnum.DragSide.Right;
                    }
                    break;
            
            }
            _isTouch = true;
            _screenPos = pointerEventData.position;
        }
    }

    public void OnDrag(PointerEventData pointerEventData)
    {
        if (pointerEventData.pointerId == _touchId) {
           // Adds this event's movement in UI units, so _deltaValue keeps tracking the finger's
           // offset from center without re-reading the object's position.
           _deltaValue += pointerEventData.delta / AppController.UiScale;
            _screenPos = pointerEventData.position;
        } 
    }

    public void OnPointerUp(PointerEventData pointerEventData)
    {
        // Re-centres the hand first, then fires the up callbacks with the final offset before it
        // is zeroed.
        if (pointerEventData.pointerId == _touchId)
        {
            if (_selectHand != null)
            {
                LayoutUtil.LayoutParentCenter(_selectHand, 0, 0);
            }

            if (_touchUpHandler != null)
            {
                _touchUpHandler(pointerEventData.position);
            }

            if (_dragType == GameEnum.DragType.Couple)
            {
                switch (_dragSide)
                {
                    case GameEnum.DragSide.Left:
                        if (_rockUpLeftHandler != null)
                        {
                            _rockUpLeftHandler(_deltaValue);
                        }
                        break;
                    case GameEnum.DragSide.Right:
                        if (_rockUpRightHandler != null)
                        {
                            _rockUpRightHandler(_deltaValue);
                        }
                        break;
                }
            }
            else
            {
                if(_rockUpHandler!=null)
                {
                    _rockUpHandler(_deltaValue);
                }
            }

            // Clearing the offset and _isTouch stops Update's move callbacks and lets the next
            // press start fresh.
            _deltaValue = Vector2.zero; 
            _screenPos = pointerEventData.position;

            _isTouch = false;
        } 
    }

    public void SetDragPanelRadius(float radius)
    {
        _radius = radius;
    }

    /// <summary>
    /// Also refreshes which hands are visible.
    /// </summary>
    public void SetDragHandType(GameEnum.DragType dragType)
    {
        Debug.Log("SetDragHandType:" + dragType);
        _dragType = dragType;
        RefreshShow();

    }

    /// <summary>
    /// Empty hides every hand, Single shows only the drag hand, Couple shows the left and right
    /// hands; the null checks let this run before Start has found the children.
    /// </summary>
    void RefreshShow()
    {
        switch (_dragType) {
            case GameEnum.DragType.Empty:
                if (_dragHand != null)
                {
                    _dragHand.gameObject.SetActive(false);
                }
                if (_leftHand != null)
                {
                    _leftHand.gameObject.SetActive(false);
                }
                if (_rightHand != null)
                {
                    _rightHand.gameObject.SetActive(false);
                }
                break;
            case GameEnum.DragType.Single:
                if (_dragHand != null)
                {
                    _dragHand.gameObject.SetActive(true);
                }
                if (_leftHand != null)
                {
                    _leftHand.gameObject.SetActive(false);
                }
                if (_rightHand != null)
                {
                    _rightHand.gameObject.SetActive(false);
                }
                break;
            case GameEnum.DragType.Couple:
                if (_dragHand != null)
                {
                    _dragHand.gameObject.SetActive(false);
                }
                if (_leftHand != null)
                {
                    _leftHand.gameObject.SetActive(true);
                }
                if (_rightHand != null)
                {
                    _rightHand.gameObject.SetActive(true);
                }
                break;
        }
    }

    /// <summary>
    /// Each setter replaces the single stored callback of its kind rather than adding one; passing
    /// null turns that event off.
    /// </summary>
    public void SetTouchDownHandler(OnVector2Handler handler)
    {
        _touchDownHandler = handler;
    }

    public void SetTouchDragHandler(OnVector2Handler handler)
    {
        _touchDragHandler = handler;
    }

    public void SetTouchUpHandler(OnVector2Handler handler)
    {
        _touchUpHandler = handler;
    }

    public void SetRockDownHandler(OnVector2Handler handler)
    {
        _rockDownHandler = handler;
    }

    public void SetRockDownLeftHandler(OnVector2Handler handler)
    {
        _rockDownLeftHandler = handler;
    }

    public void SetRockDownRightHandler(OnVector2Handler handler)
    {
        _rockDownRightHandler = handler;
    }

    public void SetRockMoveHandler(OnVector2Handler handler)
    {
        _rockMoveHandler = handler;
    }

    public void SetRockMoveLeftHandler(OnVector2Handler handler)
    {
        _rockMoveLeftHandler = handler;
    }

    public void SetRockMoveRightHandler(OnVector2Handler handler)
    {
        _rockMoveRightHandler = handler;
    }

    public void SetRockUpHandler(OnVector2Handler handler)
    {
        _rockUpHandler = handler;
    }

    public void SetRockUpLeftHandler(OnVector2Handler handler)
    {
        _rockUpLeftHandler = handler;
    }

    public void SetRockUpRightHandler(OnVector2Handler handler)
    {
        _rockUpRightHandler = handler;
    }


    /// <summary>
    /// Toggles the cancel hand found in Start; these run only through the events registered in
    /// SetCancelEvent.
    /// </summary>
    private void ShowCancel()
    {
        _cancelHand.gameObject.SetActive(true);
    }

    private void HideCancel()
    {
        _cancelHand.gameObject.SetActive(false);
    }

    /// <summary>
    /// Registers ShowCancel and HideCancel with the event controller, so the show and hide
    /// drag-cancel events then toggle the cancel hand.
    /// </summary>
    public void SetCancelEvent() {
        EventController.RegisterEventHandler(EventName.ShowDragCancel, ShowCancel);
        EventController.RegisterEventHandler(EventName.HideDragCancel, HideCancel);
    }
}
