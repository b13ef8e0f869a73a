/*
 * Passes Unity's 2D trigger enter and exit events on to callbacks that owners register, and calls
 * each one only when a handler is set. Outside code runs the update handler through
 * OnUpdateHandler with its own delta time. Setters reshape the attached colliders, including a
 * fan-shaped polygon.
 */
using UnityEngine;

public class BulletBehaviour : MonoBehaviour
{
    OnTriggerCallBack _enterHandler;//碰撞到物体时调用的处理函数
    OnTriggerCallBack _exitHandler;//离开物体时调用的处理函数
    OnUpdateCallBack _updateHandler;//每帧更新时调用的处理函数

    /// <summary>
    /// Public, so Unity serializes these fields. SetRadius needs the circle collider and
    /// SetRange2Angle needs the polygon collider.
    /// </summary>
    public PolygonCollider2D _polygonCollider;
    public BoxCollider2D _boxCollider;
    public CircleCollider2D _circleCollider;

    void Start()
    {
    }

    public void SetTriggerEnterHandler(OnTriggerCallBack onTriggerCallBack)
    {
        _enterHandler = onTriggerCallBack;
    }

    public void SetUpdateHandler(OnUpdateCallBack onUpdateCallBack)
    {
        _updateHandler = onUpdateCallBack;
    }
    public void SetTriggerExitHandler(OnTriggerCallBack onTriggerCallBack)
    {
        _exitHandler = onTriggerCallBack;
    }


    void Update()
    {

    }

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (_enterHandler != null)
        {
            _enterHandler.Invoke(collision);
        }
    }

    /// <summary>
    /// This is not a Unity message. It runs only when an owner calls it.
    /// </summary>
    public void OnUpdateHandler(float deltaTime)
    {
        if (_updateHandler != null)
        {
            _updateHandler.Invoke(deltaTime);
        }
    }

    public void OnTriggerExit2D(Collider2D collision)
    {
        if (_exitHandler != null)
        {
            _exitHandler.Invoke(collision);
        }
    }
    /// <summary>
    /// An obstacle is anything tagged Wall or Facility.
    /// </summary>
    bool IsCollisionObstruct(Collider2D collision)
    {
        if (collision.gameObject.tag == "Wall" || collision.gameObject.tag == "Facility")
        {
            return true;
        }
        return false;
    }

    bool IsCrossSelf(Collider2D collision)
    {
        return true;
    }

    public void SetLength(float length) 
    {

    }
    public void SetRadius(float radius)
    {
        _circleCollider.radius = radius;
    }
    /// <summary>
    /// Builds a fan centered on local +x. The arc is split into segments of at most 30 degrees, the
    /// arc points lie at radius range, and the last point closes the shape at the origin. For range
    /// 2 and angle 90 this gives 3 segments of 30 degrees, arc points at -45, -15, 15 and 45
    /// degrees, plus the origin: 5 points in all.
    /// </summary>
    public void SetRange2Angle(float range, float angle)
    {
        int segmentCount = Mathf.CeilToInt(angle / 30);
        float segmentAngle = angle / segmentCount;
        Vector2[] points = new Vector2[segmentCount + 2];
        for (int i = 0; i <= segmentCount; i++)
        {
            float pointAngle = segmentAngle * i - angle / 2;
            float y = Mathf.Sin(pointAngle * Mathf.Deg2Rad) * range; 
            float x = Mathf.Cos(pointAngle* Mathf.Deg2Rad) * range;
            points[i] = new Vector2(x, y); 
        }
        points[segmentCount+1] = Vector2.zero;
        _polygonCollider.points = points;
    }
}
