using UnityEngine;

public class TestWallMerge : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Covers panels -3 to 2 on each axis, 36 in all, and logs each panel's start and end tile
        // positions.
        for(int i = -3; i < 3; i++)
        {
            for(int j = -3; j < 3; j++)
            {
                Vector2Int panel = new Vector2Int(i, j);
                Vector2Int start = PanelTile.GetStartTilePosByPanelPos(i, j);
                Vector2Int end = PanelTile.GetEndTilePosByPanelPos(i, j);
                Debug.Log("panel:" + panel.ToString() + "start is " + start.ToString() + ",and end is " + end.ToString());
            }

        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
