/// <summary>
/// 属性初始化后执行的方法
/// </summary>
public interface IInitComplete
{
    /// <summary>
    /// Implementers put setup here that depends on properties already being assigned.
    /// </summary>
    void InitComplete();
}
