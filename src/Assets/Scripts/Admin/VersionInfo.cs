/*
 * Archive entry holding three integer version numbers for code, resources and config, each read
 * back through its own getter.
 */
using UnityEngine;

public class VersionInfo : ArchiveItem
{
    public int _vc;
    public int _vr;
    public int _vx;

    public VersionInfo(int code,int res,int cfg)
        :base(GameEnum.GameArchiveType.VersionInfo)
    {
        _vc = code;
        _vr = res;
        _vx = cfg;
    }

    public int GetCodeVersion()
    {
        return _vc;
    }

    public int GetResVersion()
    {
        return _vr;
    }

    public int GetCfgVersion()
    {
        return _vx;
    }

    /// <summary>
    /// Two infos match only when all three numbers are equal; a null argument throws.
    /// </summary>
    public bool IsSame(VersionInfo info)
    {
        return _vc == info.GetCodeVersion() && _vr == info.GetResVersion() && _vx == info.GetCfgVersion();
    }
}
