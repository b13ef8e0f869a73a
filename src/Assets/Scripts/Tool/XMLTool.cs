/*
 * Loads XML files from StreamingAssets and turns them into config dictionaries keyed by id.
 * ReadXMLByPath starts a coroutine on the main behaviour, so the document arrives later through
 * the callback rather than as a return value. The most recent result is also kept in a static
 * field. GenCfg then walks the document root, builds one T per child node, fills its public fields
 * by reflection and adds it under its id.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.Networking;


public class XMLTool
{

    private static bool _isReadDone = false;

    private static XmlDocument _curXmlDoc;

    public XMLTool()
    { }

    #region Load Xml
    /// <summary>
    /// 读取需要加载的Xml 但依然没有读取为 Dictionary结构
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="handler"></param>
    public static void ReadXMLByPath(string fileName, OnReadXmlCallBack handler = null)
    {
        DebugPrintController.GetInstance().ShowPrint("移动平台", LogType.Log);
        // Uses the request-based loader. Callers must wait for the handler before using the data.
        AppMain.GetMainBehaviour().StartCoroutine(LoadXmlDocRequest(fileName, handler));
    }

    /// <summary>
    /// 读取 Xml的 Normal方式2
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="handler"></param>
    /// <returns></returns>
    private static IEnumerator LoadXmlDocNormal(string fileName, OnReadXmlCallBack handler)
    {
        _isReadDone = false;
        // File.Exists and Load below need this plain file-system path.
        string filePath = Path.Combine(Application.streamingAssetsPath, fileName);
        DebugPrintController.GetInstance().ShowPrint("读取" + filePath, LogType.Log);
        // Waits one frame before touching the file.
        yield return null;
        if (!File.Exists(filePath))
        {
            DebugPrintController.GetInstance().ShowPrint("读取失败", LogType.Log);
            _curXmlDoc = null;
            _isReadDone = true;
            yield break;
        }
        else
        {
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the parser from fetching external DTDs or entities.
            doc.XmlResolver = null;
            doc.Load(filePath);
            _curXmlDoc = doc;
            _isReadDone = true;
            if (handler != null)
            {
                handler(doc);
                DebugPrintController.GetInstance().ShowPrint("读取配置文件:" + fileName, LogType.Log);
            }
            yield break;
        }
    }

    /// <summary>
    /// 读取并加载 Xml 的 WebRequst方式1
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="handler"></param>
    /// <returns></returns>
    private static IEnumerator LoadXmlDocRequest(string fileName, OnReadXmlCallBack handler)
    {
        _isReadDone = false;
        string filePath = Path.Combine(Application.streamingAssetsPath, fileName);
        DebugPrintController.GetInstance().ShowPrint("读取" + filePath, LogType.Log);
        // UnityWebRequest can read StreamingAssets where they sit inside a compressed package,
        // which the File APIs cannot.
        UnityWebRequest request = UnityWebRequest.Get(filePath);
        yield return request.SendWebRequest();
        // On failure the handler is not called, so callers only ever hear about successful loads.
        if (request.isNetworkError || request.isHttpError)
        {
            DebugPrintController.GetInstance().ShowPrint("读取失败", LogType.Log);
            _curXmlDoc = null;
            _isReadDone = true;
        }
        else
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // Malformed text makes LoadXml throw, which ends the coroutine before the handler
            // runs.
            doc.LoadXml(request.downloadHandler.text);
            _curXmlDoc = doc;
            _isReadDone = true;
            if (handler != null)
            {
                handler(doc);
            }
        }
    }
    #endregion

    /// <summary>
    /// 字段映射方式，XML 节点名通过 GetFieldName 映射到字段
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="xml"></param>
    /// <param name="dic"></param>
    /// <returns></returns>
    public static bool GenCfg<T>(XmlDocument xml, ref Dictionary<int, T> dic) where T : IGetFieldName, IGetId, IInitComplete ,new()
    {        
        // Expects one root element whose children are records. Each grandchild is a field, and
        // GetFieldName maps its element name to a public field.
        XmlNode root = xml.SelectSingleNode(ConstString.RootNodeName);
        XmlNodeList childNodeList = root.ChildNodes;
        foreach (XmlNode childNode in childNodeList)
        {
            T data = new T();
            XmlNodeList childNodeAttrList = childNode.ChildNodes;
            foreach(XmlNode childNodeAttr in childNodeAttrList)
            {
                //获得当前 childNodeAttr 对应的字段， 即XML 节点名字 与 字段 进行映射。
                string fieldName = data.GetFieldName(childNodeAttr.Name);
                if(fieldName == null)
                {
                    Debug.LogError("XML Node [" + childNodeAttr.Name + "] 没有找到对应字段,注意检查拼写");
                    continue;
                }

                //先记录当前数据是否是数字
                int iValue = 0;

                //准备写入数据，如果数据是数字，那么写入数字字段，否则写入 字符串
                if (int.TryParse(childNodeAttr.InnerText,out iValue))
                {
                    // Text that parses as an int is stored as an int and anything else as a
                    // string, so the field type must match. Text 12 needs an int field and text
                    // abc a string field, or SetValue throws. A name with no public field makes
                    // GetField return null.
                    data.GetType().GetField(fieldName).SetValue(data,iValue);
                }
                else
                {
                    data.GetType().GetField(fieldName).SetValue(data, childNodeAttr.InnerText);
                }
            }
            // Runs after every field is set, so GetId is read only once InitComplete has run.
            data.InitComplete();
            Debug.LogWarning("Add.Key:" + data.GetId());
            // Records with id 0 are logged and skipped. An id already present in dic makes
            // Dictionary.Add throw.
            if (data.GetId() == 0)
            {
                Debug.LogError("key should not is 0");
                continue;
            }
            // dic must already exist, and records are added to whatever it holds.
            dic.Add(data.GetId(), data);
        }
        return true;
    }



}
