// Replaces the uScript runtime, not uScript's code: the event components that the graphs add to
// objects and listen to, written from what the graphs call.
using System;
using UnityEngine;

/// <summary>
/// Raises OnEnterTrigger with the other object when a collider starts to overlap this object's.
/// The engine stand-in sends no exit or stay messages, so the other two events stay silent.
/// </summary>
public class uScript_Trigger : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, TriggerEventArgs args);

    public class TriggerEventArgs : EventArgs
    {
        public GameObject GameObject;
    }

    public event uScriptEventHandler OnEnterTrigger;
    public event uScriptEventHandler OnExitTrigger;
    public event uScriptEventHandler WhileInsideTrigger;

    private void OnTriggerEnter(Collider other)
    {
        OnEnterTrigger?.Invoke(this, new TriggerEventArgs { GameObject = other.gameObject });
    }
}

/// <summary>
/// Raises the mouse events that the host sends to this object; it sends no over or drag.
/// </summary>
public class uScript_Mouse : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    public event uScriptEventHandler OnEnter;
    public event uScriptEventHandler OnOver;
    public event uScriptEventHandler OnExit;
    public event uScriptEventHandler OnDown;
    public event uScriptEventHandler OnUp;
    public event uScriptEventHandler OnDrag;

    private void OnMouseEnter()
    {
        OnEnter?.Invoke(this, EventArgs.Empty);
    }

    private void OnMouseExit()
    {
        OnExit?.Invoke(this, EventArgs.Empty);
    }

    private void OnMouseDown()
    {
        OnDown?.Invoke(this, EventArgs.Empty);
    }

    private void OnMouseUp()
    {
        OnUp?.Invoke(this, EventArgs.Empty);
    }
}

/// <summary>
/// Raises OnCustomEvent for each custom event sent to its object.
/// </summary>
public class uScript_CustomEvent : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, CustomEventBoolArgs args);

    public class CustomEventBoolArgs : EventArgs
    {
        public GameObject Sender;
        public string EventName;
    }

    public event uScriptEventHandler OnCustomEvent;

    /// <summary>
    /// The message that uScriptAct_SendCustomEvent sends to the object.
    /// </summary>
    private void ReceiveCustomEvent(CustomEventBoolArgs args)
    {
        OnCustomEvent?.Invoke(this, args);
    }
}

public static class uScriptCustomEvent
{
    /// <summary>
    /// Who gets a custom event: here only the sender object itself.
    /// </summary>
    public enum SendGroup
    {
        Self
    }
}

/// <summary>
/// Raises uScriptStart at its Start and uScriptLateStart once, at its first Update.
/// </summary>
public class uScript_Global : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    public event uScriptEventHandler uScriptStart;
    public event uScriptEventHandler uScriptLateStart;
    private bool lateStarted;

    private void Start()
    {
        uScriptStart?.Invoke(this, EventArgs.Empty);
    }

    private void Update()
    {
        if (!lateStarted)
        {
            lateStarted = true;
            uScriptLateStart?.Invoke(this, EventArgs.Empty);
        }
    }
}

/// <summary>
/// Raises OnInputEvent every frame with the input of that frame.
/// </summary>
public class uScript_ManagedInput : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, CustomEventBoolArgs args);

    public class CustomEventBoolArgs : EventArgs
    {
        public float Horizontal;
        public float Vertical;
        public bool Fire1;
        public bool Fire2;
        public bool Fire3;
        public bool Jump;
        public float MouseX;
        public float MouseY;
        public float MouseScrollWheel;
        public float WindowShakeX;
        public float WindowShakeY;
    }

    public event uScriptEventHandler OnInputEvent;

    private void Update()
    {
        OnInputEvent?.Invoke(this, new CustomEventBoolArgs
            {
                Horizontal = Input.GetAxis("Horizontal"),
                Vertical = Input.GetAxis("Vertical"),
                Fire1 = Input.GetAxis("Fire1") != 0f,
                Fire2 = Input.GetAxis("Fire2") != 0f,
                Fire3 = Input.GetAxis("Fire3") != 0f,
                Jump = Input.GetAxis("Jump") != 0f,
                MouseX = Input.GetAxis("Mouse X"),
                MouseY = Input.GetAxis("Mouse Y"),
                MouseScrollWheel = Input.GetAxis("Mouse ScrollWheel"),
                WindowShakeX = Input.GetAxis("Window Shake X"),
                WindowShakeY = Input.GetAxis("Window Shake Y")
            });
    }
}

/// <summary>
/// Raises OnUpdate, OnLateUpdate and OnFixedUpdate from the matching messages.
/// </summary>
public class uScript_Update : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    public event uScriptEventHandler OnUpdate;
    public event uScriptEventHandler OnLateUpdate;
    public event uScriptEventHandler OnFixedUpdate;

    private void Update()
    {
        OnUpdate?.Invoke(this, EventArgs.Empty);
    }

    private void LateUpdate()
    {
        OnLateUpdate?.Invoke(this, EventArgs.Empty);
    }

    private void FixedUpdate()
    {
        OnFixedUpdate?.Invoke(this, EventArgs.Empty);
    }
}
