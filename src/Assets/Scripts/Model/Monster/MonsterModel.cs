/*
 * Keeps the enemy AIPerson objects in three lists: those in play, a pool of finished ones for
 * reuse, and a scratch list of those removed by the latest CheckRunningPerson. GenNewAIPerson
 * takes from the pool before constructing a new person. CheckRunningPerson, KillPerson and
 * ClearAll move persons from play into the pool.
 */
using System.Collections.Generic;

public class MonsterModel
{


    List<AIPerson> _runningPersonList;
    List<AIPerson> _personPool;
    List<AIPerson> _tempPersonList;

    public MonsterModel()
    {
        _runningPersonList = new List<AIPerson>();
        _personPool = new List<AIPerson>();
        _tempPersonList = new List<AIPerson>();
    }
    //检查显示中的怪物列表 检查需要移除的怪物
    public List<AIPerson> CheckRunningPerson()
    {
        // The returned list is this reused field, so its contents are replaced on the next call.
        _tempPersonList.Clear(); // 所有需要隐藏的怪物 还没找到隐藏的地方
        foreach (AIPerson monster in _runningPersonList)
        {
            if (monster != null)
            {
                // 消失条件 
                MapTile mapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(monster.TilePos.x, monster.TilePos.y);
                // A person whose tile has no MapTile is pooled and told to Disappear, which ends
                // its thread loop.
                if (mapTile == null)
                {
                    //加入列表
                    _personPool.Add(monster);
                    //表示要消失的需要隐藏

                    // monster 可以进入回池
                    monster.Disappear();
                    _tempPersonList.Add(monster);
                }
            }

        }
        // 删除已经加入列表的怪物
        foreach (AIPerson person in _tempPersonList)
        {
            // Removal happens after the loop, because a List cannot change while foreach iterates
            // it.
            _runningPersonList.Remove(person);
        }
        return _tempPersonList;
    }

    public AIPerson GenNewAIPerson(MapTile mapTile)
    {
        // 有回池内容的时候 复用构造函数 其他动态数据全部初始化
        if (_personPool.Count > 0)
        {
            // Reuses the oldest pooled person; Init resets its state and starts a new thread when
            // its _isEndEntry is set.
            AIPerson person = _personPool[0];
            _personPool.RemoveAt(0);
            person.Init(mapTile);
            person.SetGroup(GameEnum.PersonGroup.GroupEnemy);
            _runningPersonList.Add(person);
            return person;
        }
        // 回池无内容的时候 监测到周围没有monster才生成
        // 生成monster
        AIPerson newMonster = new AIPerson(mapTile);
        newMonster.SetGroup(GameEnum.PersonGroup.GroupEnemy);
        _runningPersonList.Add(newMonster);
        return newMonster;
    }

    public int GetRunningPersonCount()
    {
        return _runningPersonList.Count;
    }
    public int GetTempPersonCount()
    {
        return _tempPersonList.Count;
    }
    public int GetPoolPersonCount()
    {
        return _personPool.Count;
    }

    // 怪物死亡了
    public void KillPerson(AIPerson person)
    {
        // The person goes to the pool even if it was not in play, with no duplicate check.
        if (_runningPersonList.Contains(person))
        {
            _runningPersonList.Remove(person);
        }
        _personPool.Add(person);
    }

    // 清空怪物列表Person
    public void ClearAll()
    {
        foreach (AIPerson person in _runningPersonList){
            // Skips persons already pooled; ClearAll only moves references and calls neither
            // Disappear nor Dead.
            if (!_personPool.Contains(person))
            {
                _personPool.Add(person);
            }
        }
        _runningPersonList.Clear();
    }

}
