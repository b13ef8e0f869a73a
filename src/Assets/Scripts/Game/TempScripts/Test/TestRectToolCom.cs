/*
 * Each frame maps the mouse into _tagetRect's local space and logs it along with the camera's
 * world point for the mouse. On Fire1 release it places a copy of _preafb at that local point.
 */
using UnityEngine;


public class TestRectToolCom : MonoBehaviour
{

    public Canvas _mainCanvs;
    public Camera _mainCamera;
    public RectTransform _tagetRect;

    public Object _preafb;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        var v = Vector2.zero;
        // A null camera fits a Screen Space Overlay canvas.
        if(RectTransformUtility.ScreenPointToLocalPointInRectangle(_tagetRect, Input.mousePosition, null, out v))
        {
            Debug.Log("localPoint:" + v.ToString() + " ___ InpuPos:" + Input.mousePosition.ToString());

           if(Input.GetButtonUp("Fire1"))
            {
                var imgObj = Instantiate(_preafb, new Vector3(v.x, v.y, 0), Quaternion.identity, _tagetRect) as GameObject;

                RectTransform rt = imgObj.GetComponent<RectTransform>();
                // anchoredPosition overrides the world position given to Instantiate, so the
                // prefab must carry a RectTransform.
                rt.anchoredPosition = v;
            }   
        }
        Vector3 worldPos = _mainCamera.ScreenToWorldPoint(Input.mousePosition);
       Debug.Log("retPos:" + worldPos.ToString() + " _____ InputPos:" + Input.mousePosition.ToString());
    }
}
