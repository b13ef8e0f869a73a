using UnityEngine;
using UnityEngine.Tilemaps;

public class TestTileMapCom : MonoBehaviour
{
    public Tilemap tilemap;
    public Sprite sprite;
    // Start is called before the first frame update
    void Start()
    {
        SetNeighbors(1, 2);
        SetNeighbors(1, 7);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void SetNeighbors(int x, int y)
    {
        for (int i = x - 1; i <= x + 1; i += 2)
        {
            SetTile(i, y);
        }
        if (y % 2 == 0)
        {
            for (int AX = x - 1; AX <= x; AX++)
            {
                for (int AY = y - 1; AY <= y + 1; AY += 2)
                {
                    SetTile(AX, AY);
                }
            }
        }
        else
        {
            for (int AX = x; AX <= x + 1; AX++)
            {
                for (int AY = y - 1; AY <= y + 1; AY += 2)
                {
                    SetTile(AX, AY);
                }
            }
        }

        //上下相等
        //左右做判断
    }

    void SetTile(int x, int y)
    {
        Tile tile = ScriptableObject.CreateInstance<Tile>();
        tile.sprite = sprite;
        tilemap.SetTile(new Vector3Int(x, y, 0), tile);
    }
}
