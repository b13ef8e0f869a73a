/*
 * Paints test tiles on a Tilemap at start. For two sample cells it places a tile on each of the
 * six neighbours in a grid whose rows shift with parity, and the centre cell stays empty. Each
 * painted cell gets its own new Tile instance using the assigned sprite.
 */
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
        // Rows above and below use columns x-1 and x when y is even, and x and x+1 when y is odd.
        // For example, (1,2) fills (0,1), (1,1), (0,3) and (1,3), plus (0,2) and (2,2) from the
        // loop above. A negative odd y gives y % 2 == -1, so it takes the odd branch.
        if (y % 2 == 0)
        {
            for (int neighborX = x - 1; neighborX <= x; neighborX++)
            {
                for (int neighborY = y - 1; neighborY <= y + 1; neighborY += 2)
                {
                    SetTile(neighborX, neighborY);
                }
            }
        }
        else
        {
            for (int neighborX = x; neighborX <= x + 1; neighborX++)
            {
                for (int neighborY = y - 1; neighborY <= y + 1; neighborY += 2)
                {
                    SetTile(neighborX, neighborY);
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
