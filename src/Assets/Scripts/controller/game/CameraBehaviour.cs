using UnityEngine;

public class CameraBehaviour : MonoBehaviour
{
    GameObject _target;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        AdjustTargetPos();
    }

    public void SetTarget(GameObject gameObject)
    {
        _target = gameObject;
    }

    /// <summary>
    /// Follows the target's x and y but keeps its own z, so the camera stays at its depth. With no
    /// target it stays put.
    /// </summary>
    private void AdjustTargetPos()
    {
        if (_target != null)
        {
            gameObject.transform.position = new Vector3(_target.transform.position.x, _target.transform.position.y, gameObject.transform.position.z);
        }
    }
}
