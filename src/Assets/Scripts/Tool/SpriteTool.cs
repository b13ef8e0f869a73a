/*
 * Provides static sprite lookups for ground tiles, map terrain, inventory items, person parts and
 * debug or edit icons. Each atlas has its own static field, is loaded from Resources on the first
 * request that needs it, and is reused afterwards. The rock atlas and the edit atlas each serve
 * two methods. Sprites are fetched by names built from a prefix plus an id or index. The two
 * ResCfg-driven methods pick the atlas from the configured resource type. Ground tiles come from a
 * 16x16 sheet whose index is derived from world coordinates.
 */
using UnityEngine;
using System;
using UnityEngine.U2D;
using UnityEngine.UI;

/// <summary>
/// 获取 Sprite 相关图片的帮助方法
/// </summary>
public static class SpriteTool
{

    //地面
    private static SpriteAtlas _testGroundAtlas;

    //地形
    private static SpriteAtlas _map_floorAtlas;
    private static SpriteAtlas _map_wallAtlas;
    private static SpriteAtlas _map_rockAtlas;
    private static SpriteAtlas _map_facilityAtlas;

    //物品栏
    private static SpriteAtlas _pack_floorAtlas;
    private static SpriteAtlas _pack_wallAtlas;
    private static SpriteAtlas _pack_rockAtlas;
    private static SpriteAtlas _pack_facilityAtlas;
    private static SpriteAtlas _pack_weaponAtlas;
    private static SpriteAtlas _pack_shieldAtlas;
    private static SpriteAtlas _pack_equipmentAtlas;
    private static SpriteAtlas _pack_foodAtlas;
    private static SpriteAtlas _pack_rawMaterialAtlas;

    //人物部分
    private static SpriteAtlas _person_bodyAtlas;
    private static SpriteAtlas _person_faceAtlas;
    private static SpriteAtlas _person_footAtlas;
    private static SpriteAtlas _person_equipmentAtlas;

    //调试
    private static SpriteAtlas _debugAtlas;
    //编辑
    private static SpriteAtlas _editAtlas;


    public static Sprite GetDebugSprite()
    {
        // Loads and caches the atlas. If Resources.Load finds nothing, the field stays null and
        // the load is tried again on the next call.
        if(_debugAtlas == null)
        {
            _debugAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_DEBUG);
        }
        return _debugAtlas.GetSprite("DebugGrid");
    }


    /// <summary>
    /// 计算 16x16 地形图中的 Index，结果范围 [0-255]
    /// </summary>
    /// <returns></returns>
    public static int GetGroundSpriteIndex(int x, int y)
    {
        //使 16 * (n - 1) < x < 16n 为第N段
        //其中如果x < 0 ， 则不是 (16N - 16, 16N-1),而是 (16N, 16(n+1)-1)
        //为了更简单的处理，直接将 curX - 16 * n 可以使 x 范围变为 (16N - 16, 16N-1)
        //即全部位移16(n-1)来获得范围，其中n为x/16得到，由于整数可能直接/16，所以按照上述多递减了1
        //这样无论 x 是正数还是负数，结果都正确。 结果范围在 [0-15]
        if (x < 0)
        {
            // Shifts a negative x up by whole multiples of 16 while keeping its place in the
            // 16-cycle. For x = -1, -1/16 truncates to 0, so 16 is added and x becomes 15. For x =
            // -16, -16/16 is -1, so 32 is added, giving 16, which the modulo below turns into 0.
            x -= (x / 16 - 1) * 16;
        }
        // For non-negative input the modulo alone wraps the value, so 17 becomes 1.
        x %= 16;
        if(y < 0)
        {
            // Wraps y the same way as x, so y = -5 becomes 11.
            y -= (y / 16 - 1) * 16;
        }
        y %= 16;
        
        //现在看y的范围调整为[0 - 15]，
        //这里由于0，在最上层，所以需要倒序一下
        y = 15 - y;
        // The index is row-major. x = 3, y = 2 gives row 13, so 13*16+3 = 211. x = -1, y = 0 gives
        // 15*16+15 = 255.
        int index = y * 16 + x;
        return index;
    }

    //获取地形ById
    public static Sprite GetGroundSpriteById(int id, int x, int y)
    {
        int spriteIndex = GetGroundSpriteIndex(x, y);
        if(_testGroundAtlas == null)
        {
            _testGroundAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_TESTGROUND);
        }
        // The sprite name is the fixed prefix plus the 0-255 index, so the tiles repeat every 16
        // coordinates in each direction.
        return _testGroundAtlas.GetSprite("TestGroundBig0_" + spriteIndex);
    }

    //获取地图-地板ById
    public static Sprite GetMapFloorSpriteById(int id)
    {
        if (_map_floorAtlas == null)
        {
            _map_floorAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_MAP_FLOOR);
        }
        // Names are the prefix plus the decimal id, so id 12 gives FloorSprite_12. An id with no
        // matching sprite makes GetSprite return null.
        return _map_floorAtlas.GetSprite("FloorSprite_" + id);
    }

    //获取地图-墙壁BybyId 与 Index
    public static Sprite GetMapWallSpriteByIndex(int id, string index)
    {
        if (_map_wallAtlas == null)
        {
            _map_wallAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_MAP_WALL);
        }
        // Wall names combine the id and the caller's index string, so id 3 with index "a" gives
        // Wall_3_a.
        return _map_wallAtlas.GetSprite("Wall_" + id + "_" + index);
    }

    //根据 Index 获得 岩石精灵
    public static Sprite GetMapRockSpriteByIndex(int id, string index)
    {
        if (_map_rockAtlas == null)
        {
            _map_rockAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_MAP_ROCK);
        }
        // Rock names use a fixed number plus the index string. GetRockSymbolSpriteById uses the
        // same atlas field, so whichever runs first loads it for both.
        return _map_rockAtlas.GetSprite("Rock_8001_" + index);
    }

    //获得 岩石装饰小图精灵
    public static Sprite GetRockSymbolSpriteById(int id)
    {
        if (_map_rockAtlas == null)
        {
            _map_rockAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_MAP_ROCK);
        }
        return _map_rockAtlas.GetSprite("RockSymbol_" + id);
    }

    //获取地图-设施建筑 ById
    public static Sprite GetMapFacilitySpriteById(int id)
    {
        if (_map_facilityAtlas == null)
        {
            _map_facilityAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_MAP_FACILITY);
        }
        // The prefix comes from ConstString, unlike the literal prefixes in most other getters.
        return _map_facilityAtlas.GetSprite(ConstString.FacilitySpritePrefix + id);
    }

    //获得物品栏-地板ById
    public static Sprite GetPackFloorSpriteById(int id)
    {
        if (_pack_floorAtlas == null)
        {
            _pack_floorAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PACK_FLOOR);
        }
        return _pack_floorAtlas.GetSprite("Pack_Floor_" + id);
    }

    //获得物品栏-墙壁
    public static Sprite GetPackWallSpriteById(int id)
    {
        if (_pack_wallAtlas == null)
        {
            _pack_wallAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PACK_WALL);
        }
        return _pack_wallAtlas.GetSprite("Pack_Wall_" + id);
    }

    //获取物品栏-岩石
    public static Sprite GetPackRockSpriteById(int id)
    {
        if (_pack_rockAtlas == null)
        {
            _pack_rockAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PACK_ROCK);
        }
        return _pack_rockAtlas.GetSprite("Pack_Rock_" + id);
    }

    //获取物品栏-设施建筑 ById
    public static Sprite GetPackFacilitySpriteById(int id)
    {
        if (_pack_facilityAtlas == null)
        {
            _pack_facilityAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PACK_FACILITY);
        }
        return _pack_facilityAtlas.GetSprite("Pack_Facility_" + id);
    }

    //获取物品栏-武器
    public static Sprite GetPackWeaponSpriteById(int id)
    {
        if (_pack_weaponAtlas == null)
        {
            _pack_weaponAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PACK_WEAPON);
        }
        return _pack_weaponAtlas.GetSprite("Weapon_" + id);
    }

    //获取物品栏-护盾 by Id
    public static Sprite GetPackShieldSpriteById(int id)
    {
        if (_pack_shieldAtlas == null)
        {
            _pack_shieldAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PACK_SHIELD);
        }
        return _pack_shieldAtlas.GetSprite("Shield_" + id);
    }

    //获取物品栏-装备 by Id
    public static Sprite GetPackEquipmentSpriteById(int id)
    {
        if (_pack_equipmentAtlas == null)
        {
            _pack_equipmentAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PACK_EQUIPMENT);
        }
        return _pack_equipmentAtlas.GetSprite("Equip_" + id);
    }

    //获取物品栏-食物
    public static Sprite GetPackFoodSpriteById(int id)
    {
        if (_pack_foodAtlas == null)
        {
            _pack_foodAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PACK_FOOD);
        }
        return _pack_foodAtlas.GetSprite("Food_" + id);
    }


    //获取物品栏-原料
    public static Sprite GetPackRawMaterialSpriteById(int id)
    {
        if (_pack_rawMaterialAtlas == null)
        {
            _pack_rawMaterialAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PACK_RAWMATERIAL);
        }
        return _pack_rawMaterialAtlas.GetSprite(ConstString.RawMaterialSpritePrefix + id);
    }

    //获取人物-身体
    public static Sprite GetPersonBodySpriteById(int id)
    {
        // The body, face and foot getters each cache a separate atlas, so drawing all three parts
        // loads three atlases.
        if (_person_bodyAtlas == null)
        {
            _person_bodyAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PERSON_BODY);
        }
        return _person_bodyAtlas.GetSprite("Body_" + id);
    }

    //获取人物-脸
    public static Sprite GetPersonFaceSpriteById(int id)
    {
        if (_person_faceAtlas == null)
        {
            _person_faceAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PERSON_FACE);
        }
        return _person_faceAtlas.GetSprite("Face_" + id);
    }

    //获取人物-脚
    public static Sprite GetPersonFootSpriteById(int id)
    {
        if (_person_footAtlas == null)
        {
            _person_footAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PERSON_FOOT);
        }
        return _person_footAtlas.GetSprite("Foot_" + id);
    }

    //获取人物-装备
    public static Sprite GetPersonEquipmentSpriteById(int id)
    {
        if (_person_equipmentAtlas == null)
        {
            _person_equipmentAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_PERSON_EQUIPMENT);
        }
        // Person equipment has its own atlas and Person_Equip_ names, separate from the inventory
        // Equip_ sprites.
        return _person_equipmentAtlas.GetSprite("Person_Equip_" + id);
    }

    /// <summary>
    /// 根据ResId 获得图标
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static Sprite GetPackResSpriteById(int id)
    {
        // The resource config chooses the atlas, and the same id then names the sprite inside it.
        ResCfg cfg = CfgController.GetInstance().GetResCfgById(id);
        if (cfg != null)
        {
            // The configured type selects the getter. For example, a Food config sends id 2001 to
            // Food_2001 in the food atlas.
            switch (cfg.GetResType())
            {
                case GameEnum.ResType.RawMaterial:
                    return GetPackRawMaterialSpriteById(id);
                case GameEnum.ResType.Food:
                    return GetPackFoodSpriteById(id);
                case GameEnum.ResType.Weapon:
                    return GetPackWeaponSpriteById(id);
                case GameEnum.ResType.Shield:
                    return GetPackShieldSpriteById(id);
                case GameEnum.ResType.Equipment:
                    return GetPackEquipmentSpriteById(id);
                case GameEnum.ResType.Floor:
                    return GetPackFloorSpriteById(id);
                case GameEnum.ResType.Wall:
                    return GetPackWallSpriteById(id);
                case GameEnum.ResType.Facility:
                    return GetPackFacilitySpriteById(id);
                // Types without a case here, and ids with no config, both log through
                // DebugPrintController and return null, so callers must handle a null sprite.
                default:
                    DebugPrintController.GetInstance().ShowPrint("未能找到 resSprite:" + id, LogType.Log);
                    return null;
            }
        }
        else
        {
            DebugPrintController.GetInstance().ShowPrint("未能找到 resSprite:" + id, LogType.Log);
            return null;
        }
    }

    /// <summary>
    /// Uses the same dispatch as GetPackResSpriteById, except that Equipment resolves through
    /// GetPersonEquipmentSpriteById and its atlas.
    /// </summary>
    public static Sprite GetPersonResSpriteById(int id)
    {
        ResCfg cfg = CfgController.GetInstance().GetResCfgById(id);
        if (cfg != null)
        {
            switch (cfg.GetResType())
            {
                case GameEnum.ResType.RawMaterial:
                    return GetPackRawMaterialSpriteById(id);
                case GameEnum.ResType.Food:
                    return GetPackFoodSpriteById(id);
                case GameEnum.ResType.Weapon:
                    return GetPackWeaponSpriteById(id);
                case GameEnum.ResType.Shield:
                    return GetPackShieldSpriteById(id);
                case GameEnum.ResType.Equipment:
                    return GetPersonEquipmentSpriteById(id);
                case GameEnum.ResType.Floor:
                    return GetPackFloorSpriteById(id);
                case GameEnum.ResType.Wall:
                    return GetPackWallSpriteById(id);
                case GameEnum.ResType.Facility:
                    return GetPackFacilitySpriteById(id);
                default:
                    DebugPrintController.GetInstance().ShowPrint("未能找到 resSprite:" + id, LogType.Log);
                    return null;
            }
        }
        else
        {
            DebugPrintController.GetInstance().ShowPrint("未能找到 resSprite:" + id, LogType.Log);
            return null;
        }
    }

    /// <summary>
    /// 获取编辑按钮图标
    /// </summary>
    /// <returns></returns>
    public static Sprite GetEditSprite()
    {
        // GetEditSprite and GetEditErrorSprite share this lazily loaded atlas, so either getter
        // may be the one that loads it.
        if(_editAtlas == null)
        {
            _editAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_EDIT);
        }
        return _editAtlas.GetSprite("Edit_1");
    }

    public static Sprite GetEditErrorSprite()
    {
        if (_editAtlas == null)
        {
            _editAtlas = Resources.Load<SpriteAtlas>(ResourceName.ATLAS_EDIT);
        }
        return _editAtlas.GetSprite("Edit_0");
    }




}
