/*
 * Archive records that turn object links into numbers for JSON and back again. Each record's
 * InitForArchive stores its own GetHashCode as _hashKey, along with the GetHashCode of every
 * object it refers to. Each InitForItem later looks those numbers up in a key-to-record dictionary
 * to restore the references. No class here overrides GetHashCode, so within one save a stored link
 * equals its target's own _hashKey.
 */
using System.Collections.Generic;
using UnityEngine;

#region 存档数据列表.1

/// <summary>
/// 所有需要保存的数据的基类
/// </summary>
[System.Serializable]
public class TestItem
{
    /// <summary>
    /// Written into the JSON so the loader can pick the concrete type before a second parse.
    /// </summary>
    public ClassType _classType;

    public int _hashKey;

    public TestItem(ClassType classType)
    {
        _classType = classType;
    }

    /// <summary>
    /// Must run before ToJson, or _hashKey stays 0.
    /// </summary>
    public virtual void InitForArchive() //For存档的时候调用
    { 
        _hashKey = GetHashCode();
    }

    /// <summary>
    /// The base does nothing; overrides replace their stored numbers with the records found in
    /// pairs.
    /// </summary>
    public virtual void InitForItem(Dictionary<int, TestItem> pairs) { }
}
#endregion

#region 存档数据列表.2
[System.Serializable]
public class TestPerson : TestItem
{
    public string _name;

    /// <summary>
    /// Public numbers carry the links, since the protected reference fields are not serialised.
    /// </summary>
    public int _curActionInt; // _curAction hashcode
    protected TestAction _curAction;

    public Vector2 _curPos; // _curTile pos

    public int _curTileInt; // _curTile hashCode
    protected TestTile _curTile;

    public TestPerson(string name) : base(ClassType.Person)
    {
        _name = name;
    }

    public TestTile CurTile { get { return _curTile; } set { _curTile = value; } }

    public TestAction CurAction { get { return _curAction; } set { _curAction = value; } }
    public override void InitForArchive()
    {
        base.InitForArchive();

        // A missing action or tile is stored as 0.
        _curActionInt = _curAction == null ? 0 : _curAction.GetHashCode();
        _curTileInt = _curTile == null ? 0 : _curTile.GetHashCode();

    }

    public override void InitForItem(Dictionary<int, TestItem> pairs)
    {
        base.InitForItem(pairs);

        // A number absent from pairs leaves the reference unset and logs an error instead of
        // throwing.
        if (pairs.ContainsKey(_curActionInt))
        {
            _curAction = pairs[_curActionInt] as TestAction;
        }
        else
        {
            Debug.LogError("读档错误");
        }

        if (pairs.ContainsKey(_curTileInt))
        {
            _curTile = pairs[_curTileInt] as TestTile;
        }
        else
        {
            Debug.LogError("读档错误");
        }
    }
}
#endregion

#region 存档数据列表.3
[System.Serializable]
public class TestTile : TestItem
{
    public Vector2Int _gridPos;

    /// <summary>
    /// Hash of each person on this tile, in list order.
    /// </summary>
    public List<int> _personsInt;

    protected List<TestPerson> _persons;

    public TestTile(Vector2Int vector2) : base(ClassType.Tile)
    {
        _gridPos = vector2;
        _persons = new List<TestPerson>();
        Debug.Log("_persons = new List<TestPerson>();");
    }

    public List<TestPerson> Persons { get { return _persons; } set { _persons = value; } }

    public override void InitForArchive()
    {
        base.InitForArchive();

        // A fresh list is made each time, so archiving twice does not duplicate entries.
        _personsInt = new List<int>();
        foreach (TestPerson a in _persons)
        {
            _personsInt.Add(a.GetHashCode());
        }
    }

    public override void InitForItem(Dictionary<int, TestItem> pairs)
    {
        base.InitForItem(pairs);

        foreach (int a in _personsInt)
        {
            if (pairs.ContainsKey(a))
            {
                // The protected list is not in the JSON, so a loaded tile may arrive without one;
                // it is created before the first add.
                if (_persons == null)
                {
                    _persons = new List<TestPerson>();
                }

                _persons.Add(pairs[a] as TestPerson);
            }
            else
            {
                Debug.LogError("读档错误");
            }
        }
    }
}
#endregion

#region 存档数据列表.4 行动

[System.Serializable]
public class TestAction : TestItem
{

    public TestActionStatus _status;

    /// <summary>
    /// Hashes of the action's items in order; each item keeps its concrete type because it has its
    /// own line.
    /// </summary>
    public List<int> _actionItemListInt;
    protected List<TestActionItem> _actionItemList;

    public TestAction(TestActionStatus status) : base(ClassType.Action)
    {
        _status = status;
        _actionItemList = new List<TestActionItem>();
    }

    public List<TestActionItem> ActionItemList { get { return _actionItemList; } set { _actionItemList = value; } }

    public override void InitForArchive()
    {
        base.InitForArchive();

        _actionItemListInt = new List<int>();
        foreach (TestActionItem a in _actionItemList)
        {
            _actionItemListInt.Add(a.GetHashCode());
        }
    }

    public override void InitForItem(Dictionary<int, TestItem> pairs)
    {
        base.InitForItem(pairs);

        foreach (int a in _actionItemListInt)
        {
            if (pairs.ContainsKey(a))
            {
                if (_actionItemList == null)
                {
                    _actionItemList = new List<TestActionItem>();
                }

                _actionItemList.Add(pairs[a] as TestActionItem);
            }
            else
            {
                Debug.LogError("读档错误");
            }
        }
    }

}

[System.Serializable]
public class TestActionItem : TestItem
{
    protected TestTile _tile;
    public int _tileInt;
    public TestActionItemStatus _status;

    public TestActionItem(TestActionItemStatus status, ClassType classType) : base(classType)
    {
        _status = status;
    }

    public TestTile Tile { get { return _tile; } set { _tile = value; } }

    public override void InitForArchive()
    {
        base.InitForArchive();

        // Tile must be set before archiving, since unlike TestPerson there is no null case here.
        _tileInt = _tile.GetHashCode();
    }

    public override void InitForItem(Dictionary<int, TestItem> pairs)
    {
        base.InitForItem(pairs);

        if (pairs.ContainsKey(_tileInt))
        {
            _tile = pairs[_tileInt] as TestTile;
        }
        else
        {
            Debug.LogError("读档错误");
        }
    }
}

[System.Serializable]
public class TestMoveActionItem : TestActionItem
{
    /// <summary>
    /// Road tiles by hash in path order. A tile may appear more than once and resolves to the same
    /// loaded object each time.
    /// </summary>
    public List<int> _roadListInt;
    protected List<TestTile> _roadList;

    public TestMoveActionItem(TestActionItemStatus status) : base(status, ClassType.MoveActionItem)
    {
        _roadList = new List<TestTile>();
    }

    public List<TestTile> RoadList { get { return _roadList; } set { _roadList = value; } }

    public override void InitForArchive()
    {
        base.InitForArchive();

        _roadListInt = new List<int>();
        foreach (TestTile a in _roadList)
        {
            _roadListInt.Add(a.GetHashCode());
        }
    }

    public override void InitForItem(Dictionary<int, TestItem> pairs)
    {
        base.InitForItem(pairs);

        foreach (int a in _roadListInt)
        {
            if (pairs.ContainsKey(a))
            {
                if (_roadList == null)
                {
                    _roadList = new List<TestTile>();
                }

                _roadList.Add(pairs[a] as TestTile);
            }
            else
            {
                Debug.LogError("读档错误");
            }
        }
    }
}

[System.Serializable]
public class TestPutActionItem : TestActionItem
{
    /// <summary>
    /// Adds nothing beyond its base: the type tag alone tells the loader to rebuild it as a put
    /// item.
    /// </summary>
    public TestPutActionItem(TestActionItemStatus status) : base(status, ClassType.PutActionItem)
    {
    }
}
#endregion
