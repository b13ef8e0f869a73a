using UnityEngine;

public class TestMoveCom : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        Rigidbody2D tempRigidbody2D = GetComponent<Rigidbody2D>();
        // Sets a drift of 0.1 units per second to the left, once at start.
        tempRigidbody2D.velocity = Vector2.left * 0.1f;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
