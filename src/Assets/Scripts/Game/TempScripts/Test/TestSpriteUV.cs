using UnityEngine;

public class TestSpriteUV : MonoBehaviour {

    SpriteRenderer _spriteRenderer;

    /// <summary>
    /// Four UV points covering x 0.4 to 0.6 and y 0.35 to 0.5, a region 0.2 wide and 0.15 tall.
    /// </summary>
    [SerializeField]
    public Vector2[] _uv = new Vector2[4] { new Vector2(0.4f, 0.5f), new Vector2(0.6f, 0.5f), new Vector2(0.4f, 0.35f), new Vector2(0.6f, 0.35f) };

    Sprite _sprite;

    // Use this for initialization
    void Start () 
    {
        _spriteRenderer = GetComponent<SpriteRenderer>();

        _sprite = _spriteRenderer.sprite;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
