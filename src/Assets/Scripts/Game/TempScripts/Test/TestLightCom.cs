/*
 * Builds a fan mesh showing what a 5-unit circle of rays around the object can reach. Start adds a
 * child "plane" with a MeshFilter and a MeshRenderer using material _m and keeps its mesh. Every
 * Update then rebuilds vertices, triangles and UVs from 36 raycasts at 10-degree steps, replacing
 * the whole mesh each frame.
 */
using UnityEngine;

public class TestLightCom : MonoBehaviour {

    public Material _m;
    Mesh _mesh;

    private bool _flag;

    void Start()
    {
        CreatePlane();
    }

    // Update is called once per frame
    void Update()
    {
        RefreshMesh();
    }

    void CreatePlane()
    {
        GameObject go = new GameObject();
        go.transform.SetParent(gameObject.transform);

        go.name = "plane";
        MeshFilter meshFilter = go.AddComponent<MeshFilter>();
        MeshRenderer meshRenderer = go.AddComponent<MeshRenderer>();
        meshRenderer.material = _m;

        _mesh = meshFilter.mesh;
    }


    /// <summary>
    /// Third corner of fan triangle i is i + 2, wrapped to vertex 1 once it passes 36 so that the
    /// last triangle closes the circle.
    /// </summary>
    int GetTriangleP1(int i)
    {
        int a = i + 2;

        if(a >= 37)
        {
            return 1;
        }

        return a;
    }

    /// <summary>
    /// Second corner is i + 1. Triangle i is (0, i + 2, i + 1), so i = 35 gives (0, 1, 36).
    /// </summary>
    int GetTriangleP2(int i)
    {
        int a = i + 1;

        if (a >= 37)
        {
            return 1;
        }

        return a;
    }

    void RefreshMesh()
    {
        Vector3[] verArray = new Vector3[37];
        //第一个固定顶点
        verArray[0] = Vector3.zero; ;

        for (int i = 1; i < 37; i++)
        {
            // Ray i points at (i − 1) × 10 degrees and stops after 5 units. A hit gives its point
            // relative to the object; a miss gives the full 5-unit direction.
            RaycastHit2D hit = Physics2D.Raycast( gameObject.transform.position, GameMathTool.GetDirByAngle((i - 1) * 10).normalized * 5, 5);
            if (hit.collider != null)
            {
                verArray[i] = new Vector3(hit.point.x - gameObject.transform.position.x, hit.point.y - gameObject.transform.position.y, 0);
            }
            else
            {
                verArray[i] = GameMathTool.GetDirByAngle((i - 1) * 10) * 5;
            }

            Debug.Log("verArray[" + i + "]:" + verArray[i].magnitude);
        }

        _mesh.vertices = verArray;

        int[] triangles = new int[36 * 3];
        int index = 0;

        int arrayPos = 0;
        while (index < 36)
        {
            // Vertex 0, the center, is the shared first corner of all 36 triangles.
            triangles[arrayPos] = 0;
            triangles[arrayPos + 1] = GetTriangleP1(index);
            triangles[arrayPos + 2] = GetTriangleP2(index);

            index++;
            arrayPos += 3;
        }

        _mesh.triangles = triangles;

        Vector2[] uvArray = new Vector2[37];

        uvArray[0] = new Vector2(0.5f,0.5f);
        for (int i = 1; i < 37; i++)
        {
            // Maps the local square −5..5 onto UV 0..1, so a vertex at (5, 0) gets (1, 0.5) and a
            // hit at (−2, 1) gets (0.3, 0.6).
            uvArray[i] = new Vector2(verArray[i].x + 5, verArray[i].y + 5) / 10;
        }

        _mesh.uv = uvArray;
        _mesh.RecalculateNormals();
    }

    /// <summary>
    /// Keeps world positions: vertex 0 is the object's position, hits stay as world points, and
    /// misses add the direction scaled by 5 to the position, so the UVs subtract the position
    /// again.
    /// </summary>
    void RefreshMesh2()
    {
        Vector3[] verArray = new Vector3[37];
        //第一个固定顶点
        verArray[0] = gameObject.transform.position;

        for (int i = 1; i < 37; i++)
        {
            // This ray has no distance limit, so a hit beyond 5 units yields UVs outside 0..1,
            // which the checks below log.
            RaycastHit2D hit = Physics2D.Raycast(gameObject.transform.position, new Vector3(1, 1, 0) * 5 * GameMathTool.GetDirByAngle((i - 1) * 10));
            if (hit.collider != null)
            {
                verArray[i] = new Vector3(hit.point.x, hit.point.y,0);
            }
            else
            {
                verArray[i] =  new Vector3(5, 5, 0) * GameMathTool.GetDirByAngle((i - 1) * 10);
                verArray[i] += gameObject.transform.position;
            }
        }

        _mesh.vertices = verArray;

        int[] triangles = new int[36 * 3];
        int index = 0;

        int arrayPos = 0;
        while (index < 36)
        {
            triangles[arrayPos] = 0;
            triangles[arrayPos + 1] = GetTriangleP1(index);
            triangles[arrayPos + 2] = GetTriangleP2(index);

            index++;
            arrayPos += 3;
        }

        _mesh.triangles = triangles;

        Vector2[] uvArray = new Vector2[37];

        uvArray[0] = new Vector2(0.5f, 0.5f);
        for (int i = 1; i < 37; i++)
        {
            uvArray[i] = new Vector2(verArray[i].x - gameObject.transform.position.x + 5, verArray[i].y - gameObject.transform.position.y + 5) / 10;

            if(uvArray[i].x < 0 || uvArray[i].x > 1)
            {
                Debug.Log("outRange uvArray[i].x:" + uvArray[i].x);
            }

            if (uvArray[i].y < 0 || uvArray[i].y > 1)
            {
                Debug.Log("outRange uvArray[i].x:" + uvArray[i].y);
            }
        }

        _mesh.uv = uvArray;

        _mesh.RecalculateNormals();
    }

}
