/*
 * Groups game-wide tuning numbers. Most are const, but the arrays, vectors and weapon floats are
 * plain static fields that code can overwrite at runtime.
 */
using GameEnum;
using UnityEngine;

namespace GameEnum
{
    public static class ConstValue
    {
        public const float DefaultMoveSpeed = 1f;
        public const float HoldMoveRate = 0.5f;

        public const float DragCancelRange = 64f;

        public const float BodyRadius = 0.3f;//玩家和怪物的半径差不多0.21

        public const float FollowRangeRate = 1.2f;

        public const float CfgTimeDenominator = 100f;

        public const float MoveStepDis = 0.01f;//移动判定的步长为1cm

        /// <summary>
        /// A const bool, so branches on it are decided at compile time.
        /// </summary>
        public const bool DEBUG_MODE = true;

        /// <summary>
        /// Both are -1, the same value as ArchiveEmpty.
        /// </summary>
        public const int CarryAll = -1;
        public const int PutAll = -1;

        //使用尺寸为10的贴图
        public const int WaterTileWidth = 10;
        public const int TileWidthPixel = 64;
        /// <summary>
        /// Equals TileWidthPixel / UnitPixel: 64 / 100 = 0.64, so keep the three in step.
        /// </summary>
        public const float TileWidth = 0.64f;

        public const int UnitPixel = 100;

        //地板层高度
        public const float RockBody = 0.2f;
        /// <summary>
        /// Heights fall from RockBody 0.2 down to WaterGround -1.
        /// </summary>
        public const float RockGround = 0.18f;
        public const float LandGround = -0.4f;
        public const float SandGround = -0.5f;
        public const float WaterGround = -1f;

        public const int PanelNewWidth = 2;
        public const int PanelOldWidth = 3;
        public const int PanelWidth = 6;

        /// <summary>
        /// Each array holds four sizes, from 16 to 128.
        /// </summary>
        public static int[] MapWidth = { 16, 32, 64, 128 };
        public static int[] MapHeight = { 16, 32, 64, 128 };
        public const int PerlinTileMax = 10;
        public const int PerlinTileScale = 10;
        public const int PerlinLevelMax = 10;
        public const int PerlinLevelScale = 10;
        public const int PerlinRockMax = 20;
        public const int PerlinRockScale = 10;

        //墙壁层
        public const int PerlinWallMax = 10;
        public const int PerlinWallScale = 10;

        //地板层
        public const int PerlinFloorMax = 10;
        public const int PerlinFloorScale = 10;

        public const int PerlinWallValue = 5;

        //预设层
        public const int PreinstallWidth = 20;

        public const int PreinstallValue = 55;

        public const int PreinstallRandomMax = 13579;
        public const float PreinstallRandomScale = 0.235f;

        public const float PerlinScale = 5f;
        public const float PerlinLevelSeed = 123.5f;
        public const float PerlinRockSeed = 7578.2f;
        public const float PerlinWallSeed = 857.3f;
        public const float PerlinFloorSeed = 3.9f;
        public const float PerlinTileSeed = 34.7f;

        //背包摆放，贴靠左上，先行后列
        public const int PackRowCount = 3;
        public const int PackColCount = 9;

        public const int QuickPackCount = 7;
        /// <summary>
        /// Equals EquipCount below, just as CraftPackCount equals CraftCount. Each pair is two
        /// separate constants, so changing one leaves its partner unchanged.
        /// </summary>
        public const int EquipPackCount = 4;//玩家头、身体、左右手
        public const int CraftPackCount = 5;

        public const float PackCellWith = 72f;

        public const int EquipCount = 4;//头部装备+躯干装备+左右手装备
        public const int CraftCount = 5;

        public const int ArchiveEmpty = -1;//存档的空值

        public static Vector3 LeftHandPos = new Vector3(-0.16f, 0f, 0f);
        public static Vector3 RightHandPos = new Vector3(0.16f, 0f, 0f);

        public static Vector3 WeaponAttackPos = new Vector3(-0.15f, 0.15f, 0f);
        public static float WeaponAttackDisMin = 0.2f;
        public static float WeaponAttackDisMax = 0.22f;
        /// <summary>
        /// Set once during type initialisation to the length of WeaponAttackPos, about 0.212 (the
        /// square root of 0.15² + 0.15²). Static initialisers run in textual order, so
        /// WeaponAttackPos must stay above this line, and later writes to WeaponAttackPos don't
        /// update this value.
        /// </summary>
        public static float WeaponAttackDistance = WeaponAttackPos.magnitude;

        //怪物出现的概率
        public const float MonsterRate = 0.01f;

        //资源出现概率
        public const int NormalResCount = 4;
        public const int SeniorResCount = 9;

        /// <summary>
        /// AttackActionHelper subtracts this from an aim angle in degrees to get a weapon rotation,
        /// and adds it back before turning a rotation into a direction.
        /// </summary>
        public static float WeaponAngleOffset = 135f;

        //敌人被攻击时，倒计时的时间
        public const float AttackTetanyRate = 2.5f;//单位 s
    }
}
