/*
 * Serializable enum listing six kinds, from Person to ActionItem, usable in stored fields.
 */
using UnityEngine;

[System.Serializable]
public enum ClassType
{
    Person,
    Tile,
    Action,
    MoveActionItem,
    PutActionItem,
    ActionItem
}
