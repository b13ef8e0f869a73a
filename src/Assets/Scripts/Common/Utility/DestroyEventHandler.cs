/*
 * Delegate type for parameterless callbacks that return nothing.
 */
using UnityEngine;

public delegate void DestroyEventHandler();
