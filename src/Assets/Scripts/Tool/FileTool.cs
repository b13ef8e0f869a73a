/*
 * Declares a class whose constructor and static Func both have empty bodies.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

public class FileTool
{
    public FileTool() { }

    public static void Func()
    {
    }
}
