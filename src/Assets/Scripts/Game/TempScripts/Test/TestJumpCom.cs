/*
 * Holding A charges a jump; releasing it sets velocity to (0, 5 × held seconds), which drops any
 * sideways speed.
 */
using UnityEngine;

public class TestJumpCom : MonoBehaviour {

    Rigidbody2D _rb;
    float _holdTime;

    void Start () 
    {
        _rb = GetComponent<Rigidbody2D>();
        _holdTime = 0;
    }
	
	// Update is called once per frame
	void Update () 
    {
		if(Input.GetKey(KeyCode.A))
        {
            _holdTime += Time.deltaTime;
        }

        if(Input.GetKeyUp(KeyCode.A))
        {
           if(_holdTime > 0)
            {
                _rb.velocity = new Vector2(0, _holdTime * 5);
                // The next charge starts at −0.1, so it needs more than 0.1 s of holding before a
                // release fires again.
                _holdTime = -0.1f;
            }
        }
	}
}
