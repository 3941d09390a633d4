// Replaces the uScript runtime, not uScript's code: the bases and attributes that the generated
// graphs are built on, written from what they call.
using System;
using UnityEngine;

/// <summary>
/// Base of the graphs and of their logic nodes.
/// </summary>
public class uScriptLogic
{
    /// <summary>
    /// Hands the graph's object on; the logic nodes here don't need it.
    /// </summary>
    public virtual void SetParent(GameObject g)
    {
    }
}

/// <summary>
/// The MonoBehaviour base of the *_Component hosts of the graphs.
/// </summary>
public class uScriptCode : MonoBehaviour
{
}

/// <summary>
/// The OnGUI listener type that the graphs keep a field of; none of them draws.
/// </summary>
public class uScript_GUI
{
}

public class FriendlyNameAttribute : Attribute
{
    public FriendlyNameAttribute(string name, string description = "")
    {
    }
}

public class NodePathAttribute : Attribute
{
    public NodePathAttribute(string path)
    {
    }
}

public static class uScriptDebug
{
    public enum Type
    {
        Error
    }

    public static void Log(string message, Type type)
    {
        Debug.Log(type + ": " + message);
    }
}
