/*
 * Popup that instantiates a prefab and attaches a TouchDragBehaviour to it at runtime. It wires
 * the three touch callbacks to debug prints of the screen position each one receives; the rock
 * callbacks and the drag type are left unset.
 */
using UnityEngine;
using UnityEngine.UI; 

public class OperationPanel : BasePopView {

    TouchDragBehaviour _dragBehaviour;
    GameObject _layer;

	public OperationPanel(BasePopView parent) : base(parent, false)
    {
        _layer = Object.Instantiate(Resources.Load(ResourceName.PFB_BACKPACKPANEL, typeof(GameObject)), ContentPanel.transform) as GameObject;
        // Handlers are stored right away; the component's Start finds the hand children later.
        _dragBehaviour = _layer.AddComponent<TouchDragBehaviour>();
        Init();
    }

    private void Init()
    {
        _dragBehaviour.SetTouchDownHandler(TouchDownHandler);
        _dragBehaviour.SetTouchDragHandler(TouchDragHandler);
        _dragBehaviour.SetTouchUpHandler(TouchUpHandler);
    }

    private void TouchDownHandler(Vector2 vector2)
    {
        DebugPrintController.GetInstance().ShowPrint("touchDown " + vector2.ToString(),LogType.Log);
    }
    private void TouchDragHandler(Vector2 vector2)
    {
        DebugPrintController.GetInstance().ShowPrint("touchDrag " + vector2.ToString(), LogType.Log);
    }
    private void TouchUpHandler(Vector2 vector2)
    {
        DebugPrintController.GetInstance().ShowPrint("touchUp " + vector2.ToString(), LogType.Log);
    }
}
