/*
 * Enum with two members, StringType and NormalType, naming kinds of ads values.
 */
using UnityEngine;

public enum AdsType
{
    StringType,
    NormalType
}
