/*
 * Groups the game's enumerations in one namespace: monster actions and the phases of their routes,
 * resource, facility, attack and damage kinds, map blocking, directions, save-archive sections,
 * difficulty, equipment, backpacks, language, dragging, and recipes. Most are plain labels whose
 * meaning comes from the code that switches on them.
 */
using UnityEngine;
namespace GameEnum
{
	/// <summary>
	/// 怪物行动的状态
	/// </summary>
	public enum MonsterActionType
	{
		//进入闲置
		EnterIdle,
		//闲置
		Idle,
		//攻击
		Attack,
		//跟随
		Follow,
		//奔跑
		Run,
		//计算路线
		CalcRoad,
		//移动
		Move,
		//闪躲
		Evade,
		//盾击
		Shield,
		//死亡
		Dead,
	}

	/// <summary>
	/// 怪物移动的阶段
	/// </summary>
	public enum MonsterRoadPhase
	{
		/// <summary>
		/// Route phases run from computing a path to moving along it, then end in reaching the
		/// target or in failure.
		/// </summary>
		Calc,
		Move,
		Reach,
		Failure,
	}

	/// <summary>
	/// MonsterCalcPhase, MonsterIdlePhase and MonsterMovePhase share the same pattern: Ready, then
	/// an in-progress member, then End.
	/// </summary>
	public enum MonsterCalcPhase
	{
		Ready,
		Calcing,
		End,
	}

	public enum MonsterIdlePhase
	{
		Ready,
		Idleing,
		End,
	}

	public enum MonsterMovePhase
	{
		Ready,
		Moving,
		End,
	}



	public enum ResType
	{
		Weapon,
		Shield,
		Equipment,
		RawMaterial,
		Food,
		Facility,
		Wall,
		Floor,
		Rock,	
	}



	/// <summary>
	/// Records which side owns an attack, either a monster or the player.
	/// </summary>
	public enum AttackOwnType{
		Monster,
		Player,
	}

	/// <summary>
	/// 攻击方式
	/// </summary>
	public enum AttackType
	{
		//刺
		Stab,
		//砍
		Slash,
		//远程
		Removte,
		//挖
		Dig,
		//拆卸
		Disassemble,
	}

	public enum DamageType
	{
		Magical,
		Physical,
	}

	public enum ArmourType
	{
		Magical,
		Physical,
	}
		
	/// <summary>
	/// Only two states are listed, Normal and Broken.
	/// </summary>
	public enum BF_Status
	{
		Normal,
		Broken,
	}


	public enum FacilityType
	{
		Bed,
		Table,
		Chair,
		Processor,
		Assemble,
		Container,
		Sorter,
		ConveyerBelt,
	}

	/// <summary>
	/// The four members are named by number from ZERO to THREE.
	/// </summary>
	public enum FacilityDirection
	{
		ZERO,
		ONE,
		TWO,
		THREE
	}

	/// <summary>
	/// 移动路线的状态
	/// </summary>
	public enum MoveRoadStatus
	{
		//到达了
		Reach,
		//丢失了
		Lost,
		/// <summary>
		/// 移动中
		/// </summary>
		Moving,
	}

	public enum MonsterMoveType
	{
		AttackMove,
		RunMove,
		EvadeMove,
	}

	/// <summary>
	/// 阻挡类型
	/// </summary>
	public enum BlockType{
		/// <summary>
		/// Empty comes first, so it is the default value of BlockType.
		/// </summary>
		Empty,
		Res,
		Facility,
		Block,
		Pipeline,
		WallConveyerBelt,
	}

	public enum PersonGroup
	{
		GroupEnemy,
		GroupFriend,
	}

	public enum Direction
	{
		/// <summary>
		/// Empty comes first, so a Direction that has not been set reads as Empty, not as a real
		/// direction.
		/// </summary>
		Empty,
		Up,
		Down,
		Left,
		Right,
	}

	public enum BehaviourType
	{
		/// <summary>
		/// Empty is the default; the other members name held items or actions.
		/// </summary>
		Empty,
		HoldWeapon,
		HoldShield,
		HoldRes,
		Attack,
		Shove,
	}

	/// <summary>
	/// Lists the kinds of sections a game archive is split into, from version and seed information
	/// to map layers.
	/// </summary>
	public enum GameArchiveType{
		VersionInfo,
		SeedInfo,
		Player,
		PackRes, 
		Facility,
		Res,
		Floor,
		Wall,
		Rock,
	}

	public enum GameLevel{
		Easy,
		Normal,
		Difficult,
	}	

	public enum EquipmentType{
		Helmet,
		Suit,
		Legging,
		Boot,
	}

	public enum SexType{
		Female,
		Male,
	}

	/// <summary>
	/// Other is the last member, after the pack, quick, equip and craft areas.
	/// </summary>
	public enum BackpackType{
		Pack,
		Quick,
		Equip,
		Craft,
        Other,
		
	}
	public enum AppLanguage{
		Cn,
		En,
	}

	/// <summary>
	/// Empty is the default, meaning no drag is in progress.
	/// </summary>
	public enum DragType{
		Empty,
		Single,
		Couple,
	}
	public enum DragSide{
		Left,
		Right,
	}

	public enum PrefabType{
		Facility,
		Person,
	}

	public enum ImgType{
		Facility,
		Person,
	}
	public enum RawMaterialType{
		Food,
		Medicine,
		Weapon,
		Equipment,
		Facility,
        Material,
	}

	public enum RecipeType{
		Normal,
		Senior,
	}
}
