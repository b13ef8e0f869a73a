/// <summary>
/// 分块算法的形状
/// </summary>
public enum TileShapeType
{
    /// <summary>
    /// 4块
    /// </summary>
    Type4,
    /// <summary>
    /// 8块
    /// </summary>
    Type8
}
