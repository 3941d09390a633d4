// Replaces the uScript runtime, not uScript's code: the master component that each scene with a
// graph holds, written from what the graphs call.
using System.Collections.Generic;
using UnityEngine;

public class uScript_MasterComponent : MonoBehaviour
{
    /// <summary>
    /// The runtime version that the graphs in src/ were generated for.
    /// </summary>
    public static readonly string Version = "1.CMR";

    public static GameObject LatestMaster;
    public static uScript_MasterComponent LatestMasterComponent;

    /// <summary>
    /// The node guids that a graph stops at, and the one that it stopped at last.
    /// </summary>
    public List<string> Breakpoints = new List<string>();
    public string CurrentBreakpoint = string.Empty;

    /// <summary>
    /// The latest value that the graphs published under each key.
    /// </summary>
    public readonly Dictionary<string, object> NodeValues = new Dictionary<string, object>();

    private void Awake()
    {
        LatestMaster = gameObject;
        LatestMasterComponent = this;
    }

    public static bool FindBreakpoint(string guid)
    {
        return LatestMasterComponent.Breakpoints.Contains(guid);
    }

    public void UpdateNodeValue(string key, object value)
    {
        NodeValues[key] = value;
    }
}
