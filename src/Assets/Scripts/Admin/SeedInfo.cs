/// <summary>
/// Archive entry storing one integer seed, which defaults to 0.
/// </summary>
public class SeedInfo : ArchiveItem
{
    public int _s;
    
    public SeedInfo(int seed = 0) : base(GameEnum.GameArchiveType.SeedInfo)
    {
        _s = seed;
    }

    public int GetSeed()
    {
        return _s;
    }
}
