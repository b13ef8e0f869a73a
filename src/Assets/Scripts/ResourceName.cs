/// <summary>
/// Maps readable identifiers to resource path strings, so other code can name audio clips, prefabs,
/// textures and atlases by field instead of retyping paths. The class has no methods and no logic.
/// Its state is a set of public static string fields, grouped by region into audio, prefab, image
/// and atlas paths, and read by whatever code loads those resources. The fields are plain static
/// fields rather than const or readonly, so any code can reassign one at run time, and later
/// readers then see the new path. Their starting values are set before a field is first read, so no
/// call order is required.
/// </summary>
public static class ResourceName
{
    #region 音效名称
    /// <summary>
    /// A field name is its category prefix followed by the file name in upper case, with the
    /// folders dropped. For example, Audio/Audios/btn_close becomes AUDIO_BTN_CLOSE. This Shoot
    /// entry sits directly under Audio rather than under Audio/Audios, like Shoot_1 to Shoot_3
    /// further down. Field order has no effect, so entries can be moved without changing which path
    /// a name yields.
    /// </summary>
    public static string AUDIO_SHOOT_5 = "Audio/Shoot_5";

    /// <summary>
    /// Campaign music runs from campaign1 to campaign11, but the entries are scattered among other
    /// sounds rather than grouped or sorted. The number in the field name matches the number in the
    /// file name, so AUDIO_CAMPAIGN11_MUSIC_M resolves to Audio/Audios/campaign11_music_m. Search
    /// by field name to find one, since position in the list carries no meaning.
    /// </summary>
    public static string AUDIO_CAMPAIGN11_MUSIC_M = "Audio/Audios/campaign11_music_m";

    /// <summary>
    /// Paths in this class carry no file extension and use forward slashes. The string is handed on
    /// exactly as stored, so a consumer that needs an extension or a platform separator has to add
    /// it itself.
    /// </summary>
    public static string AUDIO_CAMPAIGN3_MUSIC_M = "Audio/Audios/campaign3_music_m";

    /// <summary>
    /// These values are static fields, not const, so none of them can appear in a switch case
    /// label, an attribute argument or an optional parameter default. Code that branches on these
    /// paths has to compare with if/else or look them up in a dictionary.
    /// </summary>
    public static string AUDIO_CAMPAIGN6_MUSIC_M = "Audio/Audios/campaign6_music_m";

    /// <summary>
    /// Files in Audio/Audios are named in lower case with underscores, while files directly under
    /// Audio use capitalised names such as Shoot_1. A case-sensitive lookup depends on that exact
    /// casing, so keep the casing when moving a name between the two groups.
    /// </summary>
    public static string AUDIO_BTN_CLOSE = "Audio/Audios/btn_close";

    /// <summary>
    /// The string is the asset's path exactly as written, including building_desembler. The field
    /// name can be renamed freely because callers bind to the identifier, but editing the string
    /// changes which asset is named.
    /// </summary>
    public static string AUDIO_BUILDING_DESEMBLER = "Audio/Audios/building_desembler";

    /// <summary>
    /// combine_equipment and equip_on are separate files in Audio/Audios. Audio/Equip_1 and
    /// Audio/Equip_2 are two more separate files in the parent folder. That gives four distinct
    /// equipment-related paths, none sharing a value.
    /// </summary>
    public static string AUDIO_COMBINE_EQUIPMENT = "Audio/Audios/combine_equipment";

    /// <summary>
    /// Sixteen fields end in _music_m: the eleven campaign entries plus dwstone, tower, tutorial
    /// and the two map entries. The suffix is part of each file name and is kept as it stands.
    /// </summary>
    public static string AUDIO_DWSTONE_MUSIC_M = "Audio/Audios/dwstone_music_m";

    /// <summary>
    /// This field holds a path string, not a loaded clip. Nothing in this class loads or caches
    /// audio, so the cost of loading and the handling of a failed load belong to the code that
    /// passes this value to a loader.
    /// </summary>
    public static string AUDIO_COIN_ADD = "Audio/Audios/coin_add";

    /// <summary>
    /// AUDIO_BTN_CLICK and AUDIO_BTN_CLICK2 name two different files, btn_click and btn_click2.
    /// They are not aliases, so swapping one for the other changes which file is named.
    /// </summary>
    public static string AUDIO_BTN_CLICK = "Audio/Audios/btn_click";

    /// <summary>
    /// hero_upgrade, hero_evolve, hero_desemble and summon_hero are the four audio entries whose
    /// file names contain hero. They are scattered through the block rather than kept together.
    /// </summary>
    public static string AUDIO_HERO_UPGRADE = "Audio/Audios/hero_upgrade";

    /// <summary>
    /// battle_lose here and battle_win further down share the Audio/Audios folder and the battle_
    /// prefix. They are two separate files with no link between them in code.
    /// </summary>
    public static string AUDIO_BATTLE_LOSE = "Audio/Audios/battle_lose";

    /// <summary>
    /// Every field starts from a string literal and none reads another field. Until some code
    /// reassigns a field, reading it returns exactly the literal shown.
    /// </summary>
    public static string AUDIO_PLAYER_LEVELUP = "Audio/Audios/player_levelup";

    /// <summary>
    /// Twelve fields hold building_ sounds: desembler, market, hall_warriors, campaign, prophet,
    /// guardian_stone_altar, brave, tavern, arena, spin, blacksmith and tower. building_campaign
    /// and building_tower are different files from the campaign and tower music, which end in
    /// _music_m instead.
    /// </summary>
    public static string AUDIO_BUILDING_MARKET = "Audio/Audios/building_market";

    public static string AUDIO_CAMPAIGN5_MUSIC_M = "Audio/Audios/campaign5_music_m";

    public static string AUDIO_BUILDING_HALL_WARRIORS = "Audio/Audios/building_hall_warriors";

    public static string AUDIO_CAMPAIGN9_MUSIC_M = "Audio/Audios/campaign9_music_m";

    public static string AUDIO_BUILDING_CAMPAIGN = "Audio/Audios/building_campaign";

    /// <summary>
    /// tower_music_m and building_tower (AUDIO_BUILDING_TOWER) are two separate files. Code
    /// choosing a tower sound must pick the field with the matching suffix, because the shared word
    /// does not make them interchangeable.
    /// </summary>
    public static string AUDIO_TOWER_MUSIC_M = "Audio/Audios/tower_music_m";

    public static string AUDIO_GET_REWARD = "Audio/Audios/get_reward";

    public static string AUDIO_BATTLE_WIN = "Audio/Audios/battle_win";

    public static string AUDIO_CAMPAIGN7_MUSIC_M = "Audio/Audios/campaign7_music_m";

    public static string AUDIO_BUILDING_PROPHET = "Audio/Audios/building_prophet";

    /// <summary>
    /// building_guardian_stone_altar is stored whole and is not assembled from other fields.
    /// Renaming that file on disk means editing this one string and nothing else here.
    /// </summary>
    public static string AUDIO_BUILDING_GUARDIAN_STONE_ALTAR = "Audio/Audios/building_guardian_stone_altar";

    public static string AUDIO_CAMPAIGN2_MUSIC_M = "Audio/Audios/campaign2_music_m";

    /// <summary>
    /// map_music_2_m is declared before map_music_1_m. Declaration order does not matter, because
    /// each field's starting value is a literal and none depends on another.
    /// </summary>
    public static string AUDIO_MAP_MUSIC_2_M = "Audio/Audios/map_music_2_m";

    public static string AUDIO_BUILDING_BRAVE = "Audio/Audios/building_brave";

    public static string AUDIO_BUILDING_TAVERN = "Audio/Audios/building_tavern";

    public static string AUDIO_SUMMON_HERO = "Audio/Audios/summon_hero";

    public static string AUDIO_MIDAS = "Audio/Audios/midas";

    public static string AUDIO_EQUIP_ON = "Audio/Audios/equip_on";

    public static string AUDIO_BTN_CLICK2 = "Audio/Audios/btn_click2";

    public static string AUDIO_CAMPAIGN10_MUSIC_M = "Audio/Audios/campaign10_music_m";

    public static string AUDIO_BUILDING_ARENA = "Audio/Audios/building_arena";

    public static string AUDIO_CAMPAIGN8_MUSIC_M = "Audio/Audios/campaign8_music_m";

    public static string AUDIO_HERO_EVOLVE = "Audio/Audios/hero_evolve";

    public static string AUDIO_BUILDING_SPIN = "Audio/Audios/building_spin";

    public static string AUDIO_CAMPAIGN1_MUSIC_M = "Audio/Audios/campaign1_music_m";

    public static string AUDIO_BUILDING_BLACKSMITH = "Audio/Audios/building_blacksmith";

    public static string AUDIO_MAP_MUSIC_1_M = "Audio/Audios/map_music_1_m";

    public static string AUDIO_CAMPAIGN4_MUSIC_M = "Audio/Audios/campaign4_music_m";

    public static string AUDIO_TUTORIAL_MUSIC_M = "Audio/Audios/tutorial_music_m";

    public static string AUDIO_BUILDING_TOWER = "Audio/Audios/building_tower";

    public static string AUDIO_HERO_DESEMBLE = "Audio/Audios/hero_desemble";
    
    /// <summary>
    /// The block returns here to files directly under Audio/ with capitalised names: Shoot,
    /// walking, attack, equip, background, hurt and Shorve entries. These paths have one folder
    /// level fewer than the Audio/Audios entries. Moving a file between the two folders means
    /// editing its folder segment here as well.
    /// </summary>
    public static string AUDIO_SHOOT_3 = "Audio/Shoot_3";

    public static string AUDIO_SHOOT_2 = "Audio/Shoot_2";

    /// <summary>
    /// Walk_Single_Org and Walk_Single are two different files, and the _Org ending is part of the
    /// stored name. AUDIO_WALK_1 and AUDIO_WALK_2 are two more walking files, so there are four
    /// walking paths in all.
    /// </summary>
    public static string AUDIO_WALK_SINGLE_ORG = "Audio/Walk_Single_Org";

    public static string AUDIO_SHOOT_1 = "Audio/Shoot_1";

    /// <summary>
    /// ReadAttack keeps this exact spelling and casing in the path. The field name is its
    /// upper-case form under the prefix-plus-file-name rule.
    /// </summary>
    public static string AUDIO_READATTACK = "Audio/ReadAttack";

    public static string AUDIO_WALK_SINGLE = "Audio/Walk_Single";

    public static string AUDIO_EQUIP_2 = "Audio/Equip_2";

    public static string AUDIO_EQUIP_1 = "Audio/Equip_1";

    public static string AUDIO_WALK_1 = "Audio/Walk_1";

    public static string AUDIO_WALK_2 = "Audio/Walk_2";

    /// <summary>
    /// AUDIO_BG_2 is declared before AUDIO_BG_1. As with the other numbered groups, the number in
    /// the name is the only link between a field and its file.
    /// </summary>
    public static string AUDIO_BG_2 = "Audio/Bg_2";

    public static string AUDIO_SHORVE = "Audio/Shorve";

    public static string AUDIO_BG_1 = "Audio/Bg_1";

    /// <summary>
    /// Hurt_1 and Hurt_2 close the audio region. The next region switches to the PFB_ prefix and to
    /// paths rooted at Prefab/.
    /// </summary>
    public static string AUDIO_HURT_1 = "Audio/Hurt_1";

    public static string AUDIO_HURT_2 = "Audio/Hurt_2";

    #endregion


    #region 预制体名称
    /// <summary>
    /// Most prefab paths sit in subfolders of Prefab/, but ActionOrderCell is one of nine stored at
    /// the Prefab/ root. The others are GameManager, ResObj, ActionTreeTestUI, MapGrid, SquareCell,
    /// MapWaterGrid, SquareOptionCell and ActionTestBtn. Its path has no subfolder even though
    /// other cell prefabs live in Prefab/UI/Cell.
    /// </summary>
    public static string PFB_ACTIONORDERCELL = "Prefab/ActionOrderCell";

    /// <summary>
    /// Twelve UI panels share Prefab/UI/Panel, from DropPanel to QuickPanel. Other panel prefabs
    /// live in the InfoPanel, Layer, SettingPanel, Res, Person and Facility folders, so the word
    /// Panel in a field name does not tell which folder holds the file.
    /// </summary>
    public static string PFB_DROPPANEL = "Prefab/UI/Panel/DropPanel";

    public static string PFB_ARCHIVEINPUTPANEL = "Prefab/UI/Panel/ArchiveInputPanel";

    public static string PFB_NORMALPANELBG = "Prefab/UI/Panel/NormalPanelBg";

    public static string PFB_EQUIPPANEL = "Prefab/UI/Panel/EquipPanel";

    /// <summary>
    /// PlayUIPanel and LoadUIPanel sit in UI/Panel, while GameUIPanel sits in
    /// UI/Layer/MainGameLayer. The three similar names resolve to two different folders.
    /// </summary>
    public static string PFB_PLAYUIPANEL = "Prefab/UI/Panel/PlayUIPanel";

    public static string PFB_CRAFTPANEL = "Prefab/UI/Panel/CraftPanel";

    public static string PFB_LOADUIPANEL = "Prefab/UI/Panel/LoadUIPanel";

    /// <summary>
    /// BackPackPanel is a panel prefab here. BackPackCell is a separate prefab in UI/Cell, and
    /// backpackEntryIcon is a texture in the image region. Each of the three is reached through its
    /// own field and path.
    /// </summary>
    public static string PFB_BACKPACKPANEL = "Prefab/UI/Panel/BackPackPanel";

    /// <summary>
    /// TipPanel in UI/Panel and DeadTipPanel in UI/Layer/DeadTipLayer are separate prefabs. The
    /// shared Tip in their names does not place them in the same folder.
    /// </summary>
    public static string PFB_TIPPANEL = "Prefab/UI/Panel/TipPanel";

    public static string PFB_ATTRIBUTEPANEL = "Prefab/UI/Panel/AttributePanel";

    /// <summary>
    /// PFB_SETTINGPANEL, PFB_FACILITYSETTINGPANEL and PFB_FACILITYSETTINGPANEL_2 point into three
    /// folders: UI/Panel, UI/SettingPanel and Facility. The trailing _2 is part of the last file's
    /// name, and it is what keeps its field name apart from the UI/SettingPanel one.
    /// </summary>
    public static string PFB_SETTINGPANEL = "Prefab/UI/Panel/SettingPanel";

    public static string PFB_QUICKPANEL = "Prefab/UI/Panel/QuickPanel";

    /// <summary>
    /// Six prefabs share Prefab/UI/InfoPanel, named for person, raw material, building, ground,
    /// floor and facility.
    /// </summary>
    public static string PFB_PERSONINFOPANEL = "Prefab/UI/InfoPanel/PersonInfoPanel";

    /// <summary>
    /// RawMaterialInfoPanel here is a different file from RawMaterialPanel in Prefab/Res. Despite
    /// the similar names, they differ in both folder and file name.
    /// </summary>
    public static string PFB_RAWMATERIALINFOPANEL = "Prefab/UI/InfoPanel/RawMaterialInfoPanel";

    public static string PFB_BUILDINGINFOPANEL = "Prefab/UI/InfoPanel/BuildingInfoPanel";

    public static string PFB_GROUNDINFOPANEL = "Prefab/UI/InfoPanel/GroundInfoPanel";

    public static string PFB_FLOORINFOPANEL = "Prefab/UI/InfoPanel/FloorInfoPanel";

    public static string PFB_FACILITYINFOPANEL = "Prefab/UI/InfoPanel/FacilityInfoPanel";

    /// <summary>
    /// ScrollViewPanel and BasePopView sit in Prefab/UI/Component. Despite its Panel suffix,
    /// ScrollViewPanel's path is not under UI/Panel.
    /// </summary>
    public static string PFB_SCROLLVIEWPANEL = "Prefab/UI/Component/ScrollViewPanel";

    public static string PFB_BASEPOPVIEW = "Prefab/UI/Component/BasePopView";

    public static string PFB_BUTTONPRE = "Prefab/UI/Btn/ButtonPre";

    /// <summary>
    /// Five cell prefabs share Prefab/UI/Cell, including PackItem, whose name ends in Item.
    /// ActionOrderCell and SquareOptionCell sit at the Prefab/ root instead, and SquareCellPre sits
    /// under Prefab/Square.
    /// </summary>
    public static string PFB_BACKPACKCELL = "Prefab/UI/Cell/BackPackCell";

    public static string PFB_MENUOPTIONCELL = "Prefab/UI/Cell/MenuOptionCell";

    public static string PFB_ARCHIVECELL = "Prefab/UI/Cell/ArchiveCell";

    public static string PFB_PACKITEM = "Prefab/UI/Cell/PackItem";

    public static string PFB_OPTIONCELL = "Prefab/UI/Cell/OptionCell";

    /// <summary>
    /// Layer prefabs are nested one level deeper, under Prefab/UI/Layer and then a folder named for
    /// the layer. These paths carry the layer folder as well as the file name, so moving a panel
    /// between layers changes its path here.
    /// </summary>
    public static string PFB_DEADTIPPANEL = "Prefab/UI/Layer/DeadTipLayer/DeadTipPanel";

    /// <summary>
    /// Five prefabs share the MainGameLayer folder: GameQuitPanel, GameUIPanel, BottomPanel,
    /// ConstructPanel and CurStatusPanel.
    /// </summary>
    public static string PFB_GAMEQUITPANEL = "Prefab/UI/Layer/MainGameLayer/GameQuitPanel";

    public static string PFB_GAMEUIPANEL = "Prefab/UI/Layer/MainGameLayer/GameUIPanel";

    public static string PFB_BOTTOMPANEL = "Prefab/UI/Layer/MainGameLayer/BottomPanel";

    public static string PFB_CONSTRUCTPANEL = "Prefab/UI/Layer/MainGameLayer/ConstructPanel";

    public static string PFB_CURSTATUSPANEL = "Prefab/UI/Layer/MainGameLayer/CurStatusPanel";

    public static string PFB_GAMEBEGINLAYER = "Prefab/UI/Layer/BeginMenuLayer/GameBeginLayer";

    /// <summary>
    /// BeginMenuLayer is both the folder name and the file name, which gives the doubled segment
    /// BeginMenuLayer/BeginMenuLayer. GameBeginLayer sits in the same folder.
    /// </summary>
    public static string PFB_BEGINMENULAYER = "Prefab/UI/Layer/BeginMenuLayer/BeginMenuLayer";

    public static string PFB_FACILITYSETTINGPANEL = "Prefab/UI/SettingPanel/FacilitySettingPanel";

    public static string PFB_DEBUGTEXTLABEL = "Prefab/UI/Debug/DebugTextLabel";

    /// <summary>
    /// Prefab/Res holds four raw-material and resource prefabs. PFB_RAWMATERIALOBJ_TEST points to a
    /// file with a _Test suffix in Prefab/Test. PFB_RESOBJ points to Prefab/ResObj at the root,
    /// which is separate from PFB_RESITEM in Prefab/Res.
    /// </summary>
    public static string PFB_RAWMATERIALPANEL = "Prefab/Res/RawMaterialPanel";

    public static string PFB_RESITEM = "Prefab/Res/ResItem";

    public static string PFB_RAWMATERIALOBJ = "Prefab/Res/RawMaterialObj";

    /// <summary>
    /// RawMaterialPre and RawMaterialObj are two files in the same folder. The Pre and Obj endings
    /// are part of the names, so the two fields are not interchangeable.
    /// </summary>
    public static string PFB_RAWMATERIALPRE = "Prefab/Res/RawMaterialPre";

    public static string PFB_RAWMATERIALOBJ_TEST = "Prefab/Test/RawMaterialObj_Test";

    public static string PFB_GAMEMANAGER = "Prefab/GameManager";

    /// <summary>
    /// Six prefabs share Prefab/Cursor, and all of their file names begin with Cursor. The strings
    /// keep the file names exactly as written.
    /// </summary>
    public static string PFB_CURSORTARGETINFO = "Prefab/Cursor/CursorTargetInfo";

    public static string PFB_CURSORRESPRE = "Prefab/Cursor/CursorResPre";

    public static string PFB_CURSORRESITEMSCONTINER = "Prefab/Cursor/CursorResItemsContiner";

    public static string PFB_CURSORRESINFO = "Prefab/Cursor/CursorResInfo";

    public static string PFB_CURSOROBJECTCONTAINER = "Prefab/Cursor/CursorObjectContainer";

    public static string PFB_CURSORRESCONTAINER = "Prefab/Cursor/CursorResContainer";

    /// <summary>
    /// Person and character prefabs are split across two folders. PersonPanel and PlayerPre sit
    /// under Prefab/Person. AICharacterPre, PlayerCharacterPre and MonsterPre_1 sit under
    /// Prefab/Character. PlayerPre and PlayerCharacterPre are therefore different files in
    /// different folders.
    /// </summary>
    public static string PFB_PERSONPANEL = "Prefab/Person/PersonPanel";

    public static string PFB_PLAYERPRE = "Prefab/Person/PlayerPre";

    public static string PFB_AICHARACTERPRE = "Prefab/Character/AICharacterPre";

    public static string PFB_PLAYERCHARACTERPRE = "Prefab/Character/PlayerCharacterPre";

    public static string PFB_MONSTERPRE_1 = "Prefab/Character/MonsterPre_1";

    /// <summary>
    /// Three prefabs sit in Prefab/Square: SquareCellPre, SquareObj and SquarePre. PFB_SQUARECELL
    /// and PFB_SQUAREOPTIONCELL point to separate files at the Prefab/ root.
    /// </summary>
    public static string PFB_SQUARECELLPRE = "Prefab/Square/SquareCellPre";

    public static string PFB_SQUAREOBJ = "Prefab/Square/SquareObj";

    public static string PFB_SQUAREPRE = "Prefab/Square/SquarePre";

    /// <summary>
    /// ProgressPre is the only prefab declared under Prefab/Symbol. The Symbol_Seat and
    /// Symbol_Arrow textures in the image region live in unrelated Texture folders.
    /// </summary>
    public static string PFB_PROGRESSPRE = "Prefab/Symbol/ProgressPre";

    public static string PFB_RESOBJ = "Prefab/ResObj";

    public static string PFB_OPTIONEDITCONTAINER = "Prefab/OptionEdit/OptionEditContainer";

    public static string PFB_FACILITYSETTINGPANEL_2 = "Prefab/Facility/FacilitySettingPanel_2";

    /// <summary>
    /// FacilityPre and FacilityObj share Prefab/Facility with FacilitySettingPanel_2. Pre and Obj
    /// name separate files, as they do in Prefab/Res.
    /// </summary>
    public static string PFB_FACILITYPRE = "Prefab/Facility/FacilityPre";

    public static string PFB_FACILITYOBJ = "Prefab/Facility/FacilityObj";

    /// <summary>
    /// AudioPre is a prefab path, not a sound. It uses the PFB_ prefix and the Prefab/Audio folder,
    /// apart from the Audio/ sound files in the first region.
    /// </summary>
    public static string PFB_AUDIOPRE = "Prefab/Audio/AudioPre";

    /// <summary>
    /// MapGridRoot, StreetPre and TruckPre sit in Prefab/Map, while MapGrid and MapWaterGrid sit at
    /// the Prefab/ root. The grid root and the two grid prefabs therefore resolve to different
    /// folders.
    /// </summary>
    public static string PFB_MAPGRIDROOT = "Prefab/Map/MapGridRoot";

    public static string PFB_STREETPRE = "Prefab/Map/StreetPre";

    public static string PFB_TRUCKPRE = "Prefab/Map/TruckPre";

    /// <summary>
    /// ActionTreeTestUI here and ActionTestBtn below both sit at the Prefab/ root, not in a test
    /// folder. That is unlike RawMaterialObj_Test, which is under Prefab/Test.
    /// </summary>
    public static string PFB_ACTIONTREETESTUI = "Prefab/ActionTreeTestUI";

    /// <summary>
    /// Five prefabs share Prefab/Bullet: BulletPre and four others. The strings keep those file
    /// names exactly as written.
    /// </summary>
    public static string PFB_STABATTACKPRE = "Prefab/Bullet/StabAttackPre";

    public static string PFB_SLASHATTACKPRE = "Prefab/Bullet/SlashAttackPre";

    public static string PFB_DISASSEMEBLEPRE = "Prefab/Bullet/DisassemeblePre";

    public static string PFB_DIGPRE = "Prefab/Bullet/DigPre";

    public static string PFB_BULLETPRE = "Prefab/Bullet/BulletPre";

    public static string PFB_MAPGRID = "Prefab/MapGrid";

    public static string PFB_SQUARECELL = "Prefab/SquareCell";

    /// <summary>
    /// PlayerLightPre is a prefab under Prefab/Light. The PlayerLight textures in the image region
    /// are separate assets with their own fields.
    /// </summary>
    public static string PFB_PLAYERLIGHTPRE = "Prefab/Light/PlayerLightPre";

    public static string PFB_MAPWATERGRID = "Prefab/MapWaterGrid";

    public static string PFB_SQUAREOPTIONCELL = "Prefab/SquareOptionCell";

    /// <summary>
    /// ActionTestBtn is the last prefab. The next region switches to the IMG_ prefix and to paths
    /// rooted at Texture/.
    /// </summary>
    public static string PFB_ACTIONTESTBTN = "Prefab/ActionTestBtn";

    #endregion


    #region  图片名称
    /// <summary>
    /// Three player light textures, PlayerLight, PlayerLight_1 and PlayerLight_2, sit at the
    /// Texture/ root and are declared far apart in this region. The prefab PFB_PLAYERLIGHTPRE is a
    /// separate asset.
    /// </summary>
    public static string IMG_PLAYERLIGHT = "Texture/PlayerLight";

    /// <summary>
    /// Res_1001 to Res_1004 sit in Texture/Res and are declared in the order 1004, 1002, 1003,
    /// 1001. The number in the field name, not its position, identifies the file.
    /// </summary>
    public static string IMG_RES_1004 = "Texture/Res/Res_1004";

    public static string IMG_RES_1002 = "Texture/Res/Res_1002";

    public static string IMG_RES_1003 = "Texture/Res/Res_1003";

    public static string IMG_RES_1001 = "Texture/Res/Res_1001";

    /// <summary>
    /// Six equip_unlock textures, numbered 1 to 6, share Texture/Res with the Res_ entries. Their
    /// file names are lower case and the field names upper-case them, so IMG_EQUIP_UNLOCK_3
    /// resolves to Texture/Res/equip_unlock_3.
    /// </summary>
    public static string IMG_EQUIP_UNLOCK_1 = "Texture/Res/equip_unlock_1";

    public static string IMG_EQUIP_UNLOCK_3 = "Texture/Res/equip_unlock_3";

    public static string IMG_EQUIP_UNLOCK_2 = "Texture/Res/equip_unlock_2";

    public static string IMG_EQUIP_UNLOCK_6 = "Texture/Res/equip_unlock_6";

    public static string IMG_EQUIP_UNLOCK_5 = "Texture/Res/equip_unlock_5";

    public static string IMG_EQUIP_UNLOCK_4 = "Texture/Res/equip_unlock_4";

    /// <summary>
    /// TestMask sits directly in Texture/, not in a test folder. Its path has no subfolder segment.
    /// </summary>
    public static string IMG_TESTMASK = "Texture/TestMask";

    /// <summary>
    /// Texture/GameTexture/Person holds Player19 to Player21, Person_1001, and sixteen PlayerAction
    /// textures numbered 1 to 16 in shuffled order. Each field name carries the file's number, so
    /// IMG_PLAYERACTION10 resolves to .../PlayerAction10 wherever it is declared.
    /// </summary>
    public static string IMG_PLAYER19 = "Texture/GameTexture/Person/Player19";

    /// <summary>
    /// Person_1001 shares its number with Monster_1001 in the Monster folder. The two are different
    /// files, told apart by the family word in the field name rather than by the number.
    /// </summary>
    public static string IMG_PERSON_1001 = "Texture/GameTexture/Person/Person_1001";

    public static string IMG_PLAYER20 = "Texture/GameTexture/Person/Player20";

    public static string IMG_PLAYER21 = "Texture/GameTexture/Person/Player21";

    public static string IMG_PLAYERACTION8 = "Texture/GameTexture/Person/PlayerAction8";

    public static string IMG_PLAYERACTION9 = "Texture/GameTexture/Person/PlayerAction9";

    public static string IMG_PLAYERACTION2 = "Texture/GameTexture/Person/PlayerAction2";

    public static string IMG_PLAYERACTION3 = "Texture/GameTexture/Person/PlayerAction3";

    public static string IMG_PLAYERACTION1 = "Texture/GameTexture/Person/PlayerAction1";

    public static string IMG_PLAYERACTION4 = "Texture/GameTexture/Person/PlayerAction4";

    public static string IMG_PLAYERACTION5 = "Texture/GameTexture/Person/PlayerAction5";

    public static string IMG_PLAYERACTION7 = "Texture/GameTexture/Person/PlayerAction7";

    public static string IMG_PLAYERACTION6 = "Texture/GameTexture/Person/PlayerAction6";

    public static string IMG_PLAYERACTION15 = "Texture/GameTexture/Person/PlayerAction15";

    public static string IMG_PLAYERACTION14 = "Texture/GameTexture/Person/PlayerAction14";

    public static string IMG_PLAYERACTION16 = "Texture/GameTexture/Person/PlayerAction16";

    public static string IMG_PLAYERACTION13 = "Texture/GameTexture/Person/PlayerAction13";

    public static string IMG_PLAYERACTION12 = "Texture/GameTexture/Person/PlayerAction12";

    public static string IMG_PLAYERACTION10 = "Texture/GameTexture/Person/PlayerAction10";

    public static string IMG_PLAYERACTION11 = "Texture/GameTexture/Person/PlayerAction11";

    /// <summary>
    /// Nine wall folders, Wall7001 to Wall7009, follow with 47 fields each, declared in the order
    /// 7005, 7002, 7003, 7004, 7008, 7001, 7006, 7007, 7009. A path has the form
    /// Texture/GameTexture/TextureMap/Wall/Wall&lt;id&gt;/Wall_&lt;id&gt;_&lt;suffix&gt;, where the
    /// suffix is eight characters of 0 and 1. The field name repeats the id and the suffix, so id
    /// 7005 with suffix 01010010 is IMG_WALL_7005_01010010.
    /// </summary>
    public static string IMG_WALL_7005_01010010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01010010";

    public static string IMG_WALL_7005_11011000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11011000";

    public static string IMG_WALL_7005_11111000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11111000";

    public static string IMG_WALL_7005_01000000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01000000";

    public static string IMG_WALL_7005_00010110 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00010110";

    public static string IMG_WALL_7005_01000010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01000010";

    public static string IMG_WALL_7005_11111011 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11111011";

    public static string IMG_WALL_7005_11011011 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11011011";

    public static string IMG_WALL_7005_01010000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01010000";

    public static string IMG_WALL_7005_11011010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11011010";

    public static string IMG_WALL_7005_11111010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11111010";

    public static string IMG_WALL_7005_00010010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00010010";

    public static string IMG_WALL_7005_00000000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00000000";

    public static string IMG_WALL_7005_01010110 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01010110";

    public static string IMG_WALL_7005_11111111 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11111111";

    public static string IMG_WALL_7005_11011111 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11011111";

    public static string IMG_WALL_7005_11011110 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11011110";

    public static string IMG_WALL_7005_11111110 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11111110";

    public static string IMG_WALL_7005_00000010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00000010";

    public static string IMG_WALL_7005_00010000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00010000";

    public static string IMG_WALL_7005_00011111 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00011111";

    public static string IMG_WALL_7005_00011110 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00011110";

    public static string IMG_WALL_7005_01001000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01001000";

    public static string IMG_WALL_7005_01101000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01101000";

    public static string IMG_WALL_7005_01011011 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01011011";

    public static string IMG_WALL_7005_01111011 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01111011";

    public static string IMG_WALL_7005_01111010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01111010";

    public static string IMG_WALL_7005_01011010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01011010";

    public static string IMG_WALL_7005_11010000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11010000";

    public static string IMG_WALL_7005_01101011 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01101011";

    public static string IMG_WALL_7005_01001011 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01001011";

    public static string IMG_WALL_7005_01111000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01111000";

    public static string IMG_WALL_7005_01011000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01011000";

    public static string IMG_WALL_7005_11010010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11010010";

    public static string IMG_WALL_7005_01001010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01001010";

    public static string IMG_WALL_7005_01101010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01101010";

    public static string IMG_WALL_7005_01011111 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01011111";

    public static string IMG_WALL_7005_01111111 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01111111";

    public static string IMG_WALL_7005_01111110 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01111110";

    public static string IMG_WALL_7005_01011110 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_01011110";

    public static string IMG_WALL_7005_00001000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00001000";

    public static string IMG_WALL_7005_00011011 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00011011";

    public static string IMG_WALL_7005_00011010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00011010";

    public static string IMG_WALL_7005_00001011 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00001011";

    public static string IMG_WALL_7005_00011000 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00011000";

    public static string IMG_WALL_7005_00001010 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_00001010";

    public static string IMG_WALL_7005_11010110 = "Texture/GameTexture/TextureMap/Wall/Wall7005/Wall_7005_11010110";

    /// <summary>
    /// Wall7002 also holds 47 paths. A Wall7002 path differs from its Wall7005 counterpart in two
    /// places: the folder segment Wall7002 and the file prefix Wall_7002_. Replacing an id
    /// therefore means changing both places to keep the path consistent.
    /// </summary>
    public static string IMG_WALL_7002_11011000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11011000";

    public static string IMG_WALL_7002_01010010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01010010";

    public static string IMG_WALL_7002_11111000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11111000";

    public static string IMG_WALL_7002_01000000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01000000";

    public static string IMG_WALL_7002_00010110 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00010110";

    public static string IMG_WALL_7002_11111011 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11111011";

    public static string IMG_WALL_7002_11011011 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11011011";

    public static string IMG_WALL_7002_01000010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01000010";

    public static string IMG_WALL_7002_11011010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11011010";

    public static string IMG_WALL_7002_01010000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01010000";

    public static string IMG_WALL_7002_11111010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11111010";

    public static string IMG_WALL_7002_00010010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00010010";

    public static string IMG_WALL_7002_00000000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00000000";

    public static string IMG_WALL_7002_01010110 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01010110";

    public static string IMG_WALL_7002_11111111 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11111111";

    public static string IMG_WALL_7002_11011111 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11011111";

    public static string IMG_WALL_7002_11011110 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11011110";

    public static string IMG_WALL_7002_11111110 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11111110";

    public static string IMG_WALL_7002_00000010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00000010";

    public static string IMG_WALL_7002_00010000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00010000";

    public static string IMG_WALL_7002_00011111 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00011111";

    public static string IMG_WALL_7002_00011110 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00011110";

    public static string IMG_WALL_7002_01011011 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01011011";

    public static string IMG_WALL_7002_01111011 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01111011";

    public static string IMG_WALL_7002_01001000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01001000";

    public static string IMG_WALL_7002_01101000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01101000";

    public static string IMG_WALL_7002_01111010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01111010";

    public static string IMG_WALL_7002_11010000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11010000";

    public static string IMG_WALL_7002_01011010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01011010";

    public static string IMG_WALL_7002_01111000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01111000";

    public static string IMG_WALL_7002_11010010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11010010";

    public static string IMG_WALL_7002_01011000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01011000";

    public static string IMG_WALL_7002_01101011 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01101011";

    public static string IMG_WALL_7002_01001011 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01001011";

    public static string IMG_WALL_7002_01001010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01001010";

    public static string IMG_WALL_7002_01101010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01101010";

    public static string IMG_WALL_7002_01011111 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01011111";

    public static string IMG_WALL_7002_01111111 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01111111";

    public static string IMG_WALL_7002_01111110 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01111110";

    public static string IMG_WALL_7002_01011110 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_01011110";

    public static string IMG_WALL_7002_00011011 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00011011";

    public static string IMG_WALL_7002_00001000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00001000";

    public static string IMG_WALL_7002_00011010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00011010";

    public static string IMG_WALL_7002_00011000 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00011000";

    public static string IMG_WALL_7002_00001011 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00001011";

    public static string IMG_WALL_7002_00001010 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_00001010";

    public static string IMG_WALL_7002_11010110 = "Texture/GameTexture/TextureMap/Wall/Wall7002/Wall_7002_11010110";

    /// <summary>
    /// Within a folder the fields are not sorted by suffix; Wall7003 opens with 11111010 and then
    /// 01010000. The class has no indexer or lookup method. Code that needs the path for a suffix
    /// computed at run time must build the string itself or keep its own map from suffixes to these
    /// fields.
    /// </summary>
    public static string IMG_WALL_7003_11111010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11111010";

    public static string IMG_WALL_7003_01010000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01010000";

    public static string IMG_WALL_7003_11011010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11011010";

    public static string IMG_WALL_7003_01000010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01000010";

    public static string IMG_WALL_7003_11011011 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11011011";

    public static string IMG_WALL_7003_11111011 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11111011";

    public static string IMG_WALL_7003_01000000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01000000";

    public static string IMG_WALL_7003_11111000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11111000";

    public static string IMG_WALL_7003_01010010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01010010";

    public static string IMG_WALL_7003_11011000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11011000";

    public static string IMG_WALL_7003_00010110 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00010110";

    public static string IMG_WALL_7003_11111110 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11111110";

    public static string IMG_WALL_7003_11011110 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11011110";

    public static string IMG_WALL_7003_11011111 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11011111";

    public static string IMG_WALL_7003_11111111 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11111111";

    public static string IMG_WALL_7003_00010000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00010000";

    public static string IMG_WALL_7003_00000010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00000010";

    public static string IMG_WALL_7003_00000000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00000000";

    public static string IMG_WALL_7003_00010010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00010010";

    public static string IMG_WALL_7003_01010110 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01010110";

    public static string IMG_WALL_7003_01101010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01101010";

    public static string IMG_WALL_7003_01001010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01001010";

    public static string IMG_WALL_7003_01001011 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01001011";

    public static string IMG_WALL_7003_01101011 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01101011";

    public static string IMG_WALL_7003_01011000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01011000";

    public static string IMG_WALL_7003_11010010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11010010";

    public static string IMG_WALL_7003_01111000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01111000";

    public static string IMG_WALL_7003_00011110 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00011110";

    public static string IMG_WALL_7003_00011111 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00011111";

    public static string IMG_WALL_7003_01011010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01011010";

    public static string IMG_WALL_7003_11010000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11010000";

    public static string IMG_WALL_7003_01111010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01111010";

    public static string IMG_WALL_7003_01101000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01101000";

    public static string IMG_WALL_7003_01001000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01001000";

    public static string IMG_WALL_7003_01111011 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01111011";

    public static string IMG_WALL_7003_01011011 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01011011";

    public static string IMG_WALL_7003_00001010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00001010";

    public static string IMG_WALL_7003_00001011 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00001011";

    public static string IMG_WALL_7003_00011000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00011000";

    public static string IMG_WALL_7003_11010110 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_11010110";

    public static string IMG_WALL_7003_01011110 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01011110";

    public static string IMG_WALL_7003_01111110 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01111110";

    public static string IMG_WALL_7003_01111111 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01111111";

    public static string IMG_WALL_7003_01011111 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_01011111";

    public static string IMG_WALL_7003_00011010 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00011010";

    public static string IMG_WALL_7003_00001000 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00001000";

    public static string IMG_WALL_7003_00011011 = "Texture/GameTexture/TextureMap/Wall/Wall7003/Wall_7003_00011011";

    /// <summary>
    /// Wall7004 paths have the same shape. A C# identifier cannot start with a digit, so the
    /// IMG_WALL_ prefix is what lets the id and suffix appear in names such as
    /// IMG_WALL_7004_11111010.
    /// </summary>
    public static string IMG_WALL_7004_11111010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11111010";

    public static string IMG_WALL_7004_11011010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11011010";

    public static string IMG_WALL_7004_01010000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01010000";

    public static string IMG_WALL_7004_11011011 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11011011";

    public static string IMG_WALL_7004_11111011 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11111011";

    public static string IMG_WALL_7004_01000010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01000010";

    public static string IMG_WALL_7004_01000000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01000000";

    public static string IMG_WALL_7004_11111000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11111000";

    public static string IMG_WALL_7004_11011000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11011000";

    public static string IMG_WALL_7004_01010010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01010010";

    public static string IMG_WALL_7004_00010110 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00010110";

    public static string IMG_WALL_7004_11111110 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11111110";

    public static string IMG_WALL_7004_11011110 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11011110";

    public static string IMG_WALL_7004_11011111 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11011111";

    public static string IMG_WALL_7004_11111111 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11111111";

    public static string IMG_WALL_7004_00010000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00010000";

    public static string IMG_WALL_7004_00000010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00000010";

    public static string IMG_WALL_7004_00000000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00000000";

    public static string IMG_WALL_7004_00010010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00010010";

    public static string IMG_WALL_7004_01010110 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01010110";

    public static string IMG_WALL_7004_01101010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01101010";

    public static string IMG_WALL_7004_01001010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01001010";

    public static string IMG_WALL_7004_11010010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11010010";

    public static string IMG_WALL_7004_01011000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01011000";

    public static string IMG_WALL_7004_01111000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01111000";

    public static string IMG_WALL_7004_01001011 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01001011";

    public static string IMG_WALL_7004_01101011 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01101011";

    public static string IMG_WALL_7004_00011110 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00011110";

    public static string IMG_WALL_7004_00011111 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00011111";

    public static string IMG_WALL_7004_11010000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11010000";

    public static string IMG_WALL_7004_01011010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01011010";

    public static string IMG_WALL_7004_01111010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01111010";

    public static string IMG_WALL_7004_01111011 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01111011";

    public static string IMG_WALL_7004_01011011 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01011011";

    public static string IMG_WALL_7004_01101000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01101000";

    public static string IMG_WALL_7004_01001000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01001000";

    public static string IMG_WALL_7004_00001010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00001010";

    public static string IMG_WALL_7004_00011000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00011000";

    public static string IMG_WALL_7004_00001011 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00001011";

    public static string IMG_WALL_7004_11010110 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_11010110";

    public static string IMG_WALL_7004_01011110 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01011110";

    public static string IMG_WALL_7004_01111110 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01111110";

    public static string IMG_WALL_7004_01111111 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01111111";

    public static string IMG_WALL_7004_01011111 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_01011111";

    public static string IMG_WALL_7004_00011010 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00011010";

    public static string IMG_WALL_7004_00011011 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00011011";

    public static string IMG_WALL_7004_00001000 = "Texture/GameTexture/TextureMap/Wall/Wall7004/Wall_7004_00001000";

    /// <summary>
    /// Wall7008 is declared before Wall7001, so the folder blocks are not in numeric order either.
    /// Read the id in the field name to tell blocks apart, not their position.
    /// </summary>
    public static string IMG_WALL_7008_00010000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00010000";

    public static string IMG_WALL_7008_00000010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00000010";

    public static string IMG_WALL_7008_11111110 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11111110";

    public static string IMG_WALL_7008_11011110 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11011110";

    public static string IMG_WALL_7008_11011111 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11011111";

    public static string IMG_WALL_7008_11111111 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11111111";

    public static string IMG_WALL_7008_01010110 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01010110";

    public static string IMG_WALL_7008_00000000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00000000";

    public static string IMG_WALL_7008_00010010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00010010";

    public static string IMG_WALL_7008_11111010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11111010";

    public static string IMG_WALL_7008_01010000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01010000";

    public static string IMG_WALL_7008_11011010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11011010";

    public static string IMG_WALL_7008_01000010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01000010";

    public static string IMG_WALL_7008_11011011 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11011011";

    public static string IMG_WALL_7008_11111011 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11111011";

    public static string IMG_WALL_7008_00010110 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00010110";

    public static string IMG_WALL_7008_01000000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01000000";

    public static string IMG_WALL_7008_11111000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11111000";

    public static string IMG_WALL_7008_01010010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01010010";

    public static string IMG_WALL_7008_11011000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11011000";

    public static string IMG_WALL_7008_11010110 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11010110";

    public static string IMG_WALL_7008_00001010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00001010";

    public static string IMG_WALL_7008_00001011 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00001011";

    public static string IMG_WALL_7008_00011000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00011000";

    public static string IMG_WALL_7008_00011010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00011010";

    public static string IMG_WALL_7008_00001000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00001000";

    public static string IMG_WALL_7008_00011011 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00011011";

    public static string IMG_WALL_7008_01011110 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01011110";

    public static string IMG_WALL_7008_01111110 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01111110";

    public static string IMG_WALL_7008_01111111 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01111111";

    public static string IMG_WALL_7008_01011111 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01011111";

    public static string IMG_WALL_7008_01101010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01101010";

    public static string IMG_WALL_7008_01001010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01001010";

    public static string IMG_WALL_7008_01001011 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01001011";

    public static string IMG_WALL_7008_01101011 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01101011";

    public static string IMG_WALL_7008_01011000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01011000";

    public static string IMG_WALL_7008_11010010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11010010";

    public static string IMG_WALL_7008_01111000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01111000";

    public static string IMG_WALL_7008_01011010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01011010";

    public static string IMG_WALL_7008_11010000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_11010000";

    public static string IMG_WALL_7008_01111010 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01111010";

    public static string IMG_WALL_7008_01101000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01101000";

    public static string IMG_WALL_7008_01001000 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01001000";

    public static string IMG_WALL_7008_01111011 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01111011";

    public static string IMG_WALL_7008_01011011 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_01011011";

    public static string IMG_WALL_7008_00011110 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00011110";

    public static string IMG_WALL_7008_00011111 = "Texture/GameTexture/TextureMap/Wall/Wall7008/Wall_7008_00011111";

    /// <summary>
    /// Wall7001 also has a single packed texture, IMG_PACK_WALL_7001, under TexturePack/Pack_Wall,
    /// apart from these 47 map textures. Pack_Wall entries are declared for 7001, 7002 and 7004.
    /// </summary>
    public static string IMG_WALL_7001_01011110 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01011110";

    public static string IMG_WALL_7001_01111110 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01111110";

    public static string IMG_WALL_7001_01111111 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01111111";

    public static string IMG_WALL_7001_01011111 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01011111";

    public static string IMG_WALL_7001_00011010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00011010";

    public static string IMG_WALL_7001_00011011 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00011011";

    public static string IMG_WALL_7001_00001000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00001000";

    public static string IMG_WALL_7001_00001010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00001010";

    public static string IMG_WALL_7001_00011000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00011000";

    public static string IMG_WALL_7001_00001011 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00001011";

    public static string IMG_WALL_7001_11010110 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11010110";

    public static string IMG_WALL_7001_00011110 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00011110";

    public static string IMG_WALL_7001_00011111 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00011111";

    public static string IMG_WALL_7001_11010000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11010000";

    public static string IMG_WALL_7001_01011010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01011010";

    public static string IMG_WALL_7001_01111010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01111010";

    public static string IMG_WALL_7001_01111011 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01111011";

    public static string IMG_WALL_7001_01011011 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01011011";

    public static string IMG_WALL_7001_01101000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01101000";

    public static string IMG_WALL_7001_01001000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01001000";

    public static string IMG_WALL_7001_01101010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01101010";

    public static string IMG_WALL_7001_01001010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01001010";

    public static string IMG_WALL_7001_11010010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11010010";

    public static string IMG_WALL_7001_01011000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01011000";

    public static string IMG_WALL_7001_01111000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01111000";

    public static string IMG_WALL_7001_01001011 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01001011";

    public static string IMG_WALL_7001_01101011 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01101011";

    public static string IMG_WALL_7001_00000000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00000000";

    public static string IMG_WALL_7001_00010010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00010010";

    public static string IMG_WALL_7001_01010110 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01010110";

    public static string IMG_WALL_7001_11111110 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11111110";

    public static string IMG_WALL_7001_11011110 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11011110";

    public static string IMG_WALL_7001_11011111 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11011111";

    public static string IMG_WALL_7001_11111111 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11111111";

    public static string IMG_WALL_7001_00010000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00010000";

    public static string IMG_WALL_7001_00000010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00000010";

    public static string IMG_WALL_7001_01000000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01000000";

    public static string IMG_WALL_7001_11111000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11111000";

    public static string IMG_WALL_7001_11011000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11011000";

    public static string IMG_WALL_7001_01010010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01010010";

    public static string IMG_WALL_7001_00010110 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_00010110";

    public static string IMG_WALL_7001_11111010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11111010";

    public static string IMG_WALL_7001_11011010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11011010";

    public static string IMG_WALL_7001_01010000 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01010000";

    public static string IMG_WALL_7001_11011011 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11011011";

    public static string IMG_WALL_7001_11111011 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_11111011";

    public static string IMG_WALL_7001_01000010 = "Texture/GameTexture/TextureMap/Wall/Wall7001/Wall_7001_01000010";

    /// <summary>
    /// Wall7006 follows the same 47-path layout. Editing one string here changes no other field,
    /// since no field's value is built from another.
    /// </summary>
    public static string IMG_WALL_7006_01011110 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01011110";

    public static string IMG_WALL_7006_01111110 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01111110";

    public static string IMG_WALL_7006_01111111 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01111111";

    public static string IMG_WALL_7006_01011111 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01011111";

    public static string IMG_WALL_7006_00011010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00011010";

    public static string IMG_WALL_7006_00001000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00001000";

    public static string IMG_WALL_7006_00011011 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00011011";

    public static string IMG_WALL_7006_00001010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00001010";

    public static string IMG_WALL_7006_00001011 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00001011";

    public static string IMG_WALL_7006_00011000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00011000";

    public static string IMG_WALL_7006_11010110 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11010110";

    public static string IMG_WALL_7006_00011110 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00011110";

    public static string IMG_WALL_7006_00011111 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00011111";

    public static string IMG_WALL_7006_01011010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01011010";

    public static string IMG_WALL_7006_11010000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11010000";

    public static string IMG_WALL_7006_01111010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01111010";

    public static string IMG_WALL_7006_01101000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01101000";

    public static string IMG_WALL_7006_01001000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01001000";

    public static string IMG_WALL_7006_01111011 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01111011";

    public static string IMG_WALL_7006_01011011 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01011011";

    public static string IMG_WALL_7006_01101010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01101010";

    public static string IMG_WALL_7006_01001010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01001010";

    public static string IMG_WALL_7006_01001011 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01001011";

    public static string IMG_WALL_7006_01101011 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01101011";

    public static string IMG_WALL_7006_01011000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01011000";

    public static string IMG_WALL_7006_11010010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11010010";

    public static string IMG_WALL_7006_01111000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01111000";

    public static string IMG_WALL_7006_00000000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00000000";

    public static string IMG_WALL_7006_00010010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00010010";

    public static string IMG_WALL_7006_01010110 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01010110";

    public static string IMG_WALL_7006_11111110 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11111110";

    public static string IMG_WALL_7006_11011110 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11011110";

    public static string IMG_WALL_7006_11011111 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11011111";

    public static string IMG_WALL_7006_11111111 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11111111";

    public static string IMG_WALL_7006_00010000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00010000";

    public static string IMG_WALL_7006_00000010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00000010";

    public static string IMG_WALL_7006_01000000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01000000";

    public static string IMG_WALL_7006_11111000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11111000";

    public static string IMG_WALL_7006_01010010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01010010";

    public static string IMG_WALL_7006_11011000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11011000";

    public static string IMG_WALL_7006_00010110 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_00010110";

    public static string IMG_WALL_7006_11111010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11111010";

    public static string IMG_WALL_7006_01010000 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01010000";

    public static string IMG_WALL_7006_11011010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11011010";

    public static string IMG_WALL_7006_01000010 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_01000010";

    public static string IMG_WALL_7006_11011011 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11011011";

    public static string IMG_WALL_7006_11111011 = "Texture/GameTexture/TextureMap/Wall/Wall7006/Wall_7006_11111011";

    /// <summary>
    /// No array or list in the class groups Wall7007 or any other folder. Code that must walk one
    /// folder's textures has to list the fields itself, for example by reading the public static
    /// fields through reflection and filtering on the IMG_WALL_7007_ prefix.
    /// </summary>
    public static string IMG_WALL_7007_00011000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00011000";

    public static string IMG_WALL_7007_00001011 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00001011";

    public static string IMG_WALL_7007_00001010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00001010";

    public static string IMG_WALL_7007_11010110 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11010110";

    public static string IMG_WALL_7007_01011111 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01011111";

    public static string IMG_WALL_7007_01111111 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01111111";

    public static string IMG_WALL_7007_01111110 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01111110";

    public static string IMG_WALL_7007_01011110 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01011110";

    public static string IMG_WALL_7007_00011011 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00011011";

    public static string IMG_WALL_7007_00001000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00001000";

    public static string IMG_WALL_7007_00011010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00011010";

    public static string IMG_WALL_7007_01111000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01111000";

    public static string IMG_WALL_7007_11010010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11010010";

    public static string IMG_WALL_7007_01011000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01011000";

    public static string IMG_WALL_7007_01101011 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01101011";

    public static string IMG_WALL_7007_01001011 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01001011";

    public static string IMG_WALL_7007_01001010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01001010";

    public static string IMG_WALL_7007_01101010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01101010";

    public static string IMG_WALL_7007_00011111 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00011111";

    public static string IMG_WALL_7007_00011110 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00011110";

    public static string IMG_WALL_7007_01011011 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01011011";

    public static string IMG_WALL_7007_01111011 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01111011";

    public static string IMG_WALL_7007_01001000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01001000";

    public static string IMG_WALL_7007_01101000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01101000";

    public static string IMG_WALL_7007_01111010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01111010";

    public static string IMG_WALL_7007_11010000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11010000";

    public static string IMG_WALL_7007_01011010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01011010";

    public static string IMG_WALL_7007_11111111 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11111111";

    public static string IMG_WALL_7007_11011111 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11011111";

    public static string IMG_WALL_7007_11011110 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11011110";

    public static string IMG_WALL_7007_11111110 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11111110";

    public static string IMG_WALL_7007_00000010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00000010";

    public static string IMG_WALL_7007_00010000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00010000";

    public static string IMG_WALL_7007_00010010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00010010";

    public static string IMG_WALL_7007_00000000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00000000";

    public static string IMG_WALL_7007_01010110 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01010110";

    public static string IMG_WALL_7007_11111011 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11111011";

    public static string IMG_WALL_7007_11011011 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11011011";

    public static string IMG_WALL_7007_01000010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01000010";

    public static string IMG_WALL_7007_11011010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11011010";

    public static string IMG_WALL_7007_01010000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01010000";

    public static string IMG_WALL_7007_11111010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11111010";

    public static string IMG_WALL_7007_11011000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11011000";

    public static string IMG_WALL_7007_01010010 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01010010";

    public static string IMG_WALL_7007_11111000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_11111000";

    public static string IMG_WALL_7007_01000000 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_01000000";

    public static string IMG_WALL_7007_00010110 = "Texture/GameTexture/TextureMap/Wall/Wall7007/Wall_7007_00010110";

    /// <summary>
    /// Wall7009 is the last of the nine wall folders. After its 47 entries the region moves on to
    /// facility textures under TextureMap/Facility.
    /// </summary>
    public static string IMG_WALL_7009_01010110 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01010110";

    public static string IMG_WALL_7009_00010010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00010010";

    public static string IMG_WALL_7009_00000000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00000000";

    public static string IMG_WALL_7009_00000010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00000010";

    public static string IMG_WALL_7009_00010000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00010000";

    public static string IMG_WALL_7009_11111111 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11111111";

    public static string IMG_WALL_7009_11011111 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11011111";

    public static string IMG_WALL_7009_11011110 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11011110";

    public static string IMG_WALL_7009_11111110 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11111110";

    public static string IMG_WALL_7009_00010110 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00010110";

    public static string IMG_WALL_7009_11011000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11011000";

    public static string IMG_WALL_7009_01010010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01010010";

    public static string IMG_WALL_7009_11111000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11111000";

    public static string IMG_WALL_7009_01000000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01000000";

    public static string IMG_WALL_7009_11111011 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11111011";

    public static string IMG_WALL_7009_11011011 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11011011";

    public static string IMG_WALL_7009_01000010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01000010";

    public static string IMG_WALL_7009_11011010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11011010";

    public static string IMG_WALL_7009_01010000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01010000";

    public static string IMG_WALL_7009_11111010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11111010";

    public static string IMG_WALL_7009_00011011 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00011011";

    public static string IMG_WALL_7009_00001000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00001000";

    public static string IMG_WALL_7009_00011010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00011010";

    public static string IMG_WALL_7009_01011111 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01011111";

    public static string IMG_WALL_7009_01111111 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01111111";

    public static string IMG_WALL_7009_01111110 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01111110";

    public static string IMG_WALL_7009_01011110 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01011110";

    public static string IMG_WALL_7009_11010110 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11010110";

    public static string IMG_WALL_7009_00011000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00011000";

    public static string IMG_WALL_7009_00001011 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00001011";

    public static string IMG_WALL_7009_00001010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00001010";

    public static string IMG_WALL_7009_01011011 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01011011";

    public static string IMG_WALL_7009_01111011 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01111011";

    public static string IMG_WALL_7009_01001000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01001000";

    public static string IMG_WALL_7009_01101000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01101000";

    public static string IMG_WALL_7009_01111010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01111010";

    public static string IMG_WALL_7009_11010000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11010000";

    public static string IMG_WALL_7009_01011010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01011010";

    public static string IMG_WALL_7009_00011111 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00011111";

    public static string IMG_WALL_7009_00011110 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_00011110";

    public static string IMG_WALL_7009_01111000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01111000";

    public static string IMG_WALL_7009_11010010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_11010010";

    public static string IMG_WALL_7009_01011000 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01011000";

    public static string IMG_WALL_7009_01101011 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01101011";

    public static string IMG_WALL_7009_01001011 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01001011";

    public static string IMG_WALL_7009_01001010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01001010";

    public static string IMG_WALL_7009_01101010 = "Texture/GameTexture/TextureMap/Wall/Wall7009/Wall_7009_01101010";

    /// <summary>
    /// Ten facility textures, Facility_9001 to Facility_9010, share TextureMap/Facility and are
    /// declared out of numeric order, starting with 9008. A facility icon under IconMap
    /// (M_Facility_8001) and a packed one under TexturePack (Pack_Facility_8001) use a different
    /// number.
    /// </summary>
    public static string IMG_FACILITY_9008 = "Texture/GameTexture/TextureMap/Facility/Facility_9008";

    public static string IMG_FACILITY_9009 = "Texture/GameTexture/TextureMap/Facility/Facility_9009";

    public static string IMG_FACILITY_9001 = "Texture/GameTexture/TextureMap/Facility/Facility_9001";

    public static string IMG_FACILITY_9002 = "Texture/GameTexture/TextureMap/Facility/Facility_9002";

    public static string IMG_FACILITY_9003 = "Texture/GameTexture/TextureMap/Facility/Facility_9003";

    public static string IMG_FACILITY_9007 = "Texture/GameTexture/TextureMap/Facility/Facility_9007";

    public static string IMG_FACILITY_9006 = "Texture/GameTexture/TextureMap/Facility/Facility_9006";

    public static string IMG_FACILITY_9010 = "Texture/GameTexture/TextureMap/Facility/Facility_9010";

    public static string IMG_FACILITY_9004 = "Texture/GameTexture/TextureMap/Facility/Facility_9004";

    public static string IMG_FACILITY_9005 = "Texture/GameTexture/TextureMap/Facility/Facility_9005";

    /// <summary>
    /// Nine rock folders, Rock8001 to Rock8009, follow with 47 fields each, declared in the order
    /// 8009, 8007, 8006, 8001, 8008, 8004, 8003, 8002, 8005. A path has the form
    /// Texture/GameTexture/TextureMap/Rock/Rock&lt;id&gt;/Rock_&lt;id&gt;_&lt;suffix&gt;. For
    /// example, IMG_ROCK_8009_01001011 resolves to .../Rock/Rock8009/Rock_8009_01001011.
    /// </summary>
    public static string IMG_ROCK_8009_01001011 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01001011";

    public static string IMG_ROCK_8009_01101011 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01101011";

    public static string IMG_ROCK_8009_11010010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11010010";

    public static string IMG_ROCK_8009_01011000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01011000";

    public static string IMG_ROCK_8009_01111000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01111000";

    public static string IMG_ROCK_8009_01101010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01101010";

    public static string IMG_ROCK_8009_01001010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01001010";

    public static string IMG_ROCK_8009_00011111 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00011111";

    public static string IMG_ROCK_8009_00011110 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00011110";

    public static string IMG_ROCK_8009_01101000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01101000";

    public static string IMG_ROCK_8009_01001000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01001000";

    public static string IMG_ROCK_8009_01111011 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01111011";

    public static string IMG_ROCK_8009_01011011 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01011011";

    public static string IMG_ROCK_8009_11010000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11010000";

    public static string IMG_ROCK_8009_01011010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01011010";

    public static string IMG_ROCK_8009_01111010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01111010";

    public static string IMG_ROCK_8009_00001011 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00001011";

    public static string IMG_ROCK_8009_00011000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00011000";

    public static string IMG_ROCK_8009_00001010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00001010";

    public static string IMG_ROCK_8009_11010110 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11010110";

    public static string IMG_ROCK_8009_01111111 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01111111";

    public static string IMG_ROCK_8009_01011111 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01011111";

    public static string IMG_ROCK_8009_01011110 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01011110";

    public static string IMG_ROCK_8009_01111110 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01111110";

    public static string IMG_ROCK_8009_00001000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00001000";

    public static string IMG_ROCK_8009_00011011 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00011011";

    public static string IMG_ROCK_8009_00011010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00011010";

    public static string IMG_ROCK_8009_01000010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01000010";

    public static string IMG_ROCK_8009_11011011 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11011011";

    public static string IMG_ROCK_8009_11111011 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11111011";

    public static string IMG_ROCK_8009_11111010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11111010";

    public static string IMG_ROCK_8009_11011010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11011010";

    public static string IMG_ROCK_8009_01010000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01010000";

    public static string IMG_ROCK_8009_11111000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11111000";

    public static string IMG_ROCK_8009_11011000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11011000";

    public static string IMG_ROCK_8009_01010010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01010010";

    public static string IMG_ROCK_8009_01000000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01000000";

    public static string IMG_ROCK_8009_00010110 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00010110";

    public static string IMG_ROCK_8009_11011111 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11011111";

    public static string IMG_ROCK_8009_11111111 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11111111";

    public static string IMG_ROCK_8009_11111110 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11111110";

    public static string IMG_ROCK_8009_11011110 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_11011110";

    public static string IMG_ROCK_8009_00000010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00000010";

    public static string IMG_ROCK_8009_00010000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00010000";

    public static string IMG_ROCK_8009_00010010 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00010010";

    public static string IMG_ROCK_8009_00000000 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_00000000";

    public static string IMG_ROCK_8009_01010110 = "Texture/GameTexture/TextureMap/Rock/Rock8009/Rock_8009_01010110";

    /// <summary>
    /// Rock ids run from 8001 to 8009, but 8001 is also the number in IMG_PACK_FACILITY_8001 and
    /// IMG_M_FACILITY_8001. A number alone therefore does not identify a family; the word after
    /// IMG_ in the field name does.
    /// </summary>
    public static string IMG_ROCK_8007_00010110 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00010110";

    public static string IMG_ROCK_8007_11111000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11111000";

    public static string IMG_ROCK_8007_11011000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11011000";

    public static string IMG_ROCK_8007_01010010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01010010";

    public static string IMG_ROCK_8007_01000000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01000000";

    public static string IMG_ROCK_8007_01000010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01000010";

    public static string IMG_ROCK_8007_11011011 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11011011";

    public static string IMG_ROCK_8007_11111011 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11111011";

    public static string IMG_ROCK_8007_11111010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11111010";

    public static string IMG_ROCK_8007_11011010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11011010";

    public static string IMG_ROCK_8007_01010000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01010000";

    public static string IMG_ROCK_8007_01010110 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01010110";

    public static string IMG_ROCK_8007_00010010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00010010";

    public static string IMG_ROCK_8007_00000000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00000000";

    public static string IMG_ROCK_8007_00000010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00000010";

    public static string IMG_ROCK_8007_00010000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00010000";

    public static string IMG_ROCK_8007_11011111 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11011111";

    public static string IMG_ROCK_8007_11111111 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11111111";

    public static string IMG_ROCK_8007_11111110 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11111110";

    public static string IMG_ROCK_8007_11011110 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11011110";

    public static string IMG_ROCK_8007_01101000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01101000";

    public static string IMG_ROCK_8007_01001000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01001000";

    public static string IMG_ROCK_8007_01111011 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01111011";

    public static string IMG_ROCK_8007_01011011 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01011011";

    public static string IMG_ROCK_8007_11010000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11010000";

    public static string IMG_ROCK_8007_01011010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01011010";

    public static string IMG_ROCK_8007_01111010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01111010";

    public static string IMG_ROCK_8007_00011111 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00011111";

    public static string IMG_ROCK_8007_00011110 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00011110";

    public static string IMG_ROCK_8007_01001011 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01001011";

    public static string IMG_ROCK_8007_01101011 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01101011";

    public static string IMG_ROCK_8007_11010010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11010010";

    public static string IMG_ROCK_8007_01011000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01011000";

    public static string IMG_ROCK_8007_01111000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01111000";

    public static string IMG_ROCK_8007_01101010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01101010";

    public static string IMG_ROCK_8007_01001010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01001010";

    public static string IMG_ROCK_8007_00001000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00001000";

    public static string IMG_ROCK_8007_00011011 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00011011";

    public static string IMG_ROCK_8007_00011010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00011010";

    public static string IMG_ROCK_8007_01111111 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01111111";

    public static string IMG_ROCK_8007_01011111 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01011111";

    public static string IMG_ROCK_8007_01011110 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01011110";

    public static string IMG_ROCK_8007_01111110 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_01111110";

    public static string IMG_ROCK_8007_11010110 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_11010110";

    public static string IMG_ROCK_8007_00001011 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00001011";

    public static string IMG_ROCK_8007_00011000 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00011000";

    public static string IMG_ROCK_8007_00001010 = "Texture/GameTexture/TextureMap/Rock/Rock8007/Rock_8007_00001010";

    /// <summary>
    /// Rock8006 entries differ from the neighbouring folders only in the id. The id appears twice
    /// in each path, once in the folder name and once in the file name.
    /// </summary>
    public static string IMG_ROCK_8006_01010000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01010000";

    public static string IMG_ROCK_8006_11011010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11011010";

    public static string IMG_ROCK_8006_11111010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11111010";

    public static string IMG_ROCK_8006_11111011 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11111011";

    public static string IMG_ROCK_8006_11011011 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11011011";

    public static string IMG_ROCK_8006_01000010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01000010";

    public static string IMG_ROCK_8006_00010110 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00010110";

    public static string IMG_ROCK_8006_01000000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01000000";

    public static string IMG_ROCK_8006_01010010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01010010";

    public static string IMG_ROCK_8006_11011000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11011000";

    public static string IMG_ROCK_8006_11111000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11111000";

    public static string IMG_ROCK_8006_00010000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00010000";

    public static string IMG_ROCK_8006_00000010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00000010";

    public static string IMG_ROCK_8006_11011110 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11011110";

    public static string IMG_ROCK_8006_11111110 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11111110";

    public static string IMG_ROCK_8006_11111111 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11111111";

    public static string IMG_ROCK_8006_11011111 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11011111";

    public static string IMG_ROCK_8006_01010110 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01010110";

    public static string IMG_ROCK_8006_00000000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00000000";

    public static string IMG_ROCK_8006_00010010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00010010";

    public static string IMG_ROCK_8006_01001010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01001010";

    public static string IMG_ROCK_8006_01101010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01101010";

    public static string IMG_ROCK_8006_01111000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01111000";

    public static string IMG_ROCK_8006_01011000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01011000";

    public static string IMG_ROCK_8006_11010010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11010010";

    public static string IMG_ROCK_8006_01101011 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01101011";

    public static string IMG_ROCK_8006_01001011 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01001011";

    public static string IMG_ROCK_8006_01111010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01111010";

    public static string IMG_ROCK_8006_01011010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01011010";

    public static string IMG_ROCK_8006_11010000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11010000";

    public static string IMG_ROCK_8006_01011011 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01011011";

    public static string IMG_ROCK_8006_01111011 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01111011";

    public static string IMG_ROCK_8006_01001000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01001000";

    public static string IMG_ROCK_8006_01101000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01101000";

    public static string IMG_ROCK_8006_00011110 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00011110";

    public static string IMG_ROCK_8006_00011111 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00011111";

    public static string IMG_ROCK_8006_11010110 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_11010110";

    public static string IMG_ROCK_8006_00001010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00001010";

    public static string IMG_ROCK_8006_00011000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00011000";

    public static string IMG_ROCK_8006_00001011 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00001011";

    public static string IMG_ROCK_8006_00011010 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00011010";

    public static string IMG_ROCK_8006_00011011 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00011011";

    public static string IMG_ROCK_8006_00001000 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_00001000";

    public static string IMG_ROCK_8006_01111110 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01111110";

    public static string IMG_ROCK_8006_01011110 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01011110";

    public static string IMG_ROCK_8006_01011111 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01011111";

    public static string IMG_ROCK_8006_01111111 = "Texture/GameTexture/TextureMap/Rock/Rock8006/Rock_8006_01111111";

    /// <summary>
    /// Another rock texture, Rock_1001, sits under Map/Temp as IMG_ROCK_1001. Its path lies outside
    /// TextureMap/Rock, and its four-digit number has no suffix.
    /// </summary>
    public static string IMG_ROCK_8001_11011010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11011010";

    public static string IMG_ROCK_8001_01010000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01010000";

    public static string IMG_ROCK_8001_11111010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11111010";

    public static string IMG_ROCK_8001_01000010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01000010";

    public static string IMG_ROCK_8001_11111011 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11111011";

    public static string IMG_ROCK_8001_11011011 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11011011";

    public static string IMG_ROCK_8001_00010110 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00010110";

    public static string IMG_ROCK_8001_01000000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01000000";

    public static string IMG_ROCK_8001_11011000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11011000";

    public static string IMG_ROCK_8001_01010010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01010010";

    public static string IMG_ROCK_8001_11111000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11111000";

    public static string IMG_ROCK_8001_00010000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00010000";

    public static string IMG_ROCK_8001_00000010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00000010";

    public static string IMG_ROCK_8001_11011110 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11011110";

    public static string IMG_ROCK_8001_11111110 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11111110";

    public static string IMG_ROCK_8001_11111111 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11111111";

    public static string IMG_ROCK_8001_11011111 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11011111";

    public static string IMG_ROCK_8001_01010110 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01010110";

    public static string IMG_ROCK_8001_00000000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00000000";

    public static string IMG_ROCK_8001_00010010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00010010";

    public static string IMG_ROCK_8001_01001010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01001010";

    public static string IMG_ROCK_8001_01101010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01101010";

    public static string IMG_ROCK_8001_01101011 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01101011";

    public static string IMG_ROCK_8001_01001011 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01001011";

    public static string IMG_ROCK_8001_01111000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01111000";

    public static string IMG_ROCK_8001_11010010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11010010";

    public static string IMG_ROCK_8001_01011000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01011000";

    public static string IMG_ROCK_8001_01111010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01111010";

    public static string IMG_ROCK_8001_11010000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11010000";

    public static string IMG_ROCK_8001_01011010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01011010";

    public static string IMG_ROCK_8001_01001000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01001000";

    public static string IMG_ROCK_8001_01101000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01101000";

    public static string IMG_ROCK_8001_01011011 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01011011";

    public static string IMG_ROCK_8001_01111011 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01111011";

    public static string IMG_ROCK_8001_00011110 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00011110";

    public static string IMG_ROCK_8001_00011111 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00011111";

    public static string IMG_ROCK_8001_11010110 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_11010110";

    public static string IMG_ROCK_8001_00001010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00001010";

    public static string IMG_ROCK_8001_00001011 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00001011";

    public static string IMG_ROCK_8001_00011000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00011000";

    public static string IMG_ROCK_8001_00011010 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00011010";

    public static string IMG_ROCK_8001_00001000 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00001000";

    public static string IMG_ROCK_8001_00011011 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_00011011";

    public static string IMG_ROCK_8001_01111110 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01111110";

    public static string IMG_ROCK_8001_01011110 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01011110";

    public static string IMG_ROCK_8001_01011111 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01011111";

    public static string IMG_ROCK_8001_01111111 = "Texture/GameTexture/TextureMap/Rock/Rock8001/Rock_8001_01111111";

    /// <summary>
    /// These names are long and differ in only a few characters. A caller that mistypes a field
    /// name fails to build, whereas a mistyped literal path would still build and name a different
    /// path.
    /// </summary>
    public static string IMG_ROCK_8008_00011110 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00011110";

    public static string IMG_ROCK_8008_00011111 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00011111";

    public static string IMG_ROCK_8008_01111010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01111010";

    public static string IMG_ROCK_8008_01011010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01011010";

    public static string IMG_ROCK_8008_11010000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11010000";

    public static string IMG_ROCK_8008_01011011 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01011011";

    public static string IMG_ROCK_8008_01111011 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01111011";

    public static string IMG_ROCK_8008_01001000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01001000";

    public static string IMG_ROCK_8008_01101000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01101000";

    public static string IMG_ROCK_8008_01001010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01001010";

    public static string IMG_ROCK_8008_01101010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01101010";

    public static string IMG_ROCK_8008_01111000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01111000";

    public static string IMG_ROCK_8008_01011000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01011000";

    public static string IMG_ROCK_8008_11010010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11010010";

    public static string IMG_ROCK_8008_01101011 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01101011";

    public static string IMG_ROCK_8008_01001011 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01001011";

    public static string IMG_ROCK_8008_01111110 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01111110";

    public static string IMG_ROCK_8008_01011110 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01011110";

    public static string IMG_ROCK_8008_01011111 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01011111";

    public static string IMG_ROCK_8008_01111111 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01111111";

    public static string IMG_ROCK_8008_00011010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00011010";

    public static string IMG_ROCK_8008_00011011 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00011011";

    public static string IMG_ROCK_8008_00001000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00001000";

    public static string IMG_ROCK_8008_00001010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00001010";

    public static string IMG_ROCK_8008_00011000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00011000";

    public static string IMG_ROCK_8008_00001011 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00001011";

    public static string IMG_ROCK_8008_11010110 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11010110";

    public static string IMG_ROCK_8008_01000000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01000000";

    public static string IMG_ROCK_8008_01010010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01010010";

    public static string IMG_ROCK_8008_11011000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11011000";

    public static string IMG_ROCK_8008_11111000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11111000";

    public static string IMG_ROCK_8008_00010110 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00010110";

    public static string IMG_ROCK_8008_01010000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01010000";

    public static string IMG_ROCK_8008_11011010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11011010";

    public static string IMG_ROCK_8008_11111010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11111010";

    public static string IMG_ROCK_8008_11111011 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11111011";

    public static string IMG_ROCK_8008_11011011 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11011011";

    public static string IMG_ROCK_8008_01000010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01000010";

    public static string IMG_ROCK_8008_00000000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00000000";

    public static string IMG_ROCK_8008_00010010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00010010";

    public static string IMG_ROCK_8008_01010110 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_01010110";

    public static string IMG_ROCK_8008_11011110 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11011110";

    public static string IMG_ROCK_8008_11111110 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11111110";

    public static string IMG_ROCK_8008_11111111 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11111111";

    public static string IMG_ROCK_8008_11011111 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_11011111";

    public static string IMG_ROCK_8008_00010000 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00010000";

    public static string IMG_ROCK_8008_00000010 = "Texture/GameTexture/TextureMap/Rock/Rock8008/Rock_8008_00000010";

    /// <summary>
    /// Rock8004 opens with suffix 00011010, another folder whose field order differs from its
    /// neighbours'. Find a field by its name, not by its position in the block.
    /// </summary>
    public static string IMG_ROCK_8004_00011010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00011010";

    public static string IMG_ROCK_8004_00001000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00001000";

    public static string IMG_ROCK_8004_00011011 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00011011";

    public static string IMG_ROCK_8004_01111110 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01111110";

    public static string IMG_ROCK_8004_01011110 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01011110";

    public static string IMG_ROCK_8004_01011111 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01011111";

    public static string IMG_ROCK_8004_01111111 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01111111";

    public static string IMG_ROCK_8004_11010110 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11010110";

    public static string IMG_ROCK_8004_00001010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00001010";

    public static string IMG_ROCK_8004_00001011 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00001011";

    public static string IMG_ROCK_8004_00011000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00011000";

    public static string IMG_ROCK_8004_01111010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01111010";

    public static string IMG_ROCK_8004_11010000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11010000";

    public static string IMG_ROCK_8004_01011010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01011010";

    public static string IMG_ROCK_8004_01001000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01001000";

    public static string IMG_ROCK_8004_01101000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01101000";

    public static string IMG_ROCK_8004_01011011 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01011011";

    public static string IMG_ROCK_8004_01111011 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01111011";

    public static string IMG_ROCK_8004_00011110 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00011110";

    public static string IMG_ROCK_8004_00011111 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00011111";

    public static string IMG_ROCK_8004_01001010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01001010";

    public static string IMG_ROCK_8004_01101010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01101010";

    public static string IMG_ROCK_8004_01101011 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01101011";

    public static string IMG_ROCK_8004_01001011 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01001011";

    public static string IMG_ROCK_8004_01111000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01111000";

    public static string IMG_ROCK_8004_11010010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11010010";

    public static string IMG_ROCK_8004_01011000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01011000";

    public static string IMG_ROCK_8004_01010110 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01010110";

    public static string IMG_ROCK_8004_00000000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00000000";

    public static string IMG_ROCK_8004_00010010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00010010";

    public static string IMG_ROCK_8004_00010000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00010000";

    public static string IMG_ROCK_8004_00000010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00000010";

    public static string IMG_ROCK_8004_11011110 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11011110";

    public static string IMG_ROCK_8004_11111110 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11111110";

    public static string IMG_ROCK_8004_11111111 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11111111";

    public static string IMG_ROCK_8004_11011111 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11011111";

    public static string IMG_ROCK_8004_00010110 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_00010110";

    public static string IMG_ROCK_8004_01000000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01000000";

    public static string IMG_ROCK_8004_11011000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11011000";

    public static string IMG_ROCK_8004_01010010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01010010";

    public static string IMG_ROCK_8004_11111000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11111000";

    public static string IMG_ROCK_8004_11011010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11011010";

    public static string IMG_ROCK_8004_01010000 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01010000";

    public static string IMG_ROCK_8004_11111010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11111010";

    public static string IMG_ROCK_8004_01000010 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_01000010";

    public static string IMG_ROCK_8004_11111011 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11111011";

    public static string IMG_ROCK_8004_11011011 = "Texture/GameTexture/TextureMap/Rock/Rock8004/Rock_8004_11011011";

    /// <summary>
    /// The suffix is text inside the path, so its leading zeros matter: Rock_8003_00011010 is a
    /// different name from one ending in 11010. Code that builds such a name from a number must pad
    /// it to eight characters.
    /// </summary>
    public static string IMG_ROCK_8003_00011010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00011010";

    public static string IMG_ROCK_8003_00011011 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00011011";

    public static string IMG_ROCK_8003_00001000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00001000";

    public static string IMG_ROCK_8003_01111110 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01111110";

    public static string IMG_ROCK_8003_01011110 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01011110";

    public static string IMG_ROCK_8003_01011111 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01011111";

    public static string IMG_ROCK_8003_01111111 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01111111";

    public static string IMG_ROCK_8003_11010110 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11010110";

    public static string IMG_ROCK_8003_00001010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00001010";

    public static string IMG_ROCK_8003_00011000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00011000";

    public static string IMG_ROCK_8003_00001011 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00001011";

    public static string IMG_ROCK_8003_01111010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01111010";

    public static string IMG_ROCK_8003_01011010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01011010";

    public static string IMG_ROCK_8003_11010000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11010000";

    public static string IMG_ROCK_8003_01011011 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01011011";

    public static string IMG_ROCK_8003_01111011 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01111011";

    public static string IMG_ROCK_8003_01001000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01001000";

    public static string IMG_ROCK_8003_01101000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01101000";

    public static string IMG_ROCK_8003_00011110 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00011110";

    public static string IMG_ROCK_8003_00011111 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00011111";

    public static string IMG_ROCK_8003_01001010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01001010";

    public static string IMG_ROCK_8003_01101010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01101010";

    public static string IMG_ROCK_8003_01111000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01111000";

    public static string IMG_ROCK_8003_01011000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01011000";

    public static string IMG_ROCK_8003_11010010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11010010";

    public static string IMG_ROCK_8003_01101011 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01101011";

    public static string IMG_ROCK_8003_01001011 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01001011";

    public static string IMG_ROCK_8003_01010110 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01010110";

    public static string IMG_ROCK_8003_00000000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00000000";

    public static string IMG_ROCK_8003_00010010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00010010";

    public static string IMG_ROCK_8003_00010000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00010000";

    public static string IMG_ROCK_8003_00000010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00000010";

    public static string IMG_ROCK_8003_11011110 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11011110";

    public static string IMG_ROCK_8003_11111110 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11111110";

    public static string IMG_ROCK_8003_11111111 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11111111";

    public static string IMG_ROCK_8003_11011111 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11011111";

    public static string IMG_ROCK_8003_00010110 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_00010110";

    public static string IMG_ROCK_8003_01000000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01000000";

    public static string IMG_ROCK_8003_01010010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01010010";

    public static string IMG_ROCK_8003_11011000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11011000";

    public static string IMG_ROCK_8003_11111000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11111000";

    public static string IMG_ROCK_8003_01010000 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01010000";

    public static string IMG_ROCK_8003_11011010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11011010";

    public static string IMG_ROCK_8003_11111010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11111010";

    public static string IMG_ROCK_8003_11111011 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11111011";

    public static string IMG_ROCK_8003_11011011 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_11011011";

    public static string IMG_ROCK_8003_01000010 = "Texture/GameTexture/TextureMap/Rock/Rock8003/Rock_8003_01000010";

    /// <summary>
    /// In Rock8002, as elsewhere, the field name separates id and suffix with underscores exactly
    /// as the file name does. IMG_ROCK_8002_11010110 maps to Rock_8002_11010110.
    /// </summary>
    public static string IMG_ROCK_8002_11010110 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11010110";

    public static string IMG_ROCK_8002_00001011 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00001011";

    public static string IMG_ROCK_8002_00011000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00011000";

    public static string IMG_ROCK_8002_00001010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00001010";

    public static string IMG_ROCK_8002_00001000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00001000";

    public static string IMG_ROCK_8002_00011011 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00011011";

    public static string IMG_ROCK_8002_00011010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00011010";

    public static string IMG_ROCK_8002_01111111 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01111111";

    public static string IMG_ROCK_8002_01011111 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01011111";

    public static string IMG_ROCK_8002_01011110 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01011110";

    public static string IMG_ROCK_8002_01111110 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01111110";

    public static string IMG_ROCK_8002_01001011 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01001011";

    public static string IMG_ROCK_8002_01101011 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01101011";

    public static string IMG_ROCK_8002_11010010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11010010";

    public static string IMG_ROCK_8002_01011000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01011000";

    public static string IMG_ROCK_8002_01111000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01111000";

    public static string IMG_ROCK_8002_01101010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01101010";

    public static string IMG_ROCK_8002_01001010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01001010";

    public static string IMG_ROCK_8002_01101000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01101000";

    public static string IMG_ROCK_8002_01001000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01001000";

    public static string IMG_ROCK_8002_01111011 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01111011";

    public static string IMG_ROCK_8002_01011011 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01011011";

    public static string IMG_ROCK_8002_11010000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11010000";

    public static string IMG_ROCK_8002_01011010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01011010";

    public static string IMG_ROCK_8002_01111010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01111010";

    public static string IMG_ROCK_8002_00011111 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00011111";

    public static string IMG_ROCK_8002_00011110 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00011110";

    public static string IMG_ROCK_8002_00000010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00000010";

    public static string IMG_ROCK_8002_00010000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00010000";

    public static string IMG_ROCK_8002_11011111 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11011111";

    public static string IMG_ROCK_8002_11111111 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11111111";

    public static string IMG_ROCK_8002_11111110 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11111110";

    public static string IMG_ROCK_8002_11011110 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11011110";

    public static string IMG_ROCK_8002_01010110 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01010110";

    public static string IMG_ROCK_8002_00010010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00010010";

    public static string IMG_ROCK_8002_00000000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00000000";

    public static string IMG_ROCK_8002_01000010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01000010";

    public static string IMG_ROCK_8002_11011011 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11011011";

    public static string IMG_ROCK_8002_11111011 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11111011";

    public static string IMG_ROCK_8002_11111010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11111010";

    public static string IMG_ROCK_8002_11011010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11011010";

    public static string IMG_ROCK_8002_01010000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01010000";

    public static string IMG_ROCK_8002_00010110 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_00010110";

    public static string IMG_ROCK_8002_11111000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11111000";

    public static string IMG_ROCK_8002_11011000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_11011000";

    public static string IMG_ROCK_8002_01010010 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01010010";

    public static string IMG_ROCK_8002_01000000 = "Texture/GameTexture/TextureMap/Rock/Rock8002/Rock_8002_01000000";

    /// <summary>
    /// Rock8005 is the last rock folder. After its 47 entries the region moves to TexturePack
    /// textures, which are named by item number instead of by suffix.
    /// </summary>
    public static string IMG_ROCK_8005_11010110 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11010110";

    public static string IMG_ROCK_8005_00011000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00011000";

    public static string IMG_ROCK_8005_00001011 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00001011";

    public static string IMG_ROCK_8005_00001010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00001010";

    public static string IMG_ROCK_8005_00011011 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00011011";

    public static string IMG_ROCK_8005_00001000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00001000";

    public static string IMG_ROCK_8005_00011010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00011010";

    public static string IMG_ROCK_8005_01111111 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01111111";

    public static string IMG_ROCK_8005_01011111 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01011111";

    public static string IMG_ROCK_8005_01011110 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01011110";

    public static string IMG_ROCK_8005_01111110 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01111110";

    public static string IMG_ROCK_8005_01011000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01011000";

    public static string IMG_ROCK_8005_11010010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11010010";

    public static string IMG_ROCK_8005_01111000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01111000";

    public static string IMG_ROCK_8005_01001011 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01001011";

    public static string IMG_ROCK_8005_01101011 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01101011";

    public static string IMG_ROCK_8005_01101010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01101010";

    public static string IMG_ROCK_8005_01001010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01001010";

    public static string IMG_ROCK_8005_01111011 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01111011";

    public static string IMG_ROCK_8005_01011011 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01011011";

    public static string IMG_ROCK_8005_01101000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01101000";

    public static string IMG_ROCK_8005_01001000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01001000";

    public static string IMG_ROCK_8005_01011010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01011010";

    public static string IMG_ROCK_8005_11010000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11010000";

    public static string IMG_ROCK_8005_01111010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01111010";

    public static string IMG_ROCK_8005_00011111 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00011111";

    public static string IMG_ROCK_8005_00011110 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00011110";

    public static string IMG_ROCK_8005_00000010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00000010";

    public static string IMG_ROCK_8005_00010000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00010000";

    public static string IMG_ROCK_8005_11011111 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11011111";

    public static string IMG_ROCK_8005_11111111 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11111111";

    public static string IMG_ROCK_8005_11111110 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11111110";

    public static string IMG_ROCK_8005_11011110 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11011110";

    public static string IMG_ROCK_8005_01010110 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01010110";

    public static string IMG_ROCK_8005_00010010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00010010";

    public static string IMG_ROCK_8005_00000000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00000000";

    public static string IMG_ROCK_8005_11011011 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11011011";

    public static string IMG_ROCK_8005_11111011 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11111011";

    public static string IMG_ROCK_8005_01000010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01000010";

    public static string IMG_ROCK_8005_11111010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11111010";

    public static string IMG_ROCK_8005_01010000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01010000";

    public static string IMG_ROCK_8005_11011010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11011010";

    public static string IMG_ROCK_8005_00010110 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_00010110";

    public static string IMG_ROCK_8005_11111000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11111000";

    public static string IMG_ROCK_8005_01010010 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01010010";

    public static string IMG_ROCK_8005_11011000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_11011000";

    public static string IMG_ROCK_8005_01000000 = "Texture/GameTexture/TextureMap/Rock/Rock8005/Rock_8005_01000000";

    /// <summary>
    /// TexturePack textures use four-digit numbers grouped by folder: Shield, RawMaterial, Weapon,
    /// Food, Pack_Facility, Equipment and Pack_Wall. Shield 2001 also appears as P_Shield_2001
    /// under IconPlayer and as M_Shield_2001 under IconMap. That makes three separate files for one
    /// number, chosen through the field prefix.
    /// </summary>
    public static string IMG_SHIELD_2001 = "Texture/GameTexture/TexturePack/Shield/Shield_2001";

    /// <summary>
    /// Eighteen RawMaterial textures cover two runs, 4001 to 4009 and 4101 to 4109, declared in
    /// mixed order. The hundreds digit in the field name shows which run a field belongs to.
    /// </summary>
    public static string IMG_RAWMATERIAL_4009 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4009";

    public static string IMG_RAWMATERIAL_4008 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4008";

    public static string IMG_RAWMATERIAL_4109 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4109";

    public static string IMG_RAWMATERIAL_4108 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4108";

    public static string IMG_RAWMATERIAL_4103 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4103";

    public static string IMG_RAWMATERIAL_4102 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4102";

    public static string IMG_RAWMATERIAL_4101 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4101";

    public static string IMG_RAWMATERIAL_4105 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4105";

    public static string IMG_RAWMATERIAL_4104 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4104";

    public static string IMG_RAWMATERIAL_4106 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4106";

    public static string IMG_RAWMATERIAL_4107 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4107";

    public static string IMG_RAWMATERIAL_4001 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4001";

    public static string IMG_RAWMATERIAL_4003 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4003";

    public static string IMG_RAWMATERIAL_4002 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4002";

    public static string IMG_RAWMATERIAL_4006 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4006";

    public static string IMG_RAWMATERIAL_4007 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4007";

    public static string IMG_RAWMATERIAL_4005 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4005";

    public static string IMG_RAWMATERIAL_4004 = "Texture/GameTexture/TexturePack/RawMaterial/RawMaterial_4004";

    /// <summary>
    /// M_Wall_60046 sits in the RawMaterial folder rather than a wall folder. Its number has five
    /// digits, unlike the four-digit numbers around it, and its path is kept as written.
    /// </summary>
    public static string IMG_M_WALL_60046 = "Texture/GameTexture/TexturePack/RawMaterial/M_Wall_60046";

    /// <summary>
    /// Several Weapon names share digits. Weapon_1003 and Weapon___1003 (with three underscores)
    /// are distinct files, as are Weapon_1004, Weapon___1004, Weapon_10041 and Weapon_10011. The
    /// field names copy the underscores, so IMG_WEAPON___1003 and IMG_WEAPON_1003 are different
    /// fields with different paths.
    /// </summary>
    public static string IMG_WEAPON___1003 = "Texture/GameTexture/TexturePack/Weapon/Weapon___1003";

    public static string IMG_WEAPON_10011 = "Texture/GameTexture/TexturePack/Weapon/Weapon_10011";

    public static string IMG_WEAPON___1004 = "Texture/GameTexture/TexturePack/Weapon/Weapon___1004";

    /// <summary>
    /// Diwweapon1 to Diwweapon3 and WeaponEEEEE1 to WeaponEEEEE4 share the Weapon folder with the
    /// numbered weapons. Their names are kept exactly as the files are named.
    /// </summary>
    public static string IMG_DIWWEAPON2 = "Texture/GameTexture/TexturePack/Weapon/Diwweapon2";

    public static string IMG_DIWWEAPON3 = "Texture/GameTexture/TexturePack/Weapon/Diwweapon3";

    public static string IMG_DIWWEAPON1 = "Texture/GameTexture/TexturePack/Weapon/Diwweapon1";

    public static string IMG_WEAPON_1004 = "Texture/GameTexture/TexturePack/Weapon/Weapon_1004";

    public static string IMG_WEAPON_10041 = "Texture/GameTexture/TexturePack/Weapon/Weapon_10041";

    public static string IMG_WEAPON_1005 = "Texture/GameTexture/TexturePack/Weapon/Weapon_1005";

    public static string IMG_WEAPONEEEEE4 = "Texture/GameTexture/TexturePack/Weapon/WeaponEEEEE4";

    public static string IMG_WEAPON_1002 = "Texture/GameTexture/TexturePack/Weapon/Weapon_1002";

    public static string IMG_WEAPON_1003 = "Texture/GameTexture/TexturePack/Weapon/Weapon_1003";

    public static string IMG_WEAPONEEEEE1 = "Texture/GameTexture/TexturePack/Weapon/WeaponEEEEE1";

    public static string IMG_WEAPONEEEEE3 = "Texture/GameTexture/TexturePack/Weapon/WeaponEEEEE3";

    public static string IMG_WEAPON_1001 = "Texture/GameTexture/TexturePack/Weapon/Weapon_1001";

    public static string IMG_WEAPONEEEEE2 = "Texture/GameTexture/TexturePack/Weapon/WeaponEEEEE2";

    /// <summary>
    /// Food_5001 to Food_5003 sit in TexturePack/Food and are declared in the order 5001, 5003,
    /// 5002. An atlas for this folder is declared separately as ATLAS_PACK_FOOD.
    /// </summary>
    public static string IMG_FOOD_5001 = "Texture/GameTexture/TexturePack/Food/Food_5001";

    public static string IMG_FOOD_5003 = "Texture/GameTexture/TexturePack/Food/Food_5003";

    public static string IMG_FOOD_5002 = "Texture/GameTexture/TexturePack/Food/Food_5002";

    public static string IMG_PACK_FACILITY_8001 = "Texture/GameTexture/TexturePack/Pack_Facility/Pack_Facility_8001";

    /// <summary>
    /// Equip_3001 to Equip_3004 in TexturePack/Equipment share their numbers with Person_Equip_3001
    /// to 3004 under TexturePerson/Equipment and M_Equip_3001 to 3004 under IconMap/Equipment. To
    /// choose a variant for a number, choose the prefix: IMG_EQUIP_, IMG_PERSON_EQUIP_ or
    /// IMG_M_EQUIP_.
    /// </summary>
    public static string IMG_EQUIP_3004 = "Texture/GameTexture/TexturePack/Equipment/Equip_3004";

    public static string IMG_EQUIP_3003 = "Texture/GameTexture/TexturePack/Equipment/Equip_3003";

    public static string IMG_EQUIP_3002 = "Texture/GameTexture/TexturePack/Equipment/Equip_3002";

    public static string IMG_EQUIP_3001 = "Texture/GameTexture/TexturePack/Equipment/Equip_3001";

    /// <summary>
    /// Pack_Wall textures are declared for wall ids 7001, 7002 and 7004 in TexturePack/Pack_Wall.
    /// There is one file per id, unlike the 47-file folders under TextureMap/Wall.
    /// </summary>
    public static string IMG_PACK_WALL_7002 = "Texture/GameTexture/TexturePack/Pack_Wall/Pack_Wall_7002";

    public static string IMG_PACK_WALL_7001 = "Texture/GameTexture/TexturePack/Pack_Wall/Pack_Wall_7001";

    public static string IMG_PACK_WALL_7004 = "Texture/GameTexture/TexturePack/Pack_Wall/Pack_Wall_7004";

    /// <summary>
    /// Map/Temp holds loose textures: WallShadow, Wall, Wall_6001, Wall_6002, Rock_1001 and two
    /// sprites. IMG_WALLSHADOW here is a single file. It is not part of the Map/WallShadow folder
    /// of suffixed textures declared further down, even though those field names begin the same
    /// way.
    /// </summary>
    public static string IMG_WALLSHADOW = "Texture/GameTexture/Map/Temp/WallShadow";

    /// <summary>
    /// Wall_6001 and Wall_6002 use the 6000 range, which also appears as P_Wall_ files under
    /// IconPlayer and M_Wall_ files under IconMap. These two Temp files carry no P_ or M_ prefix.
    /// </summary>
    public static string IMG_WALL_6002 = "Texture/GameTexture/Map/Temp/Wall_6002";

    /// <summary>
    /// Sprite_0027 and Sprite_0028 sit in Map/Temp, while Sprite_0026 and Sprite_0001 sit at the
    /// Texture/ root. The sprite numbers alone do not show the folder.
    /// </summary>
    public static string IMG_SPRITE_0027 = "Texture/GameTexture/Map/Temp/Sprite_0027";

    public static string IMG_WALL_6001 = "Texture/GameTexture/Map/Temp/Wall_6001";

    public static string IMG_ROCK_1001 = "Texture/GameTexture/Map/Temp/Rock_1001";

    public static string IMG_SPRITE_0028 = "Texture/GameTexture/Map/Temp/Sprite_0028";

    public static string IMG_WALL = "Texture/GameTexture/Map/Temp/Wall";

    /// <summary>
    /// Map/Ground holds Ground_0 to Ground_9 in mixed order, plus TestGround, TestGroundBig and
    /// TestGroundBig0. The atlas region declares three related but separate paths:
    /// ATLAS_MAP_GROUND, ATLAS_GROUND and ATLAS_TESTGROUND.
    /// </summary>
    public static string IMG_TESTGROUNDBIG = "Texture/GameTexture/Map/Ground/TestGroundBig";

    public static string IMG_GROUND_8 = "Texture/GameTexture/Map/Ground/Ground_8";

    public static string IMG_GROUND_9 = "Texture/GameTexture/Map/Ground/Ground_9";

    public static string IMG_TESTGROUNDBIG0 = "Texture/GameTexture/Map/Ground/TestGroundBig0";

    public static string IMG_GROUND_2 = "Texture/GameTexture/Map/Ground/Ground_2";

    public static string IMG_GROUND_3 = "Texture/GameTexture/Map/Ground/Ground_3";

    public static string IMG_TESTGROUND = "Texture/GameTexture/Map/Ground/TestGround";

    public static string IMG_GROUND_1 = "Texture/GameTexture/Map/Ground/Ground_1";

    public static string IMG_GROUND_0 = "Texture/GameTexture/Map/Ground/Ground_0";

    public static string IMG_GROUND_4 = "Texture/GameTexture/Map/Ground/Ground_4";

    public static string IMG_GROUND_5 = "Texture/GameTexture/Map/Ground/Ground_5";

    public static string IMG_GROUND_7 = "Texture/GameTexture/Map/Ground/Ground_7";

    public static string IMG_GROUND_6 = "Texture/GameTexture/Map/Ground/Ground_6";

    /// <summary>
    /// The 159 RockShadow textures in Map/RockShadow are named RockShadow_&lt;suffix&gt;, with an
    /// eight-character suffix and no id, so there is one folder rather than one per rock id. The
    /// suffixes are a different collection from the TextureMap ones: values such as 10000010 and
    /// 11000110 appear here but among no wall or rock suffixes.
    /// </summary>
    public static string IMG_ROCKSHADOW_11000110 = "Texture/GameTexture/Map/RockShadow/RockShadow_11000110";

    public static string IMG_ROCKSHADOW_01101100 = "Texture/GameTexture/Map/RockShadow/RockShadow_01101100";

    public static string IMG_ROCKSHADOW_11100110 = "Texture/GameTexture/Map/RockShadow/RockShadow_11100110";

    public static string IMG_ROCKSHADOW_11010101 = "Texture/GameTexture/Map/RockShadow/RockShadow_11010101";

    public static string IMG_ROCKSHADOW_11110101 = "Texture/GameTexture/Map/RockShadow/RockShadow_11110101";

    public static string IMG_ROCKSHADOW_11110100 = "Texture/GameTexture/Map/RockShadow/RockShadow_11110100";

    public static string IMG_ROCKSHADOW_11010100 = "Texture/GameTexture/Map/RockShadow/RockShadow_11010100";

    public static string IMG_ROCKSHADOW_01101101 = "Texture/GameTexture/Map/RockShadow/RockShadow_01101101";

    public static string IMG_ROCKSHADOW_11100111 = "Texture/GameTexture/Map/RockShadow/RockShadow_11100111";

    public static string IMG_ROCKSHADOW_11000111 = "Texture/GameTexture/Map/RockShadow/RockShadow_11000111";

    public static string IMG_ROCKSHADOW_10010001 = "Texture/GameTexture/Map/RockShadow/RockShadow_10010001";

    public static string IMG_ROCKSHADOW_10110001 = "Texture/GameTexture/Map/RockShadow/RockShadow_10110001";

    public static string IMG_ROCKSHADOW_10000010 = "Texture/GameTexture/Map/RockShadow/RockShadow_10000010";

    /// <summary>
    /// IMG_ROCKSHADOW_00001000 shares its suffix with wall and rock textures such as
    /// IMG_WALL_7005_00001000. They live in different folders and the shadow path has no id, so a
    /// suffix alone does not pick a unique file across families.
    /// </summary>
    public static string IMG_ROCKSHADOW_00001000 = "Texture/GameTexture/Map/RockShadow/RockShadow_00001000";

    public static string IMG_ROCKSHADOW_10100010 = "Texture/GameTexture/Map/RockShadow/RockShadow_10100010";

    public static string IMG_ROCKSHADOW_00101000 = "Texture/GameTexture/Map/RockShadow/RockShadow_00101000";

    public static string IMG_ROCKSHADOW_10100011 = "Texture/GameTexture/Map/RockShadow/RockShadow_10100011";

    public static string IMG_ROCKSHADOW_00101001 = "Texture/GameTexture/Map/RockShadow/RockShadow_00101001";

    public static string IMG_ROCKSHADOW_10000011 = "Texture/GameTexture/Map/RockShadow/RockShadow_10000011";

    public static string IMG_ROCKSHADOW_00001001 = "Texture/GameTexture/Map/RockShadow/RockShadow_00001001";

    public static string IMG_ROCKSHADOW_10110000 = "Texture/GameTexture/Map/RockShadow/RockShadow_10110000";

    public static string IMG_ROCKSHADOW_10010000 = "Texture/GameTexture/Map/RockShadow/RockShadow_10010000";

    public static string IMG_ROCKSHADOW_00111000 = "Texture/GameTexture/Map/RockShadow/RockShadow_00111000";

    public static string IMG_ROCKSHADOW_00011000 = "Texture/GameTexture/Map/RockShadow/RockShadow_00011000";

    public static string IMG_ROCKSHADOW_10100001 = "Texture/GameTexture/Map/RockShadow/RockShadow_10100001";

    public static string IMG_ROCKSHADOW_00101011 = "Texture/GameTexture/Map/RockShadow/RockShadow_00101011";

    public static string IMG_ROCKSHADOW_10000001 = "Texture/GameTexture/Map/RockShadow/RockShadow_10000001";

    public static string IMG_ROCKSHADOW_00001011 = "Texture/GameTexture/Map/RockShadow/RockShadow_00001011";

    public static string IMG_ROCKSHADOW_10000000 = "Texture/GameTexture/Map/RockShadow/RockShadow_10000000";

    public static string IMG_ROCKSHADOW_10100000 = "Texture/GameTexture/Map/RockShadow/RockShadow_10100000";

    public static string IMG_ROCKSHADOW_00011001 = "Texture/GameTexture/Map/RockShadow/RockShadow_00011001";

    public static string IMG_ROCKSHADOW_00111001 = "Texture/GameTexture/Map/RockShadow/RockShadow_00111001";

    public static string IMG_ROCKSHADOW_01101111 = "Texture/GameTexture/Map/RockShadow/RockShadow_01101111";

    public static string IMG_ROCKSHADOW_11100101 = "Texture/GameTexture/Map/RockShadow/RockShadow_11100101";

    public static string IMG_ROCKSHADOW_11000101 = "Texture/GameTexture/Map/RockShadow/RockShadow_11000101";

    public static string IMG_ROCKSHADOW_11110110 = "Texture/GameTexture/Map/RockShadow/RockShadow_11110110";

    public static string IMG_ROCKSHADOW_11010110 = "Texture/GameTexture/Map/RockShadow/RockShadow_11010110";

    public static string IMG_ROCKSHADOW_11010111 = "Texture/GameTexture/Map/RockShadow/RockShadow_11010111";

    public static string IMG_ROCKSHADOW_11110111 = "Texture/GameTexture/Map/RockShadow/RockShadow_11110111";

    public static string IMG_ROCKSHADOW_11000100 = "Texture/GameTexture/Map/RockShadow/RockShadow_11000100";

    public static string IMG_ROCKSHADOW_11100100 = "Texture/GameTexture/Map/RockShadow/RockShadow_11100100";

    public static string IMG_ROCKSHADOW_00001100 = "Texture/GameTexture/Map/RockShadow/RockShadow_00001100";

    public static string IMG_ROCKSHADOW_10000110 = "Texture/GameTexture/Map/RockShadow/RockShadow_10000110";

    public static string IMG_ROCKSHADOW_00101100 = "Texture/GameTexture/Map/RockShadow/RockShadow_00101100";

    public static string IMG_ROCKSHADOW_10100110 = "Texture/GameTexture/Map/RockShadow/RockShadow_10100110";

    public static string IMG_ROCKSHADOW_10010101 = "Texture/GameTexture/Map/RockShadow/RockShadow_10010101";

    public static string IMG_ROCKSHADOW_00011111 = "Texture/GameTexture/Map/RockShadow/RockShadow_00011111";

    public static string IMG_ROCKSHADOW_10110101 = "Texture/GameTexture/Map/RockShadow/RockShadow_10110101";

    public static string IMG_ROCKSHADOW_00111111 = "Texture/GameTexture/Map/RockShadow/RockShadow_00111111";

    public static string IMG_ROCKSHADOW_10110100 = "Texture/GameTexture/Map/RockShadow/RockShadow_10110100";

    public static string IMG_ROCKSHADOW_10010100 = "Texture/GameTexture/Map/RockShadow/RockShadow_10010100";

    public static string IMG_ROCKSHADOW_00101101 = "Texture/GameTexture/Map/RockShadow/RockShadow_00101101";

    public static string IMG_ROCKSHADOW_10100111 = "Texture/GameTexture/Map/RockShadow/RockShadow_10100111";

    public static string IMG_ROCKSHADOW_00001101 = "Texture/GameTexture/Map/RockShadow/RockShadow_00001101";

    public static string IMG_ROCKSHADOW_10000111 = "Texture/GameTexture/Map/RockShadow/RockShadow_10000111";

    public static string IMG_ROCKSHADOW_11010001 = "Texture/GameTexture/Map/RockShadow/RockShadow_11010001";

    public static string IMG_ROCKSHADOW_11110001 = "Texture/GameTexture/Map/RockShadow/RockShadow_11110001";

    public static string IMG_ROCKSHADOW_11000010 = "Texture/GameTexture/Map/RockShadow/RockShadow_11000010";

    public static string IMG_ROCKSHADOW_11100010 = "Texture/GameTexture/Map/RockShadow/RockShadow_11100010";

    public static string IMG_ROCKSHADOW_01101000 = "Texture/GameTexture/Map/RockShadow/RockShadow_01101000";

    public static string IMG_ROCKSHADOW_11100011 = "Texture/GameTexture/Map/RockShadow/RockShadow_11100011";

    public static string IMG_ROCKSHADOW_01101001 = "Texture/GameTexture/Map/RockShadow/RockShadow_01101001";

    public static string IMG_ROCKSHADOW_11000011 = "Texture/GameTexture/Map/RockShadow/RockShadow_11000011";

    public static string IMG_ROCKSHADOW_11110000 = "Texture/GameTexture/Map/RockShadow/RockShadow_11110000";

    public static string IMG_ROCKSHADOW_11010000 = "Texture/GameTexture/Map/RockShadow/RockShadow_11010000";

    public static string IMG_ROCKSHADOW_11100001 = "Texture/GameTexture/Map/RockShadow/RockShadow_11100001";

    public static string IMG_ROCKSHADOW_01101011 = "Texture/GameTexture/Map/RockShadow/RockShadow_01101011";

    public static string IMG_ROCKSHADOW_11000001 = "Texture/GameTexture/Map/RockShadow/RockShadow_11000001";

    public static string IMG_ROCKSHADOW_11000000 = "Texture/GameTexture/Map/RockShadow/RockShadow_11000000";

    public static string IMG_ROCKSHADOW_11100000 = "Texture/GameTexture/Map/RockShadow/RockShadow_11100000";

    public static string IMG_ROCKSHADOW_00101111 = "Texture/GameTexture/Map/RockShadow/RockShadow_00101111";

    public static string IMG_ROCKSHADOW_00001111 = "Texture/GameTexture/Map/RockShadow/RockShadow_00001111";

    public static string IMG_ROCKSHADOW_10000101 = "Texture/GameTexture/Map/RockShadow/RockShadow_10000101";

    public static string IMG_ROCKSHADOW_10110110 = "Texture/GameTexture/Map/RockShadow/RockShadow_10110110";

    public static string IMG_ROCKSHADOW_00111100 = "Texture/GameTexture/Map/RockShadow/RockShadow_00111100";

    public static string IMG_ROCKSHADOW_10010110 = "Texture/GameTexture/Map/RockShadow/RockShadow_10010110";

    public static string IMG_ROCKSHADOW_00011100 = "Texture/GameTexture/Map/RockShadow/RockShadow_00011100";

    public static string IMG_ROCKSHADOW_10010111 = "Texture/GameTexture/Map/RockShadow/RockShadow_10010111";

    public static string IMG_ROCKSHADOW_00011101 = "Texture/GameTexture/Map/RockShadow/RockShadow_00011101";

    public static string IMG_ROCKSHADOW_10110111 = "Texture/GameTexture/Map/RockShadow/RockShadow_10110111";

    public static string IMG_ROCKSHADOW_00111101 = "Texture/GameTexture/Map/RockShadow/RockShadow_00111101";

    public static string IMG_ROCKSHADOW_10000100 = "Texture/GameTexture/Map/RockShadow/RockShadow_10000100";

    public static string IMG_ROCKSHADOW_10100100 = "Texture/GameTexture/Map/RockShadow/RockShadow_10100100";

    public static string IMG_ROCKSHADOW_10011000 = "Texture/GameTexture/Map/RockShadow/RockShadow_10011000";

    public static string IMG_ROCKSHADOW_10111000 = "Texture/GameTexture/Map/RockShadow/RockShadow_10111000";

    public static string IMG_ROCKSHADOW_10001011 = "Texture/GameTexture/Map/RockShadow/RockShadow_10001011";

    public static string IMG_ROCKSHADOW_00000001 = "Texture/GameTexture/Map/RockShadow/RockShadow_00000001";

    public static string IMG_ROCKSHADOW_10101011 = "Texture/GameTexture/Map/RockShadow/RockShadow_10101011";

    public static string IMG_ROCKSHADOW_00100001 = "Texture/GameTexture/Map/RockShadow/RockShadow_00100001";

    public static string IMG_ROCKSHADOW_00100000 = "Texture/GameTexture/Map/RockShadow/RockShadow_00100000";

    public static string IMG_ROCKSHADOW_00000000 = "Texture/GameTexture/Map/RockShadow/RockShadow_00000000";

    public static string IMG_ROCKSHADOW_10111001 = "Texture/GameTexture/Map/RockShadow/RockShadow_10111001";

    public static string IMG_ROCKSHADOW_10011001 = "Texture/GameTexture/Map/RockShadow/RockShadow_10011001";

    public static string IMG_ROCKSHADOW_01000101 = "Texture/GameTexture/Map/RockShadow/RockShadow_01000101";

    public static string IMG_ROCKSHADOW_01100101 = "Texture/GameTexture/Map/RockShadow/RockShadow_01100101";

    public static string IMG_ROCKSHADOW_11101111 = "Texture/GameTexture/Map/RockShadow/RockShadow_11101111";

    public static string IMG_ROCKSHADOW_11111100 = "Texture/GameTexture/Map/RockShadow/RockShadow_11111100";

    public static string IMG_ROCKSHADOW_11111101 = "Texture/GameTexture/Map/RockShadow/RockShadow_11111101";

    public static string IMG_ROCKSHADOW_01100100 = "Texture/GameTexture/Map/RockShadow/RockShadow_01100100";

    public static string IMG_ROCKSHADOW_01000100 = "Texture/GameTexture/Map/RockShadow/RockShadow_01000100";

    public static string IMG_ROCKSHADOW_01100110 = "Texture/GameTexture/Map/RockShadow/RockShadow_01100110";

    public static string IMG_ROCKSHADOW_11101100 = "Texture/GameTexture/Map/RockShadow/RockShadow_11101100";

    public static string IMG_ROCKSHADOW_01000110 = "Texture/GameTexture/Map/RockShadow/RockShadow_01000110";

    public static string IMG_ROCKSHADOW_01000111 = "Texture/GameTexture/Map/RockShadow/RockShadow_01000111";

    public static string IMG_ROCKSHADOW_01100111 = "Texture/GameTexture/Map/RockShadow/RockShadow_01100111";

    public static string IMG_ROCKSHADOW_11101101 = "Texture/GameTexture/Map/RockShadow/RockShadow_11101101";

    public static string IMG_ROCKSHADOW_00110001 = "Texture/GameTexture/Map/RockShadow/RockShadow_00110001";

    public static string IMG_ROCKSHADOW_00010001 = "Texture/GameTexture/Map/RockShadow/RockShadow_00010001";

    public static string IMG_ROCKSHADOW_10101000 = "Texture/GameTexture/Map/RockShadow/RockShadow_10101000";

    public static string IMG_ROCKSHADOW_00100010 = "Texture/GameTexture/Map/RockShadow/RockShadow_00100010";

    public static string IMG_ROCKSHADOW_10001000 = "Texture/GameTexture/Map/RockShadow/RockShadow_10001000";

    public static string IMG_ROCKSHADOW_00000010 = "Texture/GameTexture/Map/RockShadow/RockShadow_00000010";

    public static string IMG_ROCKSHADOW_10001001 = "Texture/GameTexture/Map/RockShadow/RockShadow_10001001";

    public static string IMG_ROCKSHADOW_00000011 = "Texture/GameTexture/Map/RockShadow/RockShadow_00000011";

    public static string IMG_ROCKSHADOW_10101001 = "Texture/GameTexture/Map/RockShadow/RockShadow_10101001";

    public static string IMG_ROCKSHADOW_00100011 = "Texture/GameTexture/Map/RockShadow/RockShadow_00100011";

    public static string IMG_ROCKSHADOW_00010000 = "Texture/GameTexture/Map/RockShadow/RockShadow_00010000";

    public static string IMG_ROCKSHADOW_00110000 = "Texture/GameTexture/Map/RockShadow/RockShadow_00110000";

    public static string IMG_ROCKSHADOW_11111000 = "Texture/GameTexture/Map/RockShadow/RockShadow_11111000";

    public static string IMG_ROCKSHADOW_01000001 = "Texture/GameTexture/Map/RockShadow/RockShadow_01000001";

    public static string IMG_ROCKSHADOW_11101011 = "Texture/GameTexture/Map/RockShadow/RockShadow_11101011";

    public static string IMG_ROCKSHADOW_01100001 = "Texture/GameTexture/Map/RockShadow/RockShadow_01100001";

    public static string IMG_ROCKSHADOW_01100000 = "Texture/GameTexture/Map/RockShadow/RockShadow_01100000";

    public static string IMG_ROCKSHADOW_01000000 = "Texture/GameTexture/Map/RockShadow/RockShadow_01000000";

    public static string IMG_ROCKSHADOW_11111001 = "Texture/GameTexture/Map/RockShadow/RockShadow_11111001";

    public static string IMG_ROCKSHADOW_00000101 = "Texture/GameTexture/Map/RockShadow/RockShadow_00000101";

    public static string IMG_ROCKSHADOW_10001111 = "Texture/GameTexture/Map/RockShadow/RockShadow_10001111";

    public static string IMG_ROCKSHADOW_00100101 = "Texture/GameTexture/Map/RockShadow/RockShadow_00100101";

    public static string IMG_ROCKSHADOW_10101111 = "Texture/GameTexture/Map/RockShadow/RockShadow_10101111";

    public static string IMG_ROCKSHADOW_10011100 = "Texture/GameTexture/Map/RockShadow/RockShadow_10011100";

    public static string IMG_ROCKSHADOW_00010110 = "Texture/GameTexture/Map/RockShadow/RockShadow_00010110";

    public static string IMG_ROCKSHADOW_10111100 = "Texture/GameTexture/Map/RockShadow/RockShadow_10111100";

    public static string IMG_ROCKSHADOW_00110110 = "Texture/GameTexture/Map/RockShadow/RockShadow_00110110";

    public static string IMG_ROCKSHADOW_10111101 = "Texture/GameTexture/Map/RockShadow/RockShadow_10111101";

    public static string IMG_ROCKSHADOW_00110111 = "Texture/GameTexture/Map/RockShadow/RockShadow_00110111";

    public static string IMG_ROCKSHADOW_10011101 = "Texture/GameTexture/Map/RockShadow/RockShadow_10011101";

    public static string IMG_ROCKSHADOW_00010111 = "Texture/GameTexture/Map/RockShadow/RockShadow_00010111";

    public static string IMG_ROCKSHADOW_00100100 = "Texture/GameTexture/Map/RockShadow/RockShadow_00100100";

    public static string IMG_ROCKSHADOW_00000100 = "Texture/GameTexture/Map/RockShadow/RockShadow_00000100";

    public static string IMG_ROCKSHADOW_00100110 = "Texture/GameTexture/Map/RockShadow/RockShadow_00100110";

    public static string IMG_ROCKSHADOW_10101100 = "Texture/GameTexture/Map/RockShadow/RockShadow_10101100";

    public static string IMG_ROCKSHADOW_00000110 = "Texture/GameTexture/Map/RockShadow/RockShadow_00000110";

    public static string IMG_ROCKSHADOW_10001100 = "Texture/GameTexture/Map/RockShadow/RockShadow_10001100";

    public static string IMG_ROCKSHADOW_10111111 = "Texture/GameTexture/Map/RockShadow/RockShadow_10111111";

    public static string IMG_ROCKSHADOW_00110101 = "Texture/GameTexture/Map/RockShadow/RockShadow_00110101";

    public static string IMG_ROCKSHADOW_10011111 = "Texture/GameTexture/Map/RockShadow/RockShadow_10011111";

    public static string IMG_ROCKSHADOW_00010101 = "Texture/GameTexture/Map/RockShadow/RockShadow_00010101";

    public static string IMG_ROCKSHADOW_00010100 = "Texture/GameTexture/Map/RockShadow/RockShadow_00010100";

    public static string IMG_ROCKSHADOW_00110100 = "Texture/GameTexture/Map/RockShadow/RockShadow_00110100";

    public static string IMG_ROCKSHADOW_00000111 = "Texture/GameTexture/Map/RockShadow/RockShadow_00000111";

    public static string IMG_ROCKSHADOW_10001101 = "Texture/GameTexture/Map/RockShadow/RockShadow_10001101";

    public static string IMG_ROCKSHADOW_00100111 = "Texture/GameTexture/Map/RockShadow/RockShadow_00100111";

    public static string IMG_ROCKSHADOW_10101101 = "Texture/GameTexture/Map/RockShadow/RockShadow_10101101";

    public static string IMG_ROCKSHADOW_11101000 = "Texture/GameTexture/Map/RockShadow/RockShadow_11101000";

    public static string IMG_ROCKSHADOW_01100010 = "Texture/GameTexture/Map/RockShadow/RockShadow_01100010";

    public static string IMG_ROCKSHADOW_01000010 = "Texture/GameTexture/Map/RockShadow/RockShadow_01000010";

    public static string IMG_ROCKSHADOW_01000011 = "Texture/GameTexture/Map/RockShadow/RockShadow_01000011";

    public static string IMG_ROCKSHADOW_11101001 = "Texture/GameTexture/Map/RockShadow/RockShadow_11101001";

    public static string IMG_ROCKSHADOW_01100011 = "Texture/GameTexture/Map/RockShadow/RockShadow_01100011";

    /// <summary>
    /// FloorSprite sits alone in Map/Floor. FloorSprite_1 is a different file at the Texture/ root,
    /// so the two differ in both folder and name.
    /// </summary>
    public static string IMG_FLOORSPRITE = "Texture/GameTexture/Map/Floor/FloorSprite";

    /// <summary>
    /// The 159 WallShadow textures in Map/WallShadow follow the RockShadow naming scheme,
    /// WallShadow_&lt;suffix&gt;. IMG_WALLSHADOW_10000100 differs from IMG_WALLSHADOW, the single
    /// Map/Temp file, by its suffix. It differs from IMG_ROCKSHADOW_10000100 only by the family
    /// word, which is also the folder.
    /// </summary>
    public static string IMG_WALLSHADOW_10000100 = "Texture/GameTexture/Map/WallShadow/WallShadow_10000100";

    public static string IMG_WALLSHADOW_10100100 = "Texture/GameTexture/Map/WallShadow/WallShadow_10100100";

    public static string IMG_WALLSHADOW_00011101 = "Texture/GameTexture/Map/WallShadow/WallShadow_00011101";

    public static string IMG_WALLSHADOW_10010111 = "Texture/GameTexture/Map/WallShadow/WallShadow_10010111";

    public static string IMG_WALLSHADOW_00111101 = "Texture/GameTexture/Map/WallShadow/WallShadow_00111101";

    public static string IMG_WALLSHADOW_10110111 = "Texture/GameTexture/Map/WallShadow/WallShadow_10110111";

    public static string IMG_WALLSHADOW_00111100 = "Texture/GameTexture/Map/WallShadow/WallShadow_00111100";

    public static string IMG_WALLSHADOW_10110110 = "Texture/GameTexture/Map/WallShadow/WallShadow_10110110";

    public static string IMG_WALLSHADOW_00011100 = "Texture/GameTexture/Map/WallShadow/WallShadow_00011100";

    public static string IMG_WALLSHADOW_10010110 = "Texture/GameTexture/Map/WallShadow/WallShadow_10010110";

    public static string IMG_WALLSHADOW_00101111 = "Texture/GameTexture/Map/WallShadow/WallShadow_00101111";

    public static string IMG_WALLSHADOW_10000101 = "Texture/GameTexture/Map/WallShadow/WallShadow_10000101";

    public static string IMG_WALLSHADOW_00001111 = "Texture/GameTexture/Map/WallShadow/WallShadow_00001111";

    public static string IMG_WALLSHADOW_11000000 = "Texture/GameTexture/Map/WallShadow/WallShadow_11000000";

    public static string IMG_WALLSHADOW_11100000 = "Texture/GameTexture/Map/WallShadow/WallShadow_11100000";

    public static string IMG_WALLSHADOW_01101011 = "Texture/GameTexture/Map/WallShadow/WallShadow_01101011";

    public static string IMG_WALLSHADOW_11100001 = "Texture/GameTexture/Map/WallShadow/WallShadow_11100001";

    public static string IMG_WALLSHADOW_11000001 = "Texture/GameTexture/Map/WallShadow/WallShadow_11000001";

    public static string IMG_WALLSHADOW_11110000 = "Texture/GameTexture/Map/WallShadow/WallShadow_11110000";

    public static string IMG_WALLSHADOW_11010000 = "Texture/GameTexture/Map/WallShadow/WallShadow_11010000";

    public static string IMG_WALLSHADOW_01101001 = "Texture/GameTexture/Map/WallShadow/WallShadow_01101001";

    public static string IMG_WALLSHADOW_11100011 = "Texture/GameTexture/Map/WallShadow/WallShadow_11100011";

    public static string IMG_WALLSHADOW_11000011 = "Texture/GameTexture/Map/WallShadow/WallShadow_11000011";

    public static string IMG_WALLSHADOW_11000010 = "Texture/GameTexture/Map/WallShadow/WallShadow_11000010";

    public static string IMG_WALLSHADOW_01101000 = "Texture/GameTexture/Map/WallShadow/WallShadow_01101000";

    public static string IMG_WALLSHADOW_11100010 = "Texture/GameTexture/Map/WallShadow/WallShadow_11100010";

    public static string IMG_WALLSHADOW_11010001 = "Texture/GameTexture/Map/WallShadow/WallShadow_11010001";

    public static string IMG_WALLSHADOW_11110001 = "Texture/GameTexture/Map/WallShadow/WallShadow_11110001";

    public static string IMG_WALLSHADOW_10100111 = "Texture/GameTexture/Map/WallShadow/WallShadow_10100111";

    public static string IMG_WALLSHADOW_00101101 = "Texture/GameTexture/Map/WallShadow/WallShadow_00101101";

    public static string IMG_WALLSHADOW_10000111 = "Texture/GameTexture/Map/WallShadow/WallShadow_10000111";

    public static string IMG_WALLSHADOW_00001101 = "Texture/GameTexture/Map/WallShadow/WallShadow_00001101";

    public static string IMG_WALLSHADOW_10110100 = "Texture/GameTexture/Map/WallShadow/WallShadow_10110100";

    public static string IMG_WALLSHADOW_10010100 = "Texture/GameTexture/Map/WallShadow/WallShadow_10010100";

    public static string IMG_WALLSHADOW_00011111 = "Texture/GameTexture/Map/WallShadow/WallShadow_00011111";

    public static string IMG_WALLSHADOW_10010101 = "Texture/GameTexture/Map/WallShadow/WallShadow_10010101";

    public static string IMG_WALLSHADOW_00111111 = "Texture/GameTexture/Map/WallShadow/WallShadow_00111111";

    public static string IMG_WALLSHADOW_10110101 = "Texture/GameTexture/Map/WallShadow/WallShadow_10110101";

    public static string IMG_WALLSHADOW_10000110 = "Texture/GameTexture/Map/WallShadow/WallShadow_10000110";

    public static string IMG_WALLSHADOW_00001100 = "Texture/GameTexture/Map/WallShadow/WallShadow_00001100";

    public static string IMG_WALLSHADOW_10100110 = "Texture/GameTexture/Map/WallShadow/WallShadow_10100110";

    public static string IMG_WALLSHADOW_00101100 = "Texture/GameTexture/Map/WallShadow/WallShadow_00101100";

    public static string IMG_WALLSHADOW_11000100 = "Texture/GameTexture/Map/WallShadow/WallShadow_11000100";

    public static string IMG_WALLSHADOW_11100100 = "Texture/GameTexture/Map/WallShadow/WallShadow_11100100";

    public static string IMG_WALLSHADOW_11010111 = "Texture/GameTexture/Map/WallShadow/WallShadow_11010111";

    public static string IMG_WALLSHADOW_11110111 = "Texture/GameTexture/Map/WallShadow/WallShadow_11110111";

    public static string IMG_WALLSHADOW_11110110 = "Texture/GameTexture/Map/WallShadow/WallShadow_11110110";

    public static string IMG_WALLSHADOW_11010110 = "Texture/GameTexture/Map/WallShadow/WallShadow_11010110";

    public static string IMG_WALLSHADOW_11100101 = "Texture/GameTexture/Map/WallShadow/WallShadow_11100101";

    public static string IMG_WALLSHADOW_01101111 = "Texture/GameTexture/Map/WallShadow/WallShadow_01101111";

    public static string IMG_WALLSHADOW_11000101 = "Texture/GameTexture/Map/WallShadow/WallShadow_11000101";

    public static string IMG_WALLSHADOW_00011001 = "Texture/GameTexture/Map/WallShadow/WallShadow_00011001";

    public static string IMG_WALLSHADOW_00111001 = "Texture/GameTexture/Map/WallShadow/WallShadow_00111001";

    public static string IMG_WALLSHADOW_10000000 = "Texture/GameTexture/Map/WallShadow/WallShadow_10000000";

    public static string IMG_WALLSHADOW_10100000 = "Texture/GameTexture/Map/WallShadow/WallShadow_10100000";

    public static string IMG_WALLSHADOW_00101011 = "Texture/GameTexture/Map/WallShadow/WallShadow_00101011";

    public static string IMG_WALLSHADOW_10100001 = "Texture/GameTexture/Map/WallShadow/WallShadow_10100001";

    public static string IMG_WALLSHADOW_00001011 = "Texture/GameTexture/Map/WallShadow/WallShadow_00001011";

    public static string IMG_WALLSHADOW_10000001 = "Texture/GameTexture/Map/WallShadow/WallShadow_10000001";

    public static string IMG_WALLSHADOW_00111000 = "Texture/GameTexture/Map/WallShadow/WallShadow_00111000";

    public static string IMG_WALLSHADOW_00011000 = "Texture/GameTexture/Map/WallShadow/WallShadow_00011000";

    public static string IMG_WALLSHADOW_10110000 = "Texture/GameTexture/Map/WallShadow/WallShadow_10110000";

    public static string IMG_WALLSHADOW_10010000 = "Texture/GameTexture/Map/WallShadow/WallShadow_10010000";

    public static string IMG_WALLSHADOW_00101001 = "Texture/GameTexture/Map/WallShadow/WallShadow_00101001";

    public static string IMG_WALLSHADOW_10100011 = "Texture/GameTexture/Map/WallShadow/WallShadow_10100011";

    public static string IMG_WALLSHADOW_00001001 = "Texture/GameTexture/Map/WallShadow/WallShadow_00001001";

    public static string IMG_WALLSHADOW_10000011 = "Texture/GameTexture/Map/WallShadow/WallShadow_10000011";

    public static string IMG_WALLSHADOW_00001000 = "Texture/GameTexture/Map/WallShadow/WallShadow_00001000";

    public static string IMG_WALLSHADOW_10000010 = "Texture/GameTexture/Map/WallShadow/WallShadow_10000010";

    public static string IMG_WALLSHADOW_00101000 = "Texture/GameTexture/Map/WallShadow/WallShadow_00101000";

    public static string IMG_WALLSHADOW_10100010 = "Texture/GameTexture/Map/WallShadow/WallShadow_10100010";

    public static string IMG_WALLSHADOW_10010001 = "Texture/GameTexture/Map/WallShadow/WallShadow_10010001";

    public static string IMG_WALLSHADOW_10110001 = "Texture/GameTexture/Map/WallShadow/WallShadow_10110001";

    public static string IMG_WALLSHADOW_11100111 = "Texture/GameTexture/Map/WallShadow/WallShadow_11100111";

    public static string IMG_WALLSHADOW_01101101 = "Texture/GameTexture/Map/WallShadow/WallShadow_01101101";

    public static string IMG_WALLSHADOW_11000111 = "Texture/GameTexture/Map/WallShadow/WallShadow_11000111";

    public static string IMG_WALLSHADOW_11110100 = "Texture/GameTexture/Map/WallShadow/WallShadow_11110100";

    public static string IMG_WALLSHADOW_11010100 = "Texture/GameTexture/Map/WallShadow/WallShadow_11010100";

    public static string IMG_WALLSHADOW_11010101 = "Texture/GameTexture/Map/WallShadow/WallShadow_11010101";

    public static string IMG_WALLSHADOW_11110101 = "Texture/GameTexture/Map/WallShadow/WallShadow_11110101";

    public static string IMG_WALLSHADOW_11000110 = "Texture/GameTexture/Map/WallShadow/WallShadow_11000110";

    public static string IMG_WALLSHADOW_11100110 = "Texture/GameTexture/Map/WallShadow/WallShadow_11100110";

    public static string IMG_WALLSHADOW_01101100 = "Texture/GameTexture/Map/WallShadow/WallShadow_01101100";

    public static string IMG_WALLSHADOW_01000011 = "Texture/GameTexture/Map/WallShadow/WallShadow_01000011";

    public static string IMG_WALLSHADOW_01100011 = "Texture/GameTexture/Map/WallShadow/WallShadow_01100011";

    public static string IMG_WALLSHADOW_11101001 = "Texture/GameTexture/Map/WallShadow/WallShadow_11101001";

    public static string IMG_WALLSHADOW_01100010 = "Texture/GameTexture/Map/WallShadow/WallShadow_01100010";

    public static string IMG_WALLSHADOW_11101000 = "Texture/GameTexture/Map/WallShadow/WallShadow_11101000";

    public static string IMG_WALLSHADOW_01000010 = "Texture/GameTexture/Map/WallShadow/WallShadow_01000010";

    public static string IMG_WALLSHADOW_10001101 = "Texture/GameTexture/Map/WallShadow/WallShadow_10001101";

    public static string IMG_WALLSHADOW_00000111 = "Texture/GameTexture/Map/WallShadow/WallShadow_00000111";

    public static string IMG_WALLSHADOW_10101101 = "Texture/GameTexture/Map/WallShadow/WallShadow_10101101";

    public static string IMG_WALLSHADOW_00100111 = "Texture/GameTexture/Map/WallShadow/WallShadow_00100111";

    public static string IMG_WALLSHADOW_00010100 = "Texture/GameTexture/Map/WallShadow/WallShadow_00010100";

    public static string IMG_WALLSHADOW_00110100 = "Texture/GameTexture/Map/WallShadow/WallShadow_00110100";

    public static string IMG_WALLSHADOW_00110101 = "Texture/GameTexture/Map/WallShadow/WallShadow_00110101";

    public static string IMG_WALLSHADOW_10111111 = "Texture/GameTexture/Map/WallShadow/WallShadow_10111111";

    public static string IMG_WALLSHADOW_00010101 = "Texture/GameTexture/Map/WallShadow/WallShadow_00010101";

    public static string IMG_WALLSHADOW_10011111 = "Texture/GameTexture/Map/WallShadow/WallShadow_10011111";

    public static string IMG_WALLSHADOW_10101100 = "Texture/GameTexture/Map/WallShadow/WallShadow_10101100";

    public static string IMG_WALLSHADOW_00100110 = "Texture/GameTexture/Map/WallShadow/WallShadow_00100110";

    public static string IMG_WALLSHADOW_10001100 = "Texture/GameTexture/Map/WallShadow/WallShadow_10001100";

    public static string IMG_WALLSHADOW_00000110 = "Texture/GameTexture/Map/WallShadow/WallShadow_00000110";

    public static string IMG_WALLSHADOW_00100100 = "Texture/GameTexture/Map/WallShadow/WallShadow_00100100";

    public static string IMG_WALLSHADOW_00000100 = "Texture/GameTexture/Map/WallShadow/WallShadow_00000100";

    public static string IMG_WALLSHADOW_00110111 = "Texture/GameTexture/Map/WallShadow/WallShadow_00110111";

    public static string IMG_WALLSHADOW_10111101 = "Texture/GameTexture/Map/WallShadow/WallShadow_10111101";

    public static string IMG_WALLSHADOW_00010111 = "Texture/GameTexture/Map/WallShadow/WallShadow_00010111";

    public static string IMG_WALLSHADOW_10011101 = "Texture/GameTexture/Map/WallShadow/WallShadow_10011101";

    public static string IMG_WALLSHADOW_00010110 = "Texture/GameTexture/Map/WallShadow/WallShadow_00010110";

    public static string IMG_WALLSHADOW_10011100 = "Texture/GameTexture/Map/WallShadow/WallShadow_10011100";

    public static string IMG_WALLSHADOW_00110110 = "Texture/GameTexture/Map/WallShadow/WallShadow_00110110";

    public static string IMG_WALLSHADOW_10111100 = "Texture/GameTexture/Map/WallShadow/WallShadow_10111100";

    public static string IMG_WALLSHADOW_10001111 = "Texture/GameTexture/Map/WallShadow/WallShadow_10001111";

    public static string IMG_WALLSHADOW_00000101 = "Texture/GameTexture/Map/WallShadow/WallShadow_00000101";

    public static string IMG_WALLSHADOW_10101111 = "Texture/GameTexture/Map/WallShadow/WallShadow_10101111";

    public static string IMG_WALLSHADOW_00100101 = "Texture/GameTexture/Map/WallShadow/WallShadow_00100101";

    public static string IMG_WALLSHADOW_11111001 = "Texture/GameTexture/Map/WallShadow/WallShadow_11111001";

    public static string IMG_WALLSHADOW_01100000 = "Texture/GameTexture/Map/WallShadow/WallShadow_01100000";

    public static string IMG_WALLSHADOW_01000000 = "Texture/GameTexture/Map/WallShadow/WallShadow_01000000";

    public static string IMG_WALLSHADOW_01000001 = "Texture/GameTexture/Map/WallShadow/WallShadow_01000001";

    public static string IMG_WALLSHADOW_01100001 = "Texture/GameTexture/Map/WallShadow/WallShadow_01100001";

    public static string IMG_WALLSHADOW_11101011 = "Texture/GameTexture/Map/WallShadow/WallShadow_11101011";

    public static string IMG_WALLSHADOW_11111000 = "Texture/GameTexture/Map/WallShadow/WallShadow_11111000";

    public static string IMG_WALLSHADOW_00010000 = "Texture/GameTexture/Map/WallShadow/WallShadow_00010000";

    public static string IMG_WALLSHADOW_00110000 = "Texture/GameTexture/Map/WallShadow/WallShadow_00110000";

    public static string IMG_WALLSHADOW_00000011 = "Texture/GameTexture/Map/WallShadow/WallShadow_00000011";

    public static string IMG_WALLSHADOW_10001001 = "Texture/GameTexture/Map/WallShadow/WallShadow_10001001";

    public static string IMG_WALLSHADOW_00100011 = "Texture/GameTexture/Map/WallShadow/WallShadow_00100011";

    public static string IMG_WALLSHADOW_10101001 = "Texture/GameTexture/Map/WallShadow/WallShadow_10101001";

    public static string IMG_WALLSHADOW_00100010 = "Texture/GameTexture/Map/WallShadow/WallShadow_00100010";

    public static string IMG_WALLSHADOW_10101000 = "Texture/GameTexture/Map/WallShadow/WallShadow_10101000";

    public static string IMG_WALLSHADOW_00000010 = "Texture/GameTexture/Map/WallShadow/WallShadow_00000010";

    public static string IMG_WALLSHADOW_10001000 = "Texture/GameTexture/Map/WallShadow/WallShadow_10001000";

    public static string IMG_WALLSHADOW_00110001 = "Texture/GameTexture/Map/WallShadow/WallShadow_00110001";

    public static string IMG_WALLSHADOW_00010001 = "Texture/GameTexture/Map/WallShadow/WallShadow_00010001";

    public static string IMG_WALLSHADOW_01000111 = "Texture/GameTexture/Map/WallShadow/WallShadow_01000111";

    public static string IMG_WALLSHADOW_11101101 = "Texture/GameTexture/Map/WallShadow/WallShadow_11101101";

    public static string IMG_WALLSHADOW_01100111 = "Texture/GameTexture/Map/WallShadow/WallShadow_01100111";

    public static string IMG_WALLSHADOW_11101100 = "Texture/GameTexture/Map/WallShadow/WallShadow_11101100";

    public static string IMG_WALLSHADOW_01100110 = "Texture/GameTexture/Map/WallShadow/WallShadow_01100110";

    public static string IMG_WALLSHADOW_01000110 = "Texture/GameTexture/Map/WallShadow/WallShadow_01000110";

    public static string IMG_WALLSHADOW_01100100 = "Texture/GameTexture/Map/WallShadow/WallShadow_01100100";

    public static string IMG_WALLSHADOW_01000100 = "Texture/GameTexture/Map/WallShadow/WallShadow_01000100";

    public static string IMG_WALLSHADOW_11111101 = "Texture/GameTexture/Map/WallShadow/WallShadow_11111101";

    public static string IMG_WALLSHADOW_11111100 = "Texture/GameTexture/Map/WallShadow/WallShadow_11111100";

    public static string IMG_WALLSHADOW_01000101 = "Texture/GameTexture/Map/WallShadow/WallShadow_01000101";

    public static string IMG_WALLSHADOW_11101111 = "Texture/GameTexture/Map/WallShadow/WallShadow_11101111";

    public static string IMG_WALLSHADOW_01100101 = "Texture/GameTexture/Map/WallShadow/WallShadow_01100101";

    public static string IMG_WALLSHADOW_10111001 = "Texture/GameTexture/Map/WallShadow/WallShadow_10111001";

    public static string IMG_WALLSHADOW_10011001 = "Texture/GameTexture/Map/WallShadow/WallShadow_10011001";

    public static string IMG_WALLSHADOW_00100000 = "Texture/GameTexture/Map/WallShadow/WallShadow_00100000";

    public static string IMG_WALLSHADOW_00000000 = "Texture/GameTexture/Map/WallShadow/WallShadow_00000000";

    public static string IMG_WALLSHADOW_00000001 = "Texture/GameTexture/Map/WallShadow/WallShadow_00000001";

    public static string IMG_WALLSHADOW_10001011 = "Texture/GameTexture/Map/WallShadow/WallShadow_10001011";

    public static string IMG_WALLSHADOW_00100001 = "Texture/GameTexture/Map/WallShadow/WallShadow_00100001";

    public static string IMG_WALLSHADOW_10101011 = "Texture/GameTexture/Map/WallShadow/WallShadow_10101011";

    public static string IMG_WALLSHADOW_10011000 = "Texture/GameTexture/Map/WallShadow/WallShadow_10011000";

    public static string IMG_WALLSHADOW_10111000 = "Texture/GameTexture/Map/WallShadow/WallShadow_10111000";

    /// <summary>
    /// IconPlayer files carry a P_ prefix and IconMap files an M_ prefix. The prefix is part of the
    /// file name and so of the field name, as in IMG_P_SHIELD_2001 versus IMG_M_SHIELD_2001.
    /// P_Shield_1 has a one-digit number, unlike the four-digit item numbers.
    /// </summary>
    public static string IMG_P_SHIELD_1 = "Texture/GameTexture/IconPlayer/Shield/P_Shield_1";

    public static string IMG_P_SHIELD_2001 = "Texture/GameTexture/IconPlayer/Shield/P_Shield_2001";

    /// <summary>
    /// The IconPlayer Weapon folder mixes P_Weapon_1001 to P_Weapon_1005 with a plain P_Weapon and
    /// five P_WeaponShield entries numbered 2, 3, 8, 9 and 10. The unnumbered P_Weapon is a file of
    /// its own, not a shared base of the numbered ones.
    /// </summary>
    public static string IMG_P_WEAPONSHIELD3 = "Texture/GameTexture/IconPlayer/Weapon/P_WeaponShield3";

    public static string IMG_P_WEAPONSHIELD2 = "Texture/GameTexture/IconPlayer/Weapon/P_WeaponShield2";

    public static string IMG_P_WEAPONSHIELD10 = "Texture/GameTexture/IconPlayer/Weapon/P_WeaponShield10";

    public static string IMG_P_WEAPON = "Texture/GameTexture/IconPlayer/Weapon/P_Weapon";

    public static string IMG_P_WEAPON_1003 = "Texture/GameTexture/IconPlayer/Weapon/P_Weapon_1003";

    public static string IMG_P_WEAPONSHIELD9 = "Texture/GameTexture/IconPlayer/Weapon/P_WeaponShield9";

    public static string IMG_P_WEAPONSHIELD8 = "Texture/GameTexture/IconPlayer/Weapon/P_WeaponShield8";

    public static string IMG_P_WEAPON_1002 = "Texture/GameTexture/IconPlayer/Weapon/P_Weapon_1002";

    public static string IMG_P_WEAPON_1001 = "Texture/GameTexture/IconPlayer/Weapon/P_Weapon_1001";

    public static string IMG_P_WEAPON_1005 = "Texture/GameTexture/IconPlayer/Weapon/P_Weapon_1005";

    public static string IMG_P_WEAPON_1004 = "Texture/GameTexture/IconPlayer/Weapon/P_Weapon_1004";

    /// <summary>
    /// P_Wall_6001, 6002 and 6004 live in a folder named M_Wall under IconPlayer. Their folder
    /// segment therefore reads M_Wall while the file prefix reads P_. IconMap keeps M_Wall_6001,
    /// 6002 and 6004 in its own M_Wall folder.
    /// </summary>
    public static string IMG_P_WALL_6004 = "Texture/GameTexture/IconPlayer/M_Wall/P_Wall_6004";

    public static string IMG_P_WALL_6001 = "Texture/GameTexture/IconPlayer/M_Wall/P_Wall_6001";

    public static string IMG_P_WALL_6002 = "Texture/GameTexture/IconPlayer/M_Wall/P_Wall_6002";

    /// <summary>
    /// Bullet_1 to Bullet_16 share Texture/GameTexture/Bullet in mixed order, together with
    /// SpiderAttack. The Monster folder holds separate SpiderAttack1 to SpiderAttack7 files, so
    /// IMG_SPIDERATTACK and IMG_SPIDERATTACK1 point into different folders.
    /// </summary>
    public static string IMG_SPIDERATTACK = "Texture/GameTexture/Bullet/SpiderAttack";

    public static string IMG_BULLET_9 = "Texture/GameTexture/Bullet/Bullet_9";

    public static string IMG_BULLET_8 = "Texture/GameTexture/Bullet/Bullet_8";

    public static string IMG_BULLET_3 = "Texture/GameTexture/Bullet/Bullet_3";

    public static string IMG_BULLET_2 = "Texture/GameTexture/Bullet/Bullet_2";

    public static string IMG_BULLET_1 = "Texture/GameTexture/Bullet/Bullet_1";

    public static string IMG_BULLET_5 = "Texture/GameTexture/Bullet/Bullet_5";

    public static string IMG_BULLET_4 = "Texture/GameTexture/Bullet/Bullet_4";

    public static string IMG_BULLET_6 = "Texture/GameTexture/Bullet/Bullet_6";

    public static string IMG_BULLET_7 = "Texture/GameTexture/Bullet/Bullet_7";

    public static string IMG_BULLET_16 = "Texture/GameTexture/Bullet/Bullet_16";

    public static string IMG_BULLET_15 = "Texture/GameTexture/Bullet/Bullet_15";

    public static string IMG_BULLET_14 = "Texture/GameTexture/Bullet/Bullet_14";

    public static string IMG_BULLET_10 = "Texture/GameTexture/Bullet/Bullet_10";

    public static string IMG_BULLET_11 = "Texture/GameTexture/Bullet/Bullet_11";

    public static string IMG_BULLET_13 = "Texture/GameTexture/Bullet/Bullet_13";

    public static string IMG_BULLET_12 = "Texture/GameTexture/Bullet/Bullet_12";

    /// <summary>
    /// TexturePerson/Person splits into Face, Foot and Body subfolders. The Foot folder holds both
    /// P_Foot and Foot_1, which are separate files.
    /// </summary>
    public static string IMG_FACE_1 = "Texture/GameTexture/TexturePerson/Person/Face/Face_1";

    public static string IMG_P_FOOT = "Texture/GameTexture/TexturePerson/Person/Foot/P_Foot";

    public static string IMG_FOOT_1 = "Texture/GameTexture/TexturePerson/Person/Foot/Foot_1";

    public static string IMG_BODY_1 = "Texture/GameTexture/TexturePerson/Person/Body/Body_1";

    /// <summary>
    /// Person_Equip textures sit in TexturePerson/Equipment, beside the Person folder rather than
    /// inside it. Their folder segment is shorter by one level than the Face, Foot and Body paths.
    /// </summary>
    public static string IMG_PERSON_EQUIP_3004 = "Texture/GameTexture/TexturePerson/Equipment/Person_Equip_3004";

    public static string IMG_PERSON_EQUIP_3003 = "Texture/GameTexture/TexturePerson/Equipment/Person_Equip_3003";

    public static string IMG_PERSON_EQUIP_3002 = "Texture/GameTexture/TexturePerson/Equipment/Person_Equip_3002";

    public static string IMG_PERSON_EQUIP_3001 = "Texture/GameTexture/TexturePerson/Equipment/Person_Equip_3001";

    /// <summary>
    /// The Monster folder holds three spider naming patterns, kept as they are: SpiderAttack1 to
    /// SpiderAttack7, Spider_attack_0 to Spider_attack_2 (starting at 0), and Spider1 to Spider5,
    /// plus Monster_1001. IMG_SPIDER_ATTACK_1 and IMG_SPIDERATTACK1 differ only by underscores, and
    /// that difference decides which file is named.
    /// </summary>
    public static string IMG_SPIDERATTACK5 = "Texture/GameTexture/Monster/SpiderAttack5";

    public static string IMG_SPIDERATTACK4 = "Texture/GameTexture/Monster/SpiderAttack4";

    public static string IMG_SPIDERATTACK6 = "Texture/GameTexture/Monster/SpiderAttack6";

    public static string IMG_SPIDERATTACK7 = "Texture/GameTexture/Monster/SpiderAttack7";

    public static string IMG_SPIDERATTACK3 = "Texture/GameTexture/Monster/SpiderAttack3";

    public static string IMG_SPIDERATTACK2 = "Texture/GameTexture/Monster/SpiderAttack2";

    public static string IMG_SPIDERATTACK1 = "Texture/GameTexture/Monster/SpiderAttack1";

    public static string IMG_MONSTER_1001 = "Texture/GameTexture/Monster/Monster_1001";

    public static string IMG_SPIDER_ATTACK_1 = "Texture/GameTexture/Monster/Spider_attack_1";

    public static string IMG_SPIDER_ATTACK_0 = "Texture/GameTexture/Monster/Spider_attack_0";

    public static string IMG_SPIDER_ATTACK_2 = "Texture/GameTexture/Monster/Spider_attack_2";

    public static string IMG_SPIDER1 = "Texture/GameTexture/Monster/Spider1";

    public static string IMG_SPIDER2 = "Texture/GameTexture/Monster/Spider2";

    public static string IMG_SPIDER3 = "Texture/GameTexture/Monster/Spider3";

    public static string IMG_SPIDER4 = "Texture/GameTexture/Monster/Spider4";

    public static string IMG_SPIDER5 = "Texture/GameTexture/Monster/Spider5";

    /// <summary>
    /// IconMap files start with M_, which carries into the field names as IMG_M_. M_Shield_2001 and
    /// M_Facility_8001 each sit in a subfolder named for their kind.
    /// </summary>
    public static string IMG_M_SHIELD_2001 = "Texture/GameTexture/IconMap/Shield/M_Shield_2001";

    public static string IMG_M_FACILITY_8001 = "Texture/GameTexture/IconMap/M_Facility/M_Facility_8001";

    /// <summary>
    /// M_Weapon_1001 to M_Weapon_1005 match the numbers of P_Weapon_1001 to P_Weapon_1005 under
    /// IconPlayer. They are separate files in IconMap/Weapon.
    /// </summary>
    public static string IMG_M_WEAPON_1004 = "Texture/GameTexture/IconMap/Weapon/M_Weapon_1004";

    public static string IMG_M_WEAPON_1005 = "Texture/GameTexture/IconMap/Weapon/M_Weapon_1005";

    public static string IMG_M_WEAPON_1002 = "Texture/GameTexture/IconMap/Weapon/M_Weapon_1002";

    public static string IMG_M_WEAPON_1003 = "Texture/GameTexture/IconMap/Weapon/M_Weapon_1003";

    public static string IMG_M_WEAPON_1001 = "Texture/GameTexture/IconMap/Weapon/M_Weapon_1001";

    public static string IMG_M_WALL_6002 = "Texture/GameTexture/IconMap/M_Wall/M_Wall_6002";

    public static string IMG_M_WALL_6001 = "Texture/GameTexture/IconMap/M_Wall/M_Wall_6001";

    public static string IMG_M_WALL_6004 = "Texture/GameTexture/IconMap/M_Wall/M_Wall_6004";

    public static string IMG_M_EQUIP_3003 = "Texture/GameTexture/IconMap/Equipment/M_Equip_3003";

    public static string IMG_M_EQUIP_3002 = "Texture/GameTexture/IconMap/Equipment/M_Equip_3002";

    public static string IMG_M_EQUIP_3001 = "Texture/GameTexture/IconMap/Equipment/M_Equip_3001";

    public static string IMG_M_EQUIP_3004 = "Texture/GameTexture/IconMap/Equipment/M_Equip_3004";

    /// <summary>
    /// PlayerShadow and PlayerShadow_2 sit at the Texture/ root. The _2 is part of the second
    /// file's name.
    /// </summary>
    public static string IMG_PLAYERSHADOW = "Texture/PlayerShadow";

    public static string IMG_PLAYERSHADOW_2 = "Texture/PlayerShadow_2";

    /// <summary>
    /// Symbol_Seat sits in Texture/Symbol, while Symbol_Arrow sits in
    /// Texture/UITexture/Icon/Symbol. The two Symbol folders are unrelated paths.
    /// </summary>
    public static string IMG_SYMBOL_SEAT = "Texture/Symbol/Symbol_Seat";

    public static string IMG_SPRITE_0026 = "Texture/Sprite_0026";

    /// <summary>
    /// Edit_0 to Edit_3 sit in Texture/Edit and are declared in the order 0, 1, 3, 2. A separate
    /// atlas path, ATLAS_EDIT, points to Atlas/Edit.
    /// </summary>
    public static string IMG_EDIT_0 = "Texture/Edit/Edit_0";

    public static string IMG_EDIT_1 = "Texture/Edit/Edit_1";

    public static string IMG_EDIT_3 = "Texture/Edit/Edit_3";

    public static string IMG_EDIT_2 = "Texture/Edit/Edit_2";

    public static string IMG_SPRITE_0001 = "Texture/Sprite_0001";

    public static string IMG_PLAYERLIGHT_2 = "Texture/PlayerLight_2";

    /// <summary>
    /// UITexture files mostly sit directly in Texture/UITexture, with Panel and Icon subfolders.
    /// BlackBgPanel has 64 and 32 variants, each with _0 and _1 files, and GrayBgPanel_32_1 sits
    /// beside them.
    /// </summary>
    public static string IMG_BLACKBGPANEL_64_1 = "Texture/UITexture/BlackBgPanel_64_1";

    public static string IMG_BLACKBGPANEL_64_0 = "Texture/UITexture/BlackBgPanel_64_0";

    /// <summary>
    /// YuanHuan and the YuanXin textures keep their mixed-case file names, such as YuanXinLvse and
    /// YuanXinZise_0. The field names upper-case them to IMG_YUANXINLVSE and IMG_YUANXINZISE_0.
    /// YuanXinZise and YuanXinZise_0 are two distinct files.
    /// </summary>
    public static string IMG_YUANHUAN = "Texture/UITexture/YuanHuan";

    /// <summary>
    /// Five panel backgrounds share UITexture/Panel: PanelBg64_01 and _02, and PanelBg32_01 to _03.
    /// The underscore before the two-digit number is part of each file name.
    /// </summary>
    public static string IMG_PANELBG64_02 = "Texture/UITexture/Panel/PanelBg64_02";

    public static string IMG_PANELBG64_01 = "Texture/UITexture/Panel/PanelBg64_01";

    public static string IMG_PANELBG32_03 = "Texture/UITexture/Panel/PanelBg32_03";

    public static string IMG_PANELBG32_02 = "Texture/UITexture/Panel/PanelBg32_02";

    public static string IMG_PANELBG32_01 = "Texture/UITexture/Panel/PanelBg32_01";

    public static string IMG_GRAYBGPANEL_32_1 = "Texture/UITexture/GrayBgPanel_32_1";

    /// <summary>
    /// RightHand and LeftHand are two files in Texture/UITexture, declared apart from each other.
    /// </summary>
    public static string IMG_RIGHTHAND = "Texture/UITexture/RightHand";

    public static string IMG_YUANXINLVSE = "Texture/UITexture/YuanXinLvse";

    public static string IMG_YUANXINZISE_0 = "Texture/UITexture/YuanXinZise_0";

    public static string IMG_YUANXINZISE = "Texture/UITexture/YuanXinZise";

    public static string IMG_YUANXINFENSE = "Texture/UITexture/YuanXinFense";

    public static string IMG_LEFTHAND = "Texture/UITexture/LeftHand";

    /// <summary>
    /// HpFill here and HpFrame further down both sit in Texture/UITexture. They are separate files,
    /// each with its own field.
    /// </summary>
    public static string IMG_HPFILL = "Texture/UITexture/HpFill";

    public static string IMG_ARROWUP = "Texture/UITexture/ArrowUp";

    public static string IMG_BLACKBGPANEL_32_1 = "Texture/UITexture/BlackBgPanel_32_1";

    public static string IMG_BLACKBGPANEL_32_0 = "Texture/UITexture/BlackBgPanel_32_0";

    /// <summary>
    /// Fifteen attribute icons, attributeIcon6 to attributeIcon20, share Icon/Attribute in mixed
    /// order, and their file names start in lower case. The number in the field name is the file's
    /// number, so IMG_ATTRIBUTEICON9 resolves to .../attributeIcon9.
    /// </summary>
    public static string IMG_ATTRIBUTEICON15 = "Texture/UITexture/Icon/Attribute/attributeIcon15";

    public static string IMG_ATTRIBUTEICON14 = "Texture/UITexture/Icon/Attribute/attributeIcon14";

    public static string IMG_ATTRIBUTEICON9 = "Texture/UITexture/Icon/Attribute/attributeIcon9";

    public static string IMG_ATTRIBUTEICON16 = "Texture/UITexture/Icon/Attribute/attributeIcon16";

    public static string IMG_ATTRIBUTEICON17 = "Texture/UITexture/Icon/Attribute/attributeIcon17";

    public static string IMG_ATTRIBUTEICON8 = "Texture/UITexture/Icon/Attribute/attributeIcon8";

    public static string IMG_ATTRIBUTEICON13 = "Texture/UITexture/Icon/Attribute/attributeIcon13";

    public static string IMG_ATTRIBUTEICON12 = "Texture/UITexture/Icon/Attribute/attributeIcon12";

    public static string IMG_ATTRIBUTEICON10 = "Texture/UITexture/Icon/Attribute/attributeIcon10";

    public static string IMG_ATTRIBUTEICON11 = "Texture/UITexture/Icon/Attribute/attributeIcon11";

    public static string IMG_ATTRIBUTEICON20 = "Texture/UITexture/Icon/Attribute/attributeIcon20";

    public static string IMG_ATTRIBUTEICON6 = "Texture/UITexture/Icon/Attribute/attributeIcon6";

    public static string IMG_ATTRIBUTEICON19 = "Texture/UITexture/Icon/Attribute/attributeIcon19";

    public static string IMG_ATTRIBUTEICON18 = "Texture/UITexture/Icon/Attribute/attributeIcon18";

    public static string IMG_ATTRIBUTEICON7 = "Texture/UITexture/Icon/Attribute/attributeIcon7";

    /// <summary>
    /// Icon/Symbol holds EquipBootIcon, EquipLeggingIcon, EquipArmorIcon, EquipHatIcon and
    /// Symbol_Arrow. These four Equip*Icon files are UI textures, separate from the Equip_ item
    /// textures in TexturePack.
    /// </summary>
    public static string IMG_EQUIPBOOTICON = "Texture/UITexture/Icon/Symbol/EquipBootIcon";

    public static string IMG_EQUIPLEGGINGICON = "Texture/UITexture/Icon/Symbol/EquipLeggingIcon";

    public static string IMG_EQUIPARMORICON = "Texture/UITexture/Icon/Symbol/EquipArmorIcon";

    public static string IMG_SYMBOL_ARROW = "Texture/UITexture/Icon/Symbol/Symbol_Arrow";

    public static string IMG_EQUIPHATICON = "Texture/UITexture/Icon/Symbol/EquipHatIcon";

    /// <summary>
    /// The Icon/Btn file names start in lower case, such as closeBtnIcon and backpackEntryIcon.
    /// closeBtnIcon and closeBtnGray are two separate files.
    /// </summary>
    public static string IMG_CLOSEBTNICON = "Texture/UITexture/Icon/Btn/closeBtnIcon";

    public static string IMG_TAKEBTNICON = "Texture/UITexture/Icon/Btn/takeBtnIcon";

    public static string IMG_ATTRIBUTEENTRYICON = "Texture/UITexture/Icon/Btn/attributeEntryIcon";

    public static string IMG_CLOSEBTNGRAY = "Texture/UITexture/Icon/Btn/closeBtnGray";

    public static string IMG_OPERATIONBTNICON = "Texture/UITexture/Icon/Btn/operationBtnIcon";

    public static string IMG_BACKPACKENTRYICON = "Texture/UITexture/Icon/Btn/backpackEntryIcon";

    /// <summary>
    /// ArrowAround and ArrowUp are separate files in Texture/UITexture. The Symbol_Arrow icon is a
    /// third file in a different folder.
    /// </summary>
    public static string IMG_ARROWAROUND = "Texture/UITexture/ArrowAround";

    public static string IMG_YUANXINHUISE = "Texture/UITexture/YuanXinHuise";

    public static string IMG_HPFRAME = "Texture/UITexture/HpFrame";

    public static string IMG_FLOORSPRITE_1 = "Texture/FloorSprite_1";

    public static string IMG_PLAYERLIGHT_1 = "Texture/PlayerLight_1";

    /// <summary>
    /// DebugGrid is the last image path. A separate atlas path, ATLAS_DEBUG, points to Atlas/Debug.
    /// </summary>
    public static string IMG_DEBUGGRID = "Texture/Debug/DebugGrid";

    #endregion


    #region  Atlas名称
    /// <summary>
    /// Atlas paths start at Atlas/ and use the ATLAS_ prefix, with the rest of the name being the
    /// upper-case file name, so Atlas/AtlasMap/Map_Rock becomes ATLAS_MAP_ROCK. Twelve atlases sit
    /// at the Atlas/ root. The rest sit in the AtlasMap, AtlasPack, AtlasPerson and AtlasResmap__
    /// subfolders.
    /// </summary>
    public static string ATLAS_WALL = "Atlas/Wall";

    public static string ATLAS_PERSON = "Atlas/Person";

    public static string ATLAS_FACILITY = "Atlas/Facility";

    public static string ATLAS_EDIT = "Atlas/Edit";

    /// <summary>
    /// Six map atlases sit in Atlas/AtlasMap: Map_Rock, Map_Facility, Map_Ground, Map_Wall,
    /// Map_Floor and AtlasWallShadow. ATLAS_ATLASWALLSHADOW and ATLAS_WALLSHADOW are different
    /// files. The doubled ATLAS in the first name comes from its file name starting with Atlas.
    /// </summary>
    public static string ATLAS_MAP_ROCK = "Atlas/AtlasMap/Map_Rock";

    public static string ATLAS_MAP_FACILITY = "Atlas/AtlasMap/Map_Facility";

    public static string ATLAS_MAP_GROUND = "Atlas/AtlasMap/Map_Ground";

    public static string ATLAS_MAP_WALL = "Atlas/AtlasMap/Map_Wall";

    public static string ATLAS_MAP_FLOOR = "Atlas/AtlasMap/Map_Floor";

    public static string ATLAS_ATLASWALLSHADOW = "Atlas/AtlasMap/AtlasWallShadow";

    public static string ATLAS_GROUND = "Atlas/Ground";

    public static string ATLAS_WALLSHADOW = "Atlas/WallShadow";

    /// <summary>
    /// Nine pack atlases sit in Atlas/AtlasPack, one per Pack_ name: Wall, Facility, Rock,
    /// Equipment, Food, RawMaterial, Shield, Weapon and Floor.
    /// </summary>
    public static string ATLAS_PACK_WALL = "Atlas/AtlasPack/Pack_Wall";

    public static string ATLAS_PACK_FACILITY = "Atlas/AtlasPack/Pack_Facility";

    public static string ATLAS_PACK_ROCK = "Atlas/AtlasPack/Pack_Rock";

    public static string ATLAS_PACK_EQUIPMENT = "Atlas/AtlasPack/Pack_Equipment";

    public static string ATLAS_PACK_FOOD = "Atlas/AtlasPack/Pack_Food";

    public static string ATLAS_PACK_RAWMATERIAL = "Atlas/AtlasPack/Pack_RawMaterial";

    public static string ATLAS_PACK_SHIELD = "Atlas/AtlasPack/Pack_Shield";

    public static string ATLAS_PACK_WEAPON = "Atlas/AtlasPack/Pack_Weapon";

    public static string ATLAS_PACK_FLOOR = "Atlas/AtlasPack/Pack_Floor";

    /// <summary>
    /// PlayerFace at the Atlas/ root and Person_Face in AtlasPerson are two different atlases. The
    /// same holds for PlayerBody at the root and Person_Body in AtlasPerson.
    /// </summary>
    public static string ATLAS_PLAYERFACE = "Atlas/PlayerFace";

    public static string ATLAS_TESTGROUND = "Atlas/TestGround";

    /// <summary>
    /// Atlas/AtlasPerson holds twelve atlases in two naming styles. Four are Person_ atlases for
    /// equipment, body, face and foot. Eight are PlayerAtlas atlases, of which three keep an
    /// underscore before M_, as in PlayerAtlas_M_Wall, so ATLAS_PLAYERATLAS_M_WALL differs in shape
    /// from ATLAS_PLAYERATLASWEAPON.
    /// </summary>
    public static string ATLAS_PERSON_EQUIPMENT = "Atlas/AtlasPerson/Person_Equipment";

    public static string ATLAS_PLAYERATLASWEAPON = "Atlas/AtlasPerson/PlayerAtlasWeapon";

    public static string ATLAS_PERSON_BODY = "Atlas/AtlasPerson/Person_Body";

    public static string ATLAS_PLAYERATLASEQUIPMENT = "Atlas/AtlasPerson/PlayerAtlasEquipment";

    public static string ATLAS_PERSON_FACE = "Atlas/AtlasPerson/Person_Face";

    public static string ATLAS_PLAYERATLASSHIELD = "Atlas/AtlasPerson/PlayerAtlasShield";

    public static string ATLAS_PLAYERATLASRAWMATERIAL = "Atlas/AtlasPerson/PlayerAtlasRawMaterial";

    public static string ATLAS_PLAYERATLASFOOD = "Atlas/AtlasPerson/PlayerAtlasFood";

    public static string ATLAS_PERSON_FOOT = "Atlas/AtlasPerson/Person_Foot";

    public static string ATLAS_PLAYERATLAS_M_FLOOR = "Atlas/AtlasPerson/PlayerAtlas_M_Floor";

    public static string ATLAS_PLAYERATLAS_M_FACILITY = "Atlas/AtlasPerson/PlayerAtlas_M_Facility";

    public static string ATLAS_PLAYERATLAS_M_WALL = "Atlas/AtlasPerson/PlayerAtlas_M_Wall";

    public static string ATLAS_FLOOR = "Atlas/Floor";

    public static string ATLAS_DEBUG = "Atlas/Debug";

    public static string ATLAS_BULLET = "Atlas/Bullet";

    /// <summary>
    /// The folder name AtlasResmap__ ends in two underscores, and those characters are part of each
    /// path here. Its eight MapAtlas files cover the same eight subjects as the PlayerAtlas files
    /// in AtlasPerson: food, weapon, equipment, raw material, shield and the three M_ kinds.
    /// </summary>
    public static string ATLAS_MAPATLASFOOD = "Atlas/AtlasResmap__/MapAtlasFood";

    public static string ATLAS_MAPATLAS_M_FLOOR = "Atlas/AtlasResmap__/MapAtlas_M_Floor";

    public static string ATLAS_MAPATLASWEAPON = "Atlas/AtlasResmap__/MapAtlasWeapon";

    public static string ATLAS_MAPATLASEQUIPMENT = "Atlas/AtlasResmap__/MapAtlasEquipment";

    public static string ATLAS_MAPATLASRAWMATERIAL = "Atlas/AtlasResmap__/MapAtlasRawMaterial";

    public static string ATLAS_MAPATLAS_M_FACILITY = "Atlas/AtlasResmap__/MapAtlas_M_Facility";

    public static string ATLAS_MAPATLASSHIELD = "Atlas/AtlasResmap__/MapAtlasShield";

    public static string ATLAS_MAPATLAS_M_WALL = "Atlas/AtlasResmap__/MapAtlas_M_Wall";

    /// <summary>
    /// PlayerBody is the last atlas path and sits at the Atlas/ root, outside the AtlasPerson
    /// folder that holds Person_Body.
    /// </summary>
    public static string ATLAS_PLAYERBODY = "Atlas/PlayerBody";

    #endregion

}
