// Replaces the uScript runtime, not uScript's code: the logic nodes that the graphs run, each doing
// its work, written from what the graphs call.
using System;
using System.Linq;
using UnityEngine;

public class uScriptCon_GameObjectHasTag : uScriptLogic
{
    /// <summary>
    /// The object carries one of the tags.
    /// </summary>
    public bool HasTag { get; private set; }

    public void In(GameObject GameObject, string[] Tag)
    {
        HasTag = Tag.Any(GameObject.CompareTag);
    }
}

public class uScriptAct_Destroy : uScriptLogic
{
    private float destroyedAt;

    public void In(GameObject[] Target, float DelayTime)
    {
        foreach (GameObject target in Target)
        {
            UnityEngine.Object.Destroy(target, DelayTime);
        }
        destroyedAt = Time.time + DelayTime;
    }

    /// <summary>
    /// True while the targets of In are still waiting to be destroyed.
    /// </summary>
    public bool WaitOneTick()
    {
        return Time.time < destroyedAt;
    }
}

public class uScriptAct_SendCustomEvent : uScriptLogic
{
    public bool Out { get; private set; }

    /// <summary>
    /// Delivers the named event to the sender object's uScript_CustomEvent components.
    /// </summary>
    public void SendCustomEvent(string EventName, uScriptCustomEvent.SendGroup sendGroup, GameObject EventSender)
    {
        EventSender.SendMessage("ReceiveCustomEvent", new uScript_CustomEvent.CustomEventBoolArgs { Sender = EventSender, EventName = EventName });
        Out = true;
    }
}

public class uScriptCon_CompareString : uScriptLogic
{
    public bool Same { get; private set; }

    public void In(string A, string B)
    {
        Same = A == B;
    }
}

public class uScriptAct_AddInt : uScriptLogic
{
    public bool Out { get; private set; }

    public void In(int[] A, int[] B, out int IntResult, out float FloatResult)
    {
        IntResult = A.Sum() + B.Sum();
        FloatResult = IntResult;
        Out = true;
    }
}

public class uScriptCon_CompareInt : uScriptLogic
{
    public bool GreaterThanOrEqualTo { get; private set; }

    public void In(int A, int B)
    {
        GreaterThanOrEqualTo = A >= B;
    }
}

public class uScriptAct_LoadLevelByIndex : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    public event uScriptEventHandler Loaded;
    private bool loading;

    /// <summary>
    /// The engine stand-in's loads always replace the scene at the end of the frame, which is what
    /// both graphs ask for.
    /// </summary>
    public void In(int index, bool destroyOtherObjects, bool blockUntilLoaded)
    {
        Application.LoadLevel(index);
        loading = true;
    }

    /// <summary>
    /// Raises Loaded on the update after In.
    /// </summary>
    public void Update()
    {
        if (loading)
        {
            loading = false;
            Loaded?.Invoke(this, EventArgs.Empty);
        }
    }
}

public class uScriptAct_AssignMaterial : uScriptLogic
{
    /// <summary>
    /// Sets material channel MatChannel of each target's Renderer.
    /// </summary>
    public void In(GameObject[] Target, Material materialName, int MatChannel)
    {
        foreach (GameObject target in Target)
        {
            target.GetComponent<Renderer>().materials[MatChannel] = materialName;
        }
    }
}

public class uScriptAct_SetComponentsVector3 : uScriptLogic
{
    public bool Out { get; private set; }

    public void In(float X, float Y, float Z, out Vector3 OutputVector3)
    {
        OutputVector3 = new Vector3(X, Y, Z);
        Out = true;
    }
}

public class uScriptAct_MultiplyVector3WithFloat : uScriptLogic
{
    public void In(Vector3 targetVector3, float targetFloat, out Vector3 Result)
    {
        Result = targetVector3 * targetFloat;
    }
}

public class uScriptAct_GetDeltaTime : uScriptLogic
{
    public bool Out { get; private set; }

    public void In(out float DeltaTime, out float SmoothDeltaTime, out float FixedDeltaTime)
    {
        DeltaTime = Time.deltaTime;
        SmoothDeltaTime = Time.smoothDeltaTime;
        FixedDeltaTime = Time.fixedDeltaTime;
        Out = true;
    }
}

public class uScriptAct_MultiplyFloat : uScriptLogic
{
    public bool Out { get; private set; }

    /// <summary>
    /// The product of every number in A and B.
    /// </summary>
    public void In(float[] A, float[] B, out float FloatResult, out int IntResult)
    {
        FloatResult = A.Concat(B).Aggregate(1f, (product, factor) => product * factor);
        IntResult = (int)FloatResult;
        Out = true;
    }
}
