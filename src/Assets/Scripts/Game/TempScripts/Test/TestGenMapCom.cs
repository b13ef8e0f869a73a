/*
 * Draws a 50 by 50 lattice of tile crosses on testTileMap when the scene starts. Each cell (x, y)
 * has its center at (x*9, y*9). MapTool.GenTileLevel picks a type that shortens or drops the
 * cross's four arms, and two loops then place one horizontal and one vertical run of tiles through
 * the center.
 */
using UnityEngine.Tilemaps;
using UnityEngine;

public class TestGenMapCom : MonoBehaviour
{

    public Sprite tileSprite;

    public Tilemap testTileMap;

    // Use this for initialization
    void Start()
    {
        for (int x = 0; x < 50; x++)
        {
            for (int y = 0; y < 50; y++)
            {
               
                
                // Defaults are a full cross with arms of 4 tiles each way. Full arms of
                // neighbouring cells meet, since cell 1's right arm ends at 13 and cell 2's left
                // arm starts at 14.
                int minX = (x * 9) - 4;
                int maxX = (x * 9) + 4;

                int minY = (y * 9) - 4;
                int maxY = (y * 9) + 4;

                int tempCenterX = x * 9;
                int tempCenterY = y * 9;

                int type = MapTool.GenTileLevel(x, y, 11);
                 
                if(type <= 0)
                {
                    minX = (x * 9) - 4;
                    maxX = (x * 9) + 4;

                    minY = (y * 9) -4;
                    maxY = (y * 9) +4;
                   
                }
                else if (type == 1)
                {
                    // Types 1 to 4 keep one half of one axis and the whole other axis: 1 keeps +x,
                    // 2 keeps −x, 3 keeps +y, 4 keeps −y.
                    minX = (x * 9);
                    maxX = (x * 9) + 4;

                    minY = (y * 9) - 4;
                    maxY = (y * 9) + 4;
                }
                else if (type == 2)
                {
                    minX = (x * 9) - 4;
                    maxX = (x * 9) ;

                    minY = (y * 9) - 4;
                    maxY = (y * 9) + 4;
                }
                else if (type == 3)
                {
                    minX = (x * 9) - 4;
                    maxX = (x * 9) + 4;

                    minY = (y * 9) ;
                    maxY = (y * 9) + 4;
                }
                else if (type == 4)
                {
                    minX = (x * 9) - 4;
                    maxX = (x * 9) + 4;

                    minY = (y * 9) - 4;
                    maxY = (y * 9);
                }

                else if (type == 5)
                {
                    // Types 5 and 6 shrink one axis to the center tile alone. Types 7 to 10 keep
                    // one half of each axis; for example 7 draws +x and +y, so cell (2,3) gets
                    // tiles (18..22, 27) and (18, 27..31).
                    minX = (x * 9) ;
                    maxX = (x * 9);

                    minY = (y * 9) - 4;
                    maxY = (y * 9) + 4;
                }
                else if (type == 6)
                {
                    minX = (x * 9) - 4;
                    maxX = (x * 9) +4;

                    minY = (y * 9);
                    maxY = (y * 9);
                }
                else if (type == 7)
                {
                    minX = (x * 9);
                    maxX = (x * 9) + 4;

                    minY = (y * 9);
                    maxY = (y * 9) + 4;
                }
                else if (type == 8)
                {
                    minX = (x * 9);
                    maxX = (x * 9) + 4;

                    minY = (y * 9) - 4;
                    maxY = (y * 9);
                }
                else if (type == 9)
                {
                    minX = (x * 9) - 4;
                    maxX = (x * 9) ;

                    minY = (y * 9) ;
                    maxY = (y * 9) + 4;
                }
                else if (type == 10)
                {
                    minX = (x * 9) - 4;
                    maxX = (x * 9) ;

                    minY = (y * 9) - 4;
                    maxY = (y * 9);
                }
                else if (type >= 11)
                {
                    // Type 11 or above places nothing for this cell.
                    continue;
                }

                for(int tempXI = minX; tempXI <= maxX; tempXI++)
                {
                    // Each tile is a fresh Tile asset given tileSprite; the center tile is written
                    // by both loops.
                    Tile tile = ScriptableObject.CreateInstance<Tile>();
                    tile.sprite = tileSprite;

                    testTileMap.SetTile(new Vector3Int(tempXI, tempCenterY, 0), tile);
                }

                for(int tempYI = minY; tempYI <= maxY; tempYI++)
                {
                    Tile tile = ScriptableObject.CreateInstance<Tile>();
                    tile.sprite = tileSprite;

                    testTileMap.SetTile(new Vector3Int(tempCenterX, tempYI, 0), tile);
                }

               
            }
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
}
