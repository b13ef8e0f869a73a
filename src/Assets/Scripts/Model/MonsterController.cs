/*
 * Manages AI persons through a lazily created MonsterModel. Removals are reported to views through
 * RemoveMapPersonEvent. KillPerson also drops loot onto the map and awards experience to the
 * player.
 */
using System.Collections.Generic;
using UnityEngine;

public class MonsterController {
    MonsterModel _model;

    public MonsterController() {
        _model = new MonsterModel();
    }

    private MonsterModel GetModel() {
        if(_model==null) {
            _model = new MonsterModel();
        }
        return _model;
    }

    public void InitMonster() {

    }

    public void CheckRunningPerson() {
        List<AIPerson> list = GetModel().CheckRunningPerson();
        foreach(AIPerson monster in list) {
            EventController.TriggerEvent(EventName.RemoveMapPersonEvent, monster);
            Debug.Log("销毁Monster View");
        }
    }

    /// <summary>
    /// 准备好一个AI用于显示
    /// </summary>
    /// <param name="mapTile"></param>
    /// <returns></returns>
    public AIPerson GenNewAIPerson(MapTile mapTile) {
        return GetModel().GenNewAIPerson(mapTile);
    }

    public int GetRunningPersonCount() {
        return GetModel().GetRunningPersonCount();
    }

    /// <summary>
    /// Reports how many persons sit in the model's pool.
    /// </summary>
    public int GetTempPersonCount() {
        return GetModel().GetPoolPersonCount();
    }

    /// <summary>
    /// Removes the person from the model, then its view, then places any drop on the tile at its
    /// TilePos if one exists there. Finally it grants the configured `_productExp`, which requires
    /// an existing Player.
    /// </summary>
    public void KillPerson(AIPerson person) {
        GetModel().KillPerson(person);
        EventController.TriggerEvent(EventName.RemoveMapPersonEvent, person);
        Res res = person.GenDrop();
        if(res!=null) {
            MapTile mapTile = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(person.TilePos.x, person.TilePos.y);
            if(mapTile!=null) {
                SingleController<MapController>.GetInstance().AddRes(res, mapTile);
            }
        }
        PlayerController.GetInstance().Player.AddExp(person.Cfg._productExp);
    }

    public void Clear() {
        // Uses `_model` directly rather than GetModel.
        _model.ClearAll();
    }
}
