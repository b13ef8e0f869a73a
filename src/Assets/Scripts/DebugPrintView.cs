/*
 * Shows debug text as a scrolling list of labels. Start finds the content container, loads the
 * label prefab and hands this view to DebugPrintController, which forwards text to AddNewPrint. At
 * most 20 labels exist: once full, the oldest is reused and moved to the bottom, and CleanPrint
 * destroys them all.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DebugPrintView : MonoBehaviour
{
    //新加的文字放置容器
    private Transform _container;
    //新加的文字预设
    private Object _strLabelPre;

    /// <summary>
    /// Oldest first, in the same order as the labels' siblings under _container.
    /// </summary>
    private List<GameObject> _tipList;

    public DebugPrintView()
    {
    }

    //--- init ---
    void Start()
    {
        _container = gameObject.transform.Find("Viewport/Content");
        _strLabelPre = Resources.Load(ResourceName.PFB_DEBUGTEXTLABEL, typeof(GameObject));

        DebugPrintController.GetInstance().SetPrinter(this);

        _tipList = new List<GameObject>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    //按钮触发的函数，用于产生一个新的Text文本
    public void AddNewPrint(string str, LogType logType = LogType.Log)
    {
        Text text = null;
        // With 20 labels, the front one is relabelled with ":20" appended and moved to the back of
        // both the list and the hierarchy, so the newest line is last.
        if (_tipList.Count >= 20)
        {
            GameObject go = _tipList[0];
            _tipList.RemoveAt(0);
            text = go.GetComponent<Text>();
            text.text = str + ":20";

            _tipList.Add(go);
            go.transform.SetAsLastSibling();
        }
        else
        {
            GameObject go = Instantiate(_strLabelPre, _container) as GameObject;
            text = go.GetComponent<Text>();
            text.text = str;
            _tipList.Add(go);
        }

        // LogType.Exception has no case, so the label keeps its prefab or previous colour.
        switch (logType)
        {
            case LogType.Assert:
                text.color = Color.blue;
                break;
            case LogType.Error:
                text.color = Color.red;
                break;
            case LogType.Warning:
                text.color = Color.yellow;
                break;
            case LogType.Log:
                text.color = Color.gray;
                break;
        }
    }

    public void CleanPrint()
    {
        if (_tipList != null)
        {
            foreach (GameObject go in _tipList)
            {
                Destroy(go);
            }
            _tipList.Clear();
        }
    }

    /// <summary>
    /// Shows stackTrace, not condition, as the text.
    /// </summary>
    private void MyLogCallback(string condition, string stackTrace, LogType type)  //获取Debug.log输出内容
    {
        switch (type)
        {
            case LogType.Assert:
                AddNewPrint(stackTrace, type);
                break;
            case LogType.Error:
                AddNewPrint(stackTrace, type);

                break;
            case LogType.Warning:
                AddNewPrint(stackTrace, type);
                break;
            case LogType.Log:
                AddNewPrint(stackTrace, type);
                break;
        }
    }
}
