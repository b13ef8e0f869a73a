/*
 * Saves and reloads a small graph of linked archive objects as one JSON line per object. TestSave
 * links two persons, two tiles, two actions and four action items, lets each record its own key
 * and its links as hash numbers, and writes the lines to TestSave.arc under
 * ConstString.ArchivesPath. TestLoad, the only step Start runs, reads the lines back in two
 * passes: it builds every object first, then resolves the numbers into references.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class TestSaveCom : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        TestLoad();
    }

    public void TestSave()
    {
        string path = ConstString.ArchivesPath;

        // The folder is created first, since WriteAllLines below does not create missing
        // directories.
        if (!Directory.Exists(path))
        {
            Debug.LogWarning("目录不存在:" + path);
            Directory.CreateDirectory(path);
        }
        else
        {
            Debug.LogWarning("目录已经存在"+ path);
        }
       

        string archivePath = ConstString.ArchivesPath + "/TestSave.arc";

        TestPerson p1 = new TestPerson("p1");
        TestPerson p2 = new TestPerson("p2");

        TestTile tempT1 = new TestTile(Vector2Int.one);
        TestTile tempT2 = new TestTile(Vector2Int.up);

        // Both persons stand on tempT1, and each move item's road runs between the two tiles, so
        // the file holds links in both directions between persons and tiles.
        tempT1.Persons.Add(p1);
        tempT1.Persons.Add(p2);

        p1.CurTile = tempT1;
        p2.CurTile = tempT1;

        TestAction action1 = new TestAction(TestActionStatus.Running);
        TestAction action2 = new TestAction(TestActionStatus.Complete);

        p1.CurAction = action1;
        p2.CurAction = action2;

        TestMoveActionItem moveActionItem1 = new TestMoveActionItem(TestActionItemStatus.Running);
        moveActionItem1.Tile = tempT1;
        moveActionItem1.RoadList.Add(tempT1);
        moveActionItem1.RoadList.Add(tempT2);

        TestPutActionItem putActionItem1 = new TestPutActionItem(TestActionItemStatus.Failure);
        putActionItem1.Tile = tempT2;

        TestMoveActionItem moveActionItem2 = new TestMoveActionItem(TestActionItemStatus.Failure);
        moveActionItem2.Tile = tempT2;
        moveActionItem2.RoadList.Add(tempT2);
        moveActionItem2.RoadList.Add(tempT1);

        TestPutActionItem putActionItem2 = new TestPutActionItem(TestActionItemStatus.Running);
        putActionItem2.Tile = tempT1;

        action1.ActionItemList.Add(moveActionItem1);
        action1.ActionItemList.Add(putActionItem1);

        action2.ActionItemList.Add(moveActionItem2);
        action2.ActionItemList.Add(putActionItem2);

        // Every linked object must be in this list, because a link whose target is not written has
        // no line to resolve to on load.
        List<TestItem> testItems = new List<TestItem>();
        testItems.Add(p1);
        testItems.Add(p2);
        testItems.Add(tempT1);
        testItems.Add(tempT2);
        testItems.Add(action1);
        testItems.Add(action2);
        testItems.Add(moveActionItem1);
        testItems.Add(putActionItem1);
        testItems.Add(moveActionItem2);
        testItems.Add(putActionItem2);

        List<string> saveJson = BuildArchiveJson(testItems);

        File.WriteAllLines(archivePath, saveJson.ToArray());
    }

    public List<string> BuildArchiveJson(List<TestItem> testItems)
    {
        List<string> testStrList = new List<string>();
        foreach(TestItem tItem in testItems)
        {
            // InitForArchive fills the public key fields first, because JsonUtility writes only
            // public fields and not the protected references. ToJson takes the runtime type, so
            // subclass fields are included.
            tItem.InitForArchive();
            testStrList.Add(JsonUtility.ToJson(tItem));
        }

        return testStrList;
    }

    public void TestLoad()
    {
        Dictionary<int, TestItem> tempDic = new Dictionary<int, TestItem>();

        string archivePath = ConstString.ArchivesPath + "/TestSave.arc";
        if (!File.Exists(archivePath))
        {
            Debug.LogWarning("存档不存在:" + archivePath);
            return;
        }

        string[] lines = File.ReadAllLines(archivePath);

        foreach (string line in lines)
        {
            // A first parse as the base type reads only _classType and _hashKey, which choose the
            // concrete type for a second parse of the same line.
            TestItem response = JsonUtility.FromJson<TestItem>(line);
            Debug.LogWarning("tempItem:" + response._classType + "," + response._hashKey);

            TestItem tempItem = null;

            switch (response._classType)
            {
                case ClassType.Person:
                    tempItem = JsonUtility.FromJson<TestPerson>(line);
                    break;
                case ClassType.Tile:
                    tempItem = JsonUtility.FromJson<TestTile>(line);
                    break;
                case ClassType.Action:
                    tempItem = JsonUtility.FromJson<TestAction>(line);
                    break;
                case ClassType.ActionItem:

                    break;
                case ClassType.MoveActionItem:
                    tempItem = JsonUtility.FromJson<TestMoveActionItem>(line);
                    break;
                case ClassType.PutActionItem:
                    tempItem = JsonUtility.FromJson<TestPutActionItem>(line);
                    break;
                default:
                    break;
            }
            // Keys must be distinct, since Dictionary.Add throws on a repeated _hashKey.
            tempDic.Add(tempItem._hashKey, tempItem);
        }

        // This pass runs only after every object exists, so a link can point at any record in the
        // file regardless of line order.
        foreach (KeyValuePair<int, TestItem> tempPair in tempDic)
        {
            TestItem tempItem = tempPair.Value;
            switch (tempPair.Value._classType)
            {
                case ClassType.Person:
                    tempItem = tempItem as TestPerson;
                    break;
                case ClassType.Tile:
                    tempItem = tempItem as TestTile;
                    break;
                case ClassType.Action:
                    tempItem = tempItem as TestAction;
                    break;
                case ClassType.ActionItem:

                    break;
                case ClassType.MoveActionItem:

                    tempItem = tempItem as TestMoveActionItem;
                    break;
                case ClassType.PutActionItem:
                    tempItem = tempItem as TestPutActionItem;
                    break;
                default:
                    break;
            }

            // InitForItem is virtual, so the concrete override runs whatever the variable's
            // declared type. It appends to lists, so it must run once per loaded object.
            tempItem.InitForItem(tempDic);
            Debug.LogWarning("Load Item End");
        }

        foreach (KeyValuePair<int, TestItem> tempPair in tempDic)
        {
            Debug.Log("Log InitEnd");
        }

        Debug.LogWarning("Load End");
    }
}
