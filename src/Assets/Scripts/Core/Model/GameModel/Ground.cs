/*
 * Holds a ground tile's id; GenGroundByValue always returns null.
 */
using UnityEngine;

public class Ground
{
    public int _i;

    public Ground(int id)
    {
        _i = id;
    }

    public static Ground GenGroundByValue(int value)
    {
        return null;
    }
}
