/*
 * Loads the game's XML configuration tables and serves lookups from them through one lazily
 * created shared instance. Init builds the instance and runs InitCfgData, which asks XMLTool to
 * read each file and passes a callback for each table. A callback that receives a non-null
 * document builds a fresh dictionary with XMLTool.GenCfg and raises that table's ready flag.
 * IsInitComplete reports whether every flag is up, and the Get methods read the dictionaries
 * directly, so a table whose file did not load stays null. Recipes are indexed both by number and
 * by StringKey, and GetResCfgById searches several item tables in a fixed order.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class CfgController
{
    /// <summary>
    /// The shared instance. It is null until Init or the first GetInstance call.
    /// </summary>
    private static CfgController _instance;
    /// <summary>
    /// Each table stays null until its read callback gets a document. The callback then replaces
    /// the whole dictionary rather than adding to the old one.
    /// </summary>
    private Dictionary<int, GroundCfg> _groundDic;
    private Dictionary<int, FloorCfg> _floorDic;
    private Dictionary<int, WallCfg> _wallDic;
    private Dictionary<int, RockCfg> _rockDic;
    private Dictionary<int, RawMaterialCfg> _rawMaterialDic;
    private Dictionary<int, FoodCfg> _foodDic;
    private Dictionary<int, WeaponCfg> _weaponDic;
    private Dictionary<int, ShieldCfg> _shieldDic;
    private Dictionary<int, EquipmentCfg> _equipmentDic;
    private Dictionary<int, PersonCfg> _monsterDic;
    private Dictionary<int, FacilityCfg> _facilityDic;
    private Dictionary<int, RecipeCfg> _recipeDic;
    /// <summary>
    /// Holds the same RecipeCfg objects as _recipeDic, keyed by their StringKey. It is built from
    /// _recipeDic inside OnReadRecipeXmlEnd, after that dictionary has been filled.
    /// </summary>
    private Dictionary<string, RecipeCfg> _recipeStringDic;
    private Dictionary<int, AttackCfg> _attackDic;
    private Dictionary<int, LevelCfg> _levelDic;

    /// <summary>
    /// One flag per table, set only in the matching callback after its dictionary is filled.
    /// IsInitComplete combines all thirteen with AND.
    /// </summary>
    private bool _isInitGround;
    private bool _isInitFloor;
    private bool _isInitWall;
    private bool _isInitRock;
    private bool _isInitRawMaterial;
    private bool _isInitFood;
    private bool _isInitWeapon;
    private bool _isInitShield;
    private bool _isInitEquip;
    private bool _isInitMonster;
    private bool _isInitFacility;
    private bool _isInitRecipe;
    private bool _isInitAttack;
    

    /// <summary>
    /// Private, so instances come only from Init. All flags start false, so IsInitComplete stays
    /// false until every callback has run with a document.
    /// </summary>
    private CfgController()
    {
        
        _isInitGround = false;
        _isInitFloor = false;
        _isInitWall = false;
        _isInitRock = false;
        _isInitRawMaterial = false;
        _isInitFood = false;
        _isInitWeapon = false;
        _isInitShield = false;
        _isInitEquip = false;
        _isInitMonster = false;
        _isInitFacility = false;
        _isInitRecipe = false;
        _isInitAttack = false;
    }

    /// <summary>
    /// Each call creates a new instance and rereads every file, replacing any earlier instance.
    /// Code that kept dictionaries from the old instance keeps the old data.
    /// </summary>
    public static void Init()
    {
        DebugPrintController.GetInstance().ShowPrint("初始化 配置数据 1", LogType.Log);
        _instance = new CfgController();
        _instance.InitCfgData();
    }
    
    /// <summary>
    /// Lazy access: the first caller triggers Init and so starts every file read.
    /// </summary>
    public static CfgController GetInstance()
    {
        if(_instance == null)
        {
            Init();
        }
        return _instance;
    }
    
    /// <summary>
    /// True only when all thirteen tables have loaded. If any read hands back a null document, that
    /// flag is never set and this stays false for the life of the instance.
    /// </summary>
    public bool IsInitComplete()
    {
        return _isInitGround &&
            _isInitFloor &&
            _isInitWall &&
            _isInitRock &&
            _isInitRawMaterial &&
            _isInitFood &&
            _isInitWeapon &&
            _isInitShield &&
            _isInitEquip &&
            _isInitMonster &&
            _isInitFacility &&
            _isInitRecipe &&
            _isInitAttack;
    }

    /// <summary>
    /// Starts the reads in a fixed order: ground, floor, wall, rock, attack, the five item tables,
    /// monster, facility, recipe. Each log line prints once its Init call returns, so it follows
    /// the table being filled only if XMLTool runs the callback inside ReadXMLByPath.
    /// </summary>
    public void InitCfgData()
    {
        InitGroundCfg();
        DebugPrintController.GetInstance().ShowPrint("初始化 配置数据 地", LogType.Log);
        InitFloorCfg();
        DebugPrintController.GetInstance().ShowPrint("初始化 配置数据 地板", LogType.Log);
        InitWallCfg();
        DebugPrintController.GetInstance().ShowPrint("初始化 配置数据 墙体", LogType.Log);
        InitRockCfg();
        DebugPrintController.GetInstance().ShowPrint("初始化 配置数据 石头", LogType.Log);
        InitAttackCfg();
        DebugPrintController.GetInstance().ShowPrint("初始化 配置数据 攻击", LogType.Log);
        InitResCfg();
        DebugPrintController.GetInstance().ShowPrint("初始化 配置数据 装备", LogType.Log);
        InitMonsterCfg();
        DebugPrintController.GetInstance().ShowPrint("初始化 配置数据 怪物", LogType.Log);
        InitFacilityCfg();
        DebugPrintController.GetInstance().ShowPrint("初始化 配置数据 设施", LogType.Log);
        InitRecipeCfg();
        DebugPrintController.GetInstance().ShowPrint("初始化 配置数据 配方", LogType.Log);
    }

    #region 地面
    private void InitGroundCfg()
    {
        // Read without the Res/ prefix, like the monster, recipe and attack files. The floor,
        // wall, rock, facility and item files sit under Res/.
        XMLTool.ReadXMLByPath("GroundCfg.xml",OnReadGroundXmlEnd);
    }

    private void OnReadGroundXmlEnd(XmlDocument doc)
    {
        // A null document leaves the field and the flag as they were, so this table stays
        // unavailable instead of holding partial data.
        if(doc != null)
        {
            _groundDic = new Dictionary<int, GroundCfg>();
            // GenCfg fills the new dictionary from the document. The ref lets it write into the
            // field.
            XMLTool.GenCfg<GroundCfg>(doc,ref _groundDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 Ground 结束", LogType.Log);
            _isInitGround = true;
        }

    }
    #endregion

    #region  地板
    private void InitFloorCfg()
    {
        XMLTool.ReadXMLByPath("Res/FloorCfg.xml",OnReadFloorXmlEnd);

    }

    private void OnReadFloorXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _floorDic = new Dictionary<int, FloorCfg>();
            XMLTool.GenCfg<FloorCfg>(doc,ref _floorDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 Floor 结束", LogType.Log);
            _isInitFloor = true;
        }
    }

   
    #endregion

    #region 墙体
    private void InitWallCfg()
    {
        XMLTool.ReadXMLByPath("Res/WallCfg.xml",OnReadWallXmlEnd);
    }

    private void OnReadWallXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _wallDic = new Dictionary<int, WallCfg>();
            XMLTool.GenCfg<WallCfg>(doc,ref _wallDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 Wall 结束", LogType.Log);
            _isInitWall = true;
        }
    }

   
    #endregion

    #region 石头
    private void InitRockCfg()
    {
        XMLTool.ReadXMLByPath("Res/RockCfg.xml",OnReadRockXmlEnd);   
    }

    private void OnReadRockXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _rockDic = new Dictionary<int, RockCfg>();
            XMLTool.GenCfg<RockCfg>(doc,ref _rockDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 Rock 结束", LogType.Log);
            _isInitRock = true;
        }
    }
   
    #endregion

    #region 资源
    /// <summary>
    /// Groups the five item tables. Each one starts its own read with its own callback and its own
    /// flag.
    /// </summary>
    private void InitResCfg()
    {
        InitRawMaterialCfg();
        InitFoodCfg();
        InitWeaponCfg();
        InitShieldCfg();
        InitEquipmentCfg();
    }

    private void OnReadResXmlEnd(XmlDocument doc)
    {
        
    }

    #region 其他资源
    private void InitRawMaterialCfg()
    {
        XMLTool.ReadXMLByPath("Res/RawMaterialCfg.xml", OnReadRawMaterialXmlEnd);
    }
    private void OnReadRawMaterialXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _rawMaterialDic = new Dictionary<int, RawMaterialCfg>();
            XMLTool.GenCfg<RawMaterialCfg>(doc,ref _rawMaterialDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 RawMaterial 结束", LogType.Log);
            _isInitRawMaterial = true;
        }
    }
    #endregion
    #region 食物
    private void InitFoodCfg()
    {
        XMLTool.ReadXMLByPath("Res/FoodCfg.xml", OnReadFoodXmlEnd);
    }
    private void OnReadFoodXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _foodDic = new Dictionary<int, FoodCfg>();
            XMLTool.GenCfg<FoodCfg>(doc,ref _foodDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 Food 结束", LogType.Log);
            _isInitFood = true;
        }
    }
    #endregion
    #region 武器
    private void InitWeaponCfg()
    {
        XMLTool.ReadXMLByPath("Res/WeaponCfg.xml", OnReadWeaponXmlEnd);
    }

    private void OnReadWeaponXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _weaponDic = new Dictionary<int, WeaponCfg>();
            XMLTool.GenCfg<WeaponCfg>(doc,ref _weaponDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 Weapon 结束", LogType.Log);
            _isInitWeapon = true;
        }
    }
    #endregion
    #region 盾牌
    private void InitShieldCfg()
    {
        XMLTool.ReadXMLByPath("Res/ShieldCfg.xml", OnReadShieldXmlEnd);
    }
    private void OnReadShieldXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _shieldDic = new Dictionary<int, ShieldCfg>();
            XMLTool.GenCfg<ShieldCfg>(doc,ref _shieldDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 Shield 结束", LogType.Log);
            _isInitShield = true;
        }
    }
    #endregion

    #region 装备
    private void InitEquipmentCfg()
    {
        XMLTool.ReadXMLByPath("Res/EquipmentCfg.xml", OnReadEquipmentXmlEnd);

    }
    private void OnReadEquipmentXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _equipmentDic = new Dictionary<int, EquipmentCfg>();
            XMLTool.GenCfg<EquipmentCfg>(doc,ref _equipmentDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 Equipment 结束", LogType.Log);
            _isInitEquip = true;
        }
    }
    #endregion
    #endregion

    #region 怪物
    private void InitMonsterCfg()
    {
        XMLTool.ReadXMLByPath("MonsterCfg.xml",OnReadMonsterXmlEnd);
    }

    private void OnReadMonsterXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _monsterDic = new Dictionary<int, PersonCfg>();
            XMLTool.GenCfg<PersonCfg>(doc,ref _monsterDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 Monster 结束", LogType.Log);
            _isInitMonster = true;
        }
    }
    #endregion

    #region 设施
    private void InitFacilityCfg()
    {
        XMLTool.ReadXMLByPath("Res/FacilityCfg.xml",OnReadFacilityXmlEnd);
    }

    private void OnReadFacilityXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _facilityDic = new Dictionary<int, FacilityCfg>();
            XMLTool.GenCfg<FacilityCfg>(doc,ref _facilityDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 Facility 结束", LogType.Log);
            _isInitFacility = true;
        }
    }
    #endregion

    #region 配方
    private void InitRecipeCfg()
    {
        XMLTool.ReadXMLByPath("RecipeCfg.xml",OnReadRecipeXmlEnd);
    }

    private void OnReadRecipeXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _recipeDic = new Dictionary<int, RecipeCfg>();
            XMLTool.GenCfg<RecipeCfg>(doc,ref _recipeDic);

            // Built only after GenCfg has filled _recipeDic. Dictionary.Add throws if two recipes
            // share a StringKey or one is null, which ends the callback before _isInitRecipe is
            // set.
            _recipeStringDic = new Dictionary<string, RecipeCfg>();
            foreach (KeyValuePair<int,RecipeCfg> item in _recipeDic)
            {
                _recipeStringDic.Add(item.Value.StringKey,item.Value);
            }
            DebugPrintController.GetInstance().ShowPrint("初始化 Recipe 结束", LogType.Log);
            _isInitRecipe = true;
        }
    }
    #endregion

    #region 攻击
    private void InitAttackCfg()
    {
        XMLTool.ReadXMLByPath("AttckCfg.xml",OnReadAttackXmlEnd);
    }
    private void OnReadAttackXmlEnd(XmlDocument doc)
    {
        if(doc != null)
        {
            _attackDic = new Dictionary<int, AttackCfg>();
            XMLTool.GenCfg<AttackCfg>(doc,ref _attackDic);
            DebugPrintController.GetInstance().ShowPrint("初始化 Attack 结束", LogType.Log);
            _isInitAttack = true;
        }
    }
    #endregion

    #region 查找
    #region 地图元素
    /// <summary>
    /// Returns the live dictionary, not a copy. It is null before the ground file loads, and a
    /// later Init creates a new instance that this reference does not see.
    /// </summary>
    public Dictionary<int, GroundCfg> GetGroundCfgList()
    {
        return _groundDic;
    }
    /// <summary>
    /// Returns null for an unknown id. Before the ground table loads, _groundDic is null and
    /// ContainsKey throws NullReferenceException.
    /// </summary>
    public GroundCfg GetGroundCfgById(int id)
    {
        if(_groundDic.ContainsKey(id))
        {
            return _groundDic[id];
        }
        return null;
    }

    /// <summary>
    /// Logs the table size (0 when the table is not loaded). It then returns the first entry the
    /// dictionary enumerates, or null when the table is null or empty.
    /// </summary>
    public GroundCfg GetGroundCfgByValue(float value)
    {
        Debug.Log("GetGroundCfgByValue Count:" + (_groundDic != null ? _groundDic.Count : 0));
        if(_groundDic != null)
        {
            foreach (KeyValuePair<int,GroundCfg> item in _groundDic)
            {
                return item.Value;
            }
        }
        return null;
    }
    #endregion

    #region 地板
    public Dictionary<int, FloorCfg> GetFloorCfgList()
    {
        return _floorDic;
    }

    /// <summary>
    /// Same contract as the ground lookup: null for an unknown id, and a throw while _floorDic is
    /// still null.
    /// </summary>
    public FloorCfg GetFloorCfgById(int id)
    {
        if(_floorDic.ContainsKey(id))
        {
            return _floorDic[id];
        }
        return null;
    }

   
    #endregion

    #region 墙体
    public Dictionary<int, WallCfg> GetWallCfgList()
    {
        return _wallDic;
    }
    public WallCfg GetWallCfgById(int id)
    {
        if(_wallDic.ContainsKey(id))
        {
            return _wallDic[id];
        }
        return null;
    }
   
    #endregion

    #region 资源
    public Dictionary<int, ResCfg> GetResCfgList()
    {
        return null;
    }
    /// <summary>
    /// Searches the weapon, shield, equipment, raw material, food, floor, wall, rock and facility
    /// tables in that order and returns the first hit. An id present in two tables resolves to the
    /// earlier one; for example, an id in both the shield and food tables yields the ShieldCfg.
    /// Every one of these nine dictionaries must be loaded, since ContainsKey on a null field
    /// throws. The ground, monster, recipe and attack tables are not searched.
    /// </summary>
    public ResCfg GetResCfgById(int id)
    {
        if(_weaponDic.ContainsKey(id))
        {
            return _weaponDic[id];
        }
        if(_shieldDic.ContainsKey(id))
        {
            return _shieldDic[id];
        }
        if(_equipmentDic.ContainsKey(id))
        {
            return _equipmentDic[id];
        }

        if(_rawMaterialDic.ContainsKey(id))
        {
            return _rawMaterialDic[id];
        }

        if(_foodDic.ContainsKey(id))
        {
            return _foodDic[id];
        }
        if(_floorDic.ContainsKey(id))
        {
            return _floorDic[id];
        }
        if(_wallDic.ContainsKey(id))
        {
            return _wallDic[id];
        }
        if(_rockDic.ContainsKey(id))
        {
            return _rockDic[id];
        }
        if(_facilityDic.ContainsKey(id))
        {
            return _facilityDic[id];
        }
        return null;
    }

    #region 装备
    public Dictionary<int, EquipmentCfg> GetEquipCfgList()
    {
        return _equipmentDic;
    }

    /// <summary>
    /// Looks only in the equipment table. Use GetResCfgById to search across all item kinds.
    /// </summary>
    public EquipmentCfg GetEquipmentCfgById(int id)
    {
        if(_equipmentDic.ContainsKey(id))
        {
            return _equipmentDic[id];
        }
        return null;
    }
    #endregion
    #endregion

    #region 怪物
    public Dictionary<int, PersonCfg> GetMonsterCfgList()
    {
        return _monsterDic;
    }
    /// <summary>
    /// Monsters are stored as PersonCfg. Returns null for an unknown id, and throws if the monster
    /// file has not loaded.
    /// </summary>
    public PersonCfg GetMonsterCfgById(int id)
    {
        if(_monsterDic.ContainsKey(id))
        {
            return _monsterDic[id];
        }
        return null;
    }
    #endregion
    #region 设施
    public Dictionary<int, FacilityCfg> GetFacilityCfgList()
    {
        return _facilityDic;
    }
    public FacilityCfg GetFacilityCfgById(int id)
    {
        if(_facilityDic.ContainsKey(id))
        {
            return _facilityDic[id];
        }
        return null;
    }
    #endregion
    #region 配方
    public Dictionary<int, RecipeCfg> GetRecipeCfgList()
    {
        return _recipeDic;
    }

    public RecipeCfg GetRecipeCfgById(int id)
    {
        if(_recipeDic.ContainsKey(id))
        {
            return _recipeDic[id];
        }
        return null;
    }

    /// <summary>
    /// ContainsKey throws ArgumentNullException for a null stringKey, and NullReferenceException if
    /// the recipes have not loaded yet.
    /// </summary>
    public RecipeCfg GetRecipeCfgByStringKey(string stringKey)
    {
        if(_recipeStringDic.ContainsKey(stringKey))
        {
            return _recipeStringDic[stringKey];
        }
        return null;
    }
    #endregion
    #region 攻击
    public Dictionary<int, AttackCfg> GetAttackCfgList()
    {
        return _attackDic;
    }
    /// <summary>
    /// Returns null for an unknown id, and throws while _attackDic is still null.
    /// </summary>
    public AttackCfg GetAttackCfgById(int id)
    {
        if(_attackDic.ContainsKey(id))
        {
            return _attackDic[id];
        }
        return null;
    }
    #endregion

    #endregion

}
