/*
 * Owns one Res list, created empty; GetRess returns that same list.
 */
using System.Collections.Generic;

public class ResMode
{
    public List<Res> _ress;

    public ResMode()
    {
        _ress = new List<Res>();
    }

    public List<Res> GetRess()
    {
        return _ress;
    }
}
