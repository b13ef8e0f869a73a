using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class TestLoadCom : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Logs each archive file with its last write time, then passes the whole array to
        // ShowArchivesPanel.
        FileInfo[] infos = ArchiveTool.GetArchivesInfo();

        foreach (FileInfo file in infos)
        {
            Debug.LogWarning("file.Name" + file.Name +"," + file.LastWriteTime);
        }
        ShowArchivesPanel(infos);

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ShowArchivesPanel(FileInfo[] fileInfos)
    {


    }
}
