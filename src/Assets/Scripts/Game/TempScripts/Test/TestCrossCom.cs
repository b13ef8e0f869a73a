/*
 * On start, builds a CalcRoadData with attack-move type, zero points and 1, then runs its
 * line-crossing test on (1,5) and (3,2).
 */
using UnityEngine;

public class TestCrossCom : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

        CalcRoadData calcRoadData = new CalcRoadData(GameEnum.MonsterMoveType.AttackMove, Vector2Int.zero, Vector2Int.zero, 1);

        calcRoadData.TestCheckLineCrossVector(new Vector2Int(1, 5), new Vector2Int(3, 2));
    }
}
