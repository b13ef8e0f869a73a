/// <summary>
/// Lets any implementer expose an integer identifier through one method.
/// </summary>
public interface IGetId
{
	int GetId();
}
