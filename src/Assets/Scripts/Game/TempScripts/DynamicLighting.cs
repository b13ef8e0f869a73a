/*
 * Declares settings for a light mesh (layer masks, a range of 3 and a smoothness of 15) plus
 * private mesh, raycast, triangle and UV buffers; Start does nothing.
 */
using UnityEngine;

/// <summary>
/// 动态灯光的实现思路
/// </summary>
public class DynamicLighting : MonoBehaviour
{

    public LayerMask[] LayerMask;
    private int layerMaskValue;
    public float Range = 3f; //视野范围
    public int SmoothnessOfLighting = 15; //平滑度,线更多的情况下会导致系统的向量计算更多
    private Vector3[] vectorsOfLightMesh;
    private Mesh mesh;
    private Vector3 direction;
    private RaycastHit2D hit;
    private int triangleIndex;
    private int[] triangles;
    private Vector2[] uvArray;

    SpriteRenderer _obj;
    private void Start()
    {

    }
}
