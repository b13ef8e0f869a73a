/*
 * Static helpers that create model objects: the tiles under a facility footprint, map items and
 * inventory items from config ids, attacks, placeholder hand items and the drops from digging. The
 * item builders first look up the config through CfgController. They return null when nothing is
 * found or the type is not handled, and some of them log when that happens. Tile lookups go
 * through the MapController model, and tiles outside the map are left out of the results.
 */
using System.Collections.Generic;
using UnityEngine;

public static class ModelFactory
{
    /// <summary>
    /// Returns the tiles covered by a width × height footprint anchored at pointTile and turned by
    /// dir, and fills nearTiles with the tiles touching its sides, corners excluded. Example at
    /// (5,5) with width 2 and height 3: ZERO covers x 5–6, y 5–7; ONE covers x 3–5, y 5–6; TWO
    /// covers x 4–5, y 3–5; THREE covers x 5–7, y 4–5.
    /// </summary>
    public static List<MapTile> GetMapTileByPoint2Dir(MapTile pointTile, GameEnum.FacilityDirection dir, int width, int height, out List<MapTile> nearTiles)
    {
        List<MapTile> list = new List<MapTile>();
        nearTiles = new List<MapTile>();
        Vector2Int centerPos = pointTile.Pos;
        int fromX = 0;
        int fromY = 0;
        int toX = 0;
        int toY = 0;
        switch (dir)
        {
            case GameEnum.FacilityDirection.ZERO:
                {
                    fromX = centerPos.x;
                    fromY = centerPos.y;
                    toX = centerPos.x + width - 1;
                    toY = centerPos.y + height - 1;
                }
                break;

            case GameEnum.FacilityDirection.ONE:
                {
                    fromX = centerPos.x - height + 1;
                    fromY = centerPos.y;
                    toX = centerPos.x;
                    toY = centerPos.y + width - 1;
                }
                break;

            case GameEnum.FacilityDirection.TWO:
                {
                    fromX = centerPos.x - width + 1;
                    fromY = centerPos.y - height + 1;
                    toX = centerPos.x;
                    toY = centerPos.y;
                }
                break;

            case GameEnum.FacilityDirection.THREE:
                {
                    fromX = centerPos.x;
                    fromY = centerPos.y - width + 1;
                    toX = centerPos.x + height - 1;
                    toY = centerPos.y;
                }
                break;

            // An unhandled direction leaves every bound at 0, so only the tile at (0,0) is
            // returned.
            default:
                break;
        }

        for (int x = fromX; x <= toX; x++)
        {
            for (int y = fromY; y <= toY; y++)
            {
                MapTile tileByLocation = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, y);
                if (tileByLocation != null)
                {
                    list.Add(tileByLocation);
                }
            }
        }

        // Visits the row below fromY and the row above toY, then the column left of fromX and the
        // column right of toX; corner tiles are never visited.
        for (int x = fromX; x <= toX; x++)
        {
            MapTile tileByLocation = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, fromY - 1);
            if (tileByLocation != null)
            {
                nearTiles.Add(tileByLocation);
            }
            tileByLocation = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(x, toY + 1);
            if (tileByLocation != null)
            {
                nearTiles.Add(tileByLocation);
            }
        }
        for (int y = fromY; y <= toY; y++)
        {
            MapTile tileByLocation = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(fromX - 1, y);
            if (tileByLocation != null)
            {
                nearTiles.Add(tileByLocation);
            }
            tileByLocation = SingleController<MapController>.GetInstance().GetModel().GetMapTileByLocation(toX + 1, y);
            if (tileByLocation != null)
            {
                nearTiles.Add(tileByLocation);
            }
        }
        return list;
    }

    #region multi

    /// <summary>
    /// Ground stores only its id; the config lookup just rejects unknown ids.
    /// </summary>
    public static Ground GenGroundItem(int groundId)
    {
        GroundCfg cfg = CfgController.GetInstance().GetGroundCfgById(groundId);
        if (cfg != null)
        {
            DebugPrintController.GetInstance().ShowPrint("找到 groundCfg:" + groundId, LogType.Log);
            DebugPrintController.GetInstance().ShowPrint("新建 ground" + groundId, LogType.Log);
            return new Ground(groundId);
        }
        else
        {
            DebugPrintController.GetInstance().ShowPrint("未能找到 groundCfg:" + groundId, LogType.Log);
            return null;
        }
    }

    public static Floor GenFloorItem(int floorId)
    {
        FloorCfg cfg = CfgController.GetInstance().GetFloorCfgById(floorId);
        if (cfg != null)
        {
            DebugPrintController.GetInstance().ShowPrint("找到 floorCfg:" + floorId, LogType.Log);
            DebugPrintController.GetInstance().ShowPrint("新建 floor" + floorId, LogType.Log);
            // New floors, walls and facilities start with hp 100 and a count of 1.
            return new Floor(floorId, 100, 1);
        }
        else
        {
            DebugPrintController.GetInstance().ShowPrint("未能找到 floorCfg:" + floorId, LogType.Log);
            return null;
        }
    }

    public static Wall GenWallItem(int wallId)
    {
        WallCfg cfg = CfgController.GetInstance().GetWallCfgById(wallId);
        if (cfg != null)
        {
            DebugPrintController.GetInstance().ShowPrint("找到 wallCfg:" + wallId, LogType.Log);
            DebugPrintController.GetInstance().ShowPrint("新建 wall" + wallId, LogType.Log);
            return new Wall(wallId, 100, 1);
        }
        else
        {
            DebugPrintController.GetInstance().ShowPrint("未能找到 wallCfg:" + wallId, LogType.Log);
            return null;
        }
    }

    /// <summary>
    /// Builds an inventory item according to its config type. Raw materials and food start as a
    /// full stack, using the config overlap as their count. Weapons, shields and equipment get 10
    /// as their second argument. Other types, such as floors or walls, give null here, while
    /// GenResById does handle them.
    /// </summary>
    public static Res GenResItem(int resId)
    {
        ResCfg cfg = CfgController.GetInstance().GetResCfgById(resId);
        if (cfg != null)
        {
            switch (cfg.GetResType())
            {
                case GameEnum.ResType.RawMaterial:
                    return new RawMaterial(resId, cfg.GetOverlap());
                case GameEnum.ResType.Food:
                    return new Food(resId, cfg.GetOverlap());
                case GameEnum.ResType.Weapon:
                    return new Weapon(resId, 10);
                case GameEnum.ResType.Shield:
                    return new Shield(resId, 10);
                case GameEnum.ResType.Equipment:
                    return new Equipment(resId, 10);
                default:
                    return null;
            }
        }
        else
        {
            DebugPrintController.GetInstance().ShowPrint("未能找到 resCfg:" + resId, LogType.Log);
            return null;
        }
    }

    public static Facility GenFacilityItem(int facilityId)
    {
        FacilityCfg cfg = CfgController.GetInstance().GetFacilityCfgById(facilityId);
        if (cfg != null)
        {
            DebugPrintController.GetInstance().ShowPrint("找到 facilityCfg:" + facilityId, LogType.Log);
            DebugPrintController.GetInstance().ShowPrint("新建 facility" + facilityId, LogType.Log);
            return new Facility(facilityId, 100, 1);
        }
        else
        {
            DebugPrintController.GetInstance().ShowPrint("未能找到 facilityCfg:" + facilityId, LogType.Log);
            return null;
        }
    }
    #endregion multi

    /// <summary>
    /// Starts at the person's ViewPos; the Vector2 dir is widened to a Vector3 with z set to 0 when
    /// passed on.
    /// </summary>
    public static Attack GenAttack(AttackCfg cfg, Vector2 dir, BasePerson person)
    {
        return new Attack(cfg.Id, person.ViewPos, dir, person);
    }

    public static Res GenLeftHandRes()
    {
        return new Weapon(1, 1);
    }

    public static Res GenRightHandRes()
    {
        return new Shield(1, 1);
    }

    /// <summary>
    /// Digging a wall or a rock yields a RawMaterial with the config's product id and a count of 3.
    /// Any other type, or a failed cast, gives null.
    /// </summary>
    public static Res GenDigRes(Res res)
    {
        switch (res.GetResType())
        {
            case GameEnum.ResType.Wall:
                Wall wall = res as Wall;
                if (wall != null)
                {
                    int itemId = wall.Cfg.GetProductId();
                    return new RawMaterial(itemId, 3);
                }
                break;

            case GameEnum.ResType.Rock:
                Rock rock = res as Rock;
                if (rock != null)
                {
                    int itemId = rock.Cfg.GetProductId();
                    return new RawMaterial(itemId, 3);
                }
                break;

            default:
                break;
        }
        return null;
    }

    /// <summary>
    /// Generic builder keyed by config type. hp is applied to equipment, facilities, floors, rocks,
    /// shields, walls and weapons; count is applied to facilities, floors, food, raw materials,
    /// rocks and walls. Unknown ids and unhandled types give null without logging.
    /// </summary>
    public static Res GenResById(int id, int hp = 100, int count = 1)
    {
        ResCfg cfg = CfgController.GetInstance().GetResCfgById(id);
        if (cfg != null)
        {
            switch (cfg.GetResType())
            {
                case GameEnum.ResType.Equipment:
                    return new Equipment(id, hp);
                case GameEnum.ResType.Facility:
                    return new Facility(id, hp, count);
                case GameEnum.ResType.Floor:
                    return new Floor(id, hp, count);
                case GameEnum.ResType.Food:
                    return new Food(id, count);
                case GameEnum.ResType.RawMaterial:
                    return new RawMaterial(id, count);
                case GameEnum.ResType.Rock:
                    return new Rock(id, hp, count);
                case GameEnum.ResType.Shield:
                    return new Shield(id, hp);
                case GameEnum.ResType.Wall:
                    return new Wall(id, hp, count);
                case GameEnum.ResType.Weapon:
                    return new Weapon(id, hp);
                default:
                    break;
            }
        }

        return null;
    }
}
