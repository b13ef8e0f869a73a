/// <summary>
/// Contract that maps an XML name string to a field name string.
/// </summary>
public interface IGetFieldName
{
    string GetFieldName(string xmlName);
}
