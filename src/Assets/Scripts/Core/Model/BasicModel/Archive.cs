/*
 * Wraps the FileInfo of one save file so it can be passed around and replaced through
 * ArchiveFileInfo.
 */
using System.IO;

public class Archive
{
    private FileInfo _archiveFileInfo;

    public Archive(FileInfo archiveInfo)
    {
        _archiveFileInfo = archiveInfo;
    }

    public FileInfo ArchiveFileInfo
    {
        get
        {
            return _archiveFileInfo;
        }
        set
        {
            _archiveFileInfo = value;
        }
    }
}
