/*
 * A lazily created single instance holds the PlantInfo records that PlanetBehaviour and
 * TestFlyBehaviour read for gravity. PlanetInfos returns the live list, and AddPlanetInfo accepts
 * duplicates.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlanetController{

    static PlanetController _instance;
    List<PlantInfo> _infoList;

    PlanetController()
    {
        _infoList = new List<PlantInfo>();
    }

    public static PlanetController GetInstance()
    {
        if (_instance == null)
        {
            _instance = new PlanetController();
        }

        return _instance;
    }

    public List<PlantInfo> PlanetInfos { get { return _infoList; } }

    public void AddPlanetInfo(PlantInfo info)
    {
        _infoList.Add(info);
    }
}
