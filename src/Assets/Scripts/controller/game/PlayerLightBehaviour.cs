/*
 * Builds a 2D light around its object every frame. 720 rays spaced half a degree apart are cast
 * against the Wall and Rock layers up to LightRadius. Their end points form a light fan mesh and a
 * surrounding shadow ring mesh, each on its own child object. RefreshVerticesInfo must run before
 * both mesh refreshes, since they read verticesArrayIn. The two materials must be assigned before
 * Start creates the child planes.
 */
using UnityEngine;

public class PlayerLightBehaviour : MonoBehaviour
{
    /// <summary>
    /// 720 steps of 0.5 degrees cover the full circle.
    /// </summary>
    private const int COUNT = 720;
    private const float ANGLE = 0.5f;
    private static Vector2 _parentOffset = new Vector2(0.32f, 0.32f);

    private const int LightRadius = 5;
    private const int ShadowRadius = 15;

    int _lightLayerMask;

    private string[] _maskNameArray = { "Wall", "Rock" };
    public Material lightMaterial;
    public Material shadownMaterial;

    Mesh _lightMesh;
    Mesh _shadowMesh;

    /// <summary>
    /// Ray end points relative to this object, one per ray.
    /// </summary>
    Vector3[] verticesArrayIn;
    Vector3[] verticesArrayOut;

    // Start is called before the first frame update
    void Start()
    {
        verticesArrayIn = new Vector3[COUNT];
        verticesArrayOut = new Vector3[COUNT];
        _lightLayerMask = LayerMask.GetMask(_maskNameArray);
        CreateLightPlane();
        CreateShadowPanel();
    }

    // Update is called once per frame
    void Update()
    {
        RefreshVerticesInfo();
        RefreshLightMesh();
        RefreshShadowMesh();
    }

    /// <summary>
    /// Reading meshFilter.mesh gives the new child its own mesh, which RefreshLightMesh rewrites
    /// every frame.
    /// </summary>
    void CreateLightPlane()
    {
        GameObject lightPlane = new GameObject();
        lightPlane.transform.SetParent(gameObject.transform);
        lightPlane.transform.localPosition = Vector3.zero;
        lightPlane.name = "LightPlane";
        MeshFilter meshFilter = lightPlane.AddComponent<MeshFilter>();
        MeshRenderer meshRenderer = lightPlane.AddComponent<MeshRenderer>();
        
        meshRenderer.material = lightMaterial;
        _lightMesh = meshFilter.mesh;
    }

    void CreateShadowPanel()
    {
        GameObject lightPlane = new GameObject();
        lightPlane.transform.SetParent(gameObject.transform);
        lightPlane.transform.localPosition = Vector3.zero;
        lightPlane.name = "ShadowPlane";
        MeshFilter meshFilter = lightPlane.AddComponent<MeshFilter>();
        MeshRenderer meshRenderer = lightPlane.AddComponent<MeshRenderer>();

        meshRenderer.material = shadownMaterial;
        _shadowMesh = meshFilter.mesh;
    }

    void RefreshVerticesInfo()
    {
        for (int i = 0; i < COUNT; i++)
        {
            
            // Ray i points at (i - 1) × 0.5 degrees, so ray 0 is at -0.5 and ray 719 at 359.
            Vector2 wordVector = GameMathTool.GetDirByAngle((i - 1) * ANGLE);

            RaycastHit2D hit2d = Physics2D.Raycast(gameObject.transform.position, wordVector, LightRadius, _lightLayerMask);

            // A hit stores the contact point as an offset from this object; a miss stores the
            // full-radius point in that direction.
            if (hit2d.collider != null)
            {
                verticesArrayIn[i] = new Vector3(hit2d.point.x - gameObject.transform.position.x, 
                    hit2d.point.y - gameObject.transform.position.y, 0);
            }
            else
            {
                verticesArrayIn[i] = GameMathTool.GetDirByAngle((i - 1) * ANGLE) * LightRadius;
            }

        }
    }

    void DebugDrawLine()
    {
 
    }

    void RefreshLightMesh()
    {
        // Vertex 0 is the centre and vertices 1 to 720 are the ray ends in order, making the light
        // a triangle fan.
        Vector3[] vertices = new Vector3[COUNT + 1];
        vertices[0] = Vector3.zero;
        for (int i = 1; i < COUNT + 1; i++)
        {
            vertices[i] = verticesArrayIn[i - 1];
        }

        _lightMesh.vertices = vertices;

        int[] triangles = new int[COUNT * 3];

        // Triangle i is (0, i + 2, i + 1). For the last ray, i = 719, index 721 wraps to 1 and
        // closes the fan.
        for (int i = 0, j = 0; i < COUNT; i++, j += 3)
        {
            triangles[j] = 0;
            triangles[j + 1] = GetLightTriangleP1(i);
            triangles[j + 2] = GetLightTriangleP2(i);
        }

        _lightMesh.triangles = triangles;

        Vector2[] uvs = new Vector2[COUNT + 1];
        // 重新记录和顶点对应的uv
        uvs[0] = new Vector2(0.5f, 0.5f);
        for (int i = 1; i < COUNT + 1; i++)
        {
            // Maps the square [-5, 5] onto [0, 1], so a ray end at (5, 0) gets UV (1, 0.5).
            uvs[i] = new Vector2(vertices[i].x + LightRadius, vertices[i].y + LightRadius) / LightRadius / 2;
        }

        _lightMesh.uv = uvs;

        _lightMesh.RecalculateNormals();
    }

    int GetLightTriangleP1(int i)
    {
        int value = i + 2;
        if (value >= COUNT + 1)
        {
            return 1;
        }
        return value;
    }

    int GetLightTriangleP2(int i)
    {
        int value = i + 1;
        if (value >= COUNT + 1)
        {
            return 1;
        }
        return value;
    }

    void RefreshShadowMesh()
    {
        // Indices 0 to 719 are the ray ends, and 720 to 1439 are the same directions pushed out to
        // ShadowRadius. Each pair of neighbouring rays therefore spans a quad from the light's
        // edge outward.
        Vector3[] vertices = new Vector3[COUNT * 2];
        for (int i = 0; i < COUNT; i++)
        {
            vertices[i] = verticesArrayIn[i];
            vertices[i + COUNT] = verticesArrayIn[i].normalized * ShadowRadius;
        }

        _shadowMesh.vertices = vertices;

        int[] triangles = new int[COUNT * 6];

        // The quad between ray i and ray i - 1 is split into two triangles: (i, i + 720, i + 719)
        // and (i, i + 719, i - 1).
        for (int i = 0, j = 0; i < COUNT; i++, j += 6)
        {
            triangles[j] = i;
            triangles[j + 1] = GetShadowTriangleP1(i);
            triangles[j + 2] = GetShadowTriangleP2(i);

            triangles[j + 3] = i;
            triangles[j + 4] = GetShadowTriangleP2(i);
            triangles[j + 5] = GetShadowTriangleP3(i);
        }

        _shadowMesh.triangles = triangles;

        Vector2[] uvs = new Vector2[COUNT * 2];
        // 重新记录和顶点对应的uv
        for (int i = 0; i < COUNT * 1; i++)
        {
            // Inner-ring UVs sit 0.2 from the texture centre and outer-ring UVs 0.3, whatever the
            // hit distance.
            uvs[i] = new Vector2(0.5f + 0.2f * vertices[i].normalized.x, 0.5f + 0.2f * vertices[i].normalized.y);
            uvs[i + COUNT] = new Vector2(0.5f + 0.3f * vertices[i].normalized.x, 0.5f + 0.3f * vertices[i].normalized.y);
        }

        _shadowMesh.uv = uvs;

        _shadowMesh.RecalculateNormals();
    }

    int GetShadowTriangleP1(int i)
    {
        int value = i + COUNT;

        return value;
    }

    /// <summary>
    /// Returns the outer vertex of the previous ray. For i = 0 the value 719 is below 720 and
    /// becomes 1439, wrapping to the last ray.
    /// </summary>
    int GetShadowTriangleP2(int i)
    {
        int value = i + COUNT - 1;
        if (value >= COUNT * 2)
        {
            value -= COUNT;
        }
        else if (value < COUNT)
        {
            value += COUNT;
        }
        return value;
    }

    /// <summary>
    /// Returns the inner vertex of the previous ray; i = 0 wraps to 719.
    /// </summary>
    int GetShadowTriangleP3(int i)
    {
        int value = i  - 1;
        if (value <= -1)
        {
            value += COUNT;
        }

        return value;
    }
}
