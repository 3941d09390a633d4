/*
 * Moves the owning GameObject from managed input. Each input event puts Horizontal and Vertical
 * into a vector (X, Y, 0), scales it by frame delta time and velocidad, and stores the result in
 * local_11. Each Update event from the master object then translates the owner by that stored
 * vector. Both events come from uScript_ManagedInput and uScript_Update components that are found
 * on, or added to, uScript_MasterComponent.LatestMaster; OnEnable and Start subscribe to them and
 * OnDisable removes them. SetParent must run first so the nodes and owner_Connection_14 point at
 * the owner, and relays share a recursion counter and can pause at editor breakpoints, resuming
 * from Update.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[System.Serializable]
public class uMovimientoSimple : uScriptLogic
{
   /// <summary>
   /// Cap on relay steps per event chain; each Relay_In_* method and Relay_Translate_13 increments
   /// relayCallCount and logs an error and stops once the count reaches this value.
   /// </summary>
   private const int MaxRelayCallCount = 1000;
   GameObject parentGameObject;
   uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until OnEnable or Start subscribes; SyncEventListeners treats false as a reason to
   /// subscribe, so OnDisable clearing it lets a later OnEnable attach again.
   /// </summary>
   bool m_RegisteredForEvents = false;
   delegate void ContinueExecution();
   /// <summary>
   /// Relay to re-run after a breakpoint pause; CheckDebugBreak sets it and Update consumes it on a
   /// later frame.
   /// </summary>
   ContinueExecution m_ContinueExecution;
   /// <summary>
   /// True while paused at a breakpoint; it makes CheckDebugBreak return true at once, so no
   /// further step of the chain runs until Update resumes it.
   /// </summary>
   bool m_Breakpoint;
   /// <summary>
   /// Relay steps since an event handler last reset it, compared against MaxRelayCallCount.
   /// </summary>
   int relayCallCount;
   private Vector3 local_10_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0);
   /// <summary>
   /// Last scaled movement from the input chain; Relay_Translate_13 reads it on every Update, so
   /// the owner keeps moving by this amount until a new input event overwrites it in Relay_In_5.
   /// </summary>
   private Vector3 local_11_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0);
   /// <summary>
   /// Delta time captured in Relay_In_6 and read by Relay_In_8.
   /// </summary>
   private float local_7_System_Single = (float)0;
   private Vector3 local_15_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0);
   /// <summary>
   /// Direction built in Relay_In_3, with X from Horizontal, Y from Vertical and Z left at 0.
   /// </summary>
   private Vector3 local_Direccion_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0);
   private float local_Horizontal_System_Single = (float)0;
   /// <summary>
   /// Speed factor multiplied with delta time in Relay_In_8; with 10 and a 0.02 s frame, the
   /// per-event scale is 0.2.
   /// </summary>
   private float local_velocidad_System_Single = (float)10;
   private float local_Vertical_System_Single = (float)0;

   private float event_UnityEngine_GameObject_Horizontal_0;
   private float event_UnityEngine_GameObject_Vertical_0;
   private bool event_UnityEngine_GameObject_Fire1_0;
   private bool event_UnityEngine_GameObject_Fire2_0;
   private bool event_UnityEngine_GameObject_Fire3_0;
   private bool event_UnityEngine_GameObject_Jump_0;
   private float event_UnityEngine_GameObject_MouseX_0;
   private float event_UnityEngine_GameObject_MouseY_0;
   private float event_UnityEngine_GameObject_MouseScrollWheel_0;
   private float event_UnityEngine_GameObject_WindowShakeX_0;
   private float event_UnityEngine_GameObject_WindowShakeY_0;
   GameObject event_UnityEngine_GameObject_Instance_0;
   private uScriptAct_SetComponentsVector3 logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_3 = new uScriptAct_SetComponentsVector3( );
   private bool logic_uScriptAct_SetComponentsVector3_Out_3 = true;
   private float logic_uScriptAct_SetComponentsVector3_X_3 = (float)0;
   private float logic_uScriptAct_SetComponentsVector3_Y_3 = (float)0;
   private float logic_uScriptAct_SetComponentsVector3_Z_3 = (float)0;
   private Vector3 logic_uScriptAct_SetComponentsVector3_OutputVector3_3;
   private uScriptAct_MultiplyVector3WithFloat logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_5 = new uScriptAct_MultiplyVector3WithFloat( );
   Vector3 logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_5 = new Vector3( );
   private bool logic_uScriptAct_MultiplyVector3WithFloat_Out_5 = true;
   float logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_5;
   private Vector3 logic_uScriptAct_MultiplyVector3WithFloat_Result_5;
   private uScriptAct_GetDeltaTime logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_6 = new uScriptAct_GetDeltaTime( );
   private bool logic_uScriptAct_GetDeltaTime_Out_6 = true;
   private float logic_uScriptAct_GetDeltaTime_DeltaTime_6;
   private float logic_uScriptAct_GetDeltaTime_SmoothDeltaTime_6;
   private float logic_uScriptAct_GetDeltaTime_FixedDeltaTime_6;
   private uScriptAct_MultiplyFloat logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8 = new uScriptAct_MultiplyFloat( );
   /// <summary>
   /// One-element operand arrays that Relay_In_8 rebuilds on each run, because the MultiplyFloat
   /// node's In takes float arrays.
   /// </summary>
   float[] logic_uScriptAct_MultiplyFloat_A_8 = new float[] {};
   float[] logic_uScriptAct_MultiplyFloat_B_8 = new float[] {};
   private bool logic_uScriptAct_MultiplyFloat_Out_8 = true;
   private float logic_uScriptAct_MultiplyFloat_FloatResult_8;
   private int logic_uScriptAct_MultiplyFloat_IntResult_8;
   GameObject event_UnityEngine_GameObject_Instance_12;
   Transform method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_relativeTo_13 = null;
   Vector3 method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_translation_13 = new Vector3( );
   /// <summary>
   /// GameObject that Relay_Translate_13 moves; SetParent and SyncUnityHooks set it from
   /// parentGameObject.
   /// </summary>
   GameObject owner_Connection_14 = null;

   public uMovimientoSimple ()
   {
   }

   /// <summary>
   /// Subscribes the listeners, then fills owner_Connection_14 from parentGameObject if it is unset
   /// or events are not yet registered; Start calls this before it sets m_RegisteredForEvents.
   /// </summary>
   private void SyncUnityHooks ()
   {
      SyncEventListeners();
      if ( null == owner_Connection_14 || false == m_RegisteredForEvents )
      { 
        owner_Connection_14 = parentGameObject;
      }
   }

   /// <summary>
   /// OnEnable path: it only subscribes, leaving owner_Connection_14 as SetParent set it.
   /// </summary>
   private void RegisterForUnityHooks ()
   {
      SyncEventListeners();
   }

   /// <summary>
   /// Each block runs only when its stored master object is null or events are unregistered, so
   /// repeated calls from Update do nothing once subscribed. Unity calls OnEnable before Start, and
   /// the flag OnEnable sets keeps Start from adding the same handlers a second time. Missing
   /// uScript_ManagedInput or uScript_Update components are added to the master object.
   /// </summary>
   private void SyncEventListeners ()
   {
      if ( null == event_UnityEngine_GameObject_Instance_0 || false == m_RegisteredForEvents )
      { 
         event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
         // With no master yet, nothing subscribes and the stored object stays null, so the next
         // Update call tries again.
         if ( null != event_UnityEngine_GameObject_Instance_0 )
         { 
            uScript_ManagedInput managedInputListener = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_ManagedInput>();
            if ( null == managedInputListener)
            { 
               managedInputListener = event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_ManagedInput>();
            }
            if ( null != managedInputListener )
            { 
               managedInputListener.OnInputEvent +=  new uScript_ManagedInput.uScriptEventHandler(Instance_OnInputEvent_0);
            }
         }
      }
      if ( null == event_UnityEngine_GameObject_Instance_12 || false == m_RegisteredForEvents )
      { 
         event_UnityEngine_GameObject_Instance_12 = uScript_MasterComponent.LatestMaster;
         if ( null != event_UnityEngine_GameObject_Instance_12 )
         { 
            uScript_Update updateListener = event_UnityEngine_GameObject_Instance_12.GetComponent<uScript_Update>();
            if (null == updateListener)
            { 
               updateListener = event_UnityEngine_GameObject_Instance_12.AddComponent<uScript_Update>();
            }
            if (null != updateListener)
            { 
               updateListener.OnUpdate +=  new uScript_Update.uScriptEventHandler(Instance_OnUpdate_12);
               updateListener.OnLateUpdate +=  new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_12);
               updateListener.OnFixedUpdate +=  new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_12);
            }
         }
      }
   }
   /// <summary>
   /// A new delegate built from the same method and instance compares equal, so -= detaches the
   /// handler added earlier. The stored master objects stay set; the cleared flag is what forces
   /// re-subscription.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if ( null != event_UnityEngine_GameObject_Instance_0 )
      { 
         uScript_ManagedInput component = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_ManagedInput>();
         if ( null != component )
         { 
            component.OnInputEvent -= new uScript_ManagedInput.uScriptEventHandler(Instance_OnInputEvent_0);
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_12 )
      { 
         uScript_Update component = event_UnityEngine_GameObject_Instance_12.GetComponent<uScript_Update>();
         if ( null != component )
         { 
            component.OnUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnUpdate_12);
            component.OnLateUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_12);
            component.OnFixedUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_12);
         }
      }
   }

   /// <summary>
   /// Must run before any event fires: it hands the owner to every node and sets the object that
   /// Relay_Translate_13 moves.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_3.SetParent(g);
      logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_5.SetParent(g);
      logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_6.SetParent(g);
      logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8.SetParent(g);
      owner_Connection_14 = parentGameObject;
   }

   public void Awake ()
   {
   }

   public void Start ()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }

   public void OnEnable ()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Unsubscribes and clears the flag so that the next OnEnable subscribes afresh.
   /// </summary>
   public void OnDisable ()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   /// <summary>
   /// When a breakpoint left a pending relay, that relay re-runs in place of the normal editor
   /// sync. The field and m_Breakpoint are cleared before the call because CheckDebugBreak returns
   /// true at once while m_Breakpoint is set, and the re-run may pause again and store a new
   /// continuation.
   /// </summary>
   public void Update ()
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      if (null != m_ContinueExecution)
      {
         ContinueExecution temp = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         temp();
      }
      else
      {
         
         // With no pending relay, pushes current values to the editor and retries subscription if
         // the master object is missing or events are unregistered.
         UpdateEditorValues();
         SyncEventListeners();
      }
   }

   public void OnDestroy ()
   {
   }
   /// <summary>
   /// Returns true when the caller must stop. A breakpoint on guid that is not the current one
   /// becomes current, pauses the editor and stores method for resuming. When Update re-runs
   /// method, the same guid is now current, so it is cleared and returning false lets the relay
   /// continue past it.
   /// </summary>
   bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      // Already paused, so every later step in this chain stops here.
      if (m_Breakpoint) return true;
      if(uScript_MasterComponent.FindBreakpoint(guid))
      {
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ")");
            Debug.Break();
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }
      return false;
   }



   /// <summary>
   /// Copies each input value from the event args into fields, then starts the input chain.
   /// </summary>
   private void Instance_OnInputEvent_0(object o, uScript_ManagedInput.CustomEventBoolArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      event_UnityEngine_GameObject_Horizontal_0  = e.Horizontal;
      event_UnityEngine_GameObject_Vertical_0  = e.Vertical;
      event_UnityEngine_GameObject_Fire1_0  = e.Fire1;
      event_UnityEngine_GameObject_Fire2_0  = e.Fire2;
      event_UnityEngine_GameObject_Fire3_0  = e.Fire3;
      event_UnityEngine_GameObject_Jump_0  = e.Jump;
      event_UnityEngine_GameObject_MouseX_0  = e.MouseX;
      event_UnityEngine_GameObject_MouseY_0  = e.MouseY;
      event_UnityEngine_GameObject_MouseScrollWheel_0  = e.MouseScrollWheel;
      event_UnityEngine_GameObject_WindowShakeX_0  = e.WindowShakeX;
      event_UnityEngine_GameObject_WindowShakeY_0  = e.WindowShakeY;
      Relay_OnInputEvent_0 ();
   }

   private void Instance_OnUpdate_12(object o, EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      Relay_OnUpdate_12 ();
   }
   private void Instance_OnLateUpdate_12(object o, EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      Relay_OnLateUpdate_12 ();
   }
   private void Instance_OnFixedUpdate_12(object o, EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      Relay_OnFixedUpdate_12 ();
   }



   /// <summary>
   /// Input chain entry: copies the axes into locals and starts Relay_In_3, then Relay_In_6,
   /// Relay_In_8 and Relay_In_5, each step continuing only when its node's Out is true.
   /// </summary>
   private void Relay_OnInputEvent_0()
   {
      if (CheckDebugBreak("f7c21eb1-d553-4753-9bba-5d8abf038613", "Managed_Input_Events", new ContinueExecution(Relay_OnInputEvent_0))) return;
      local_Horizontal_System_Single = event_UnityEngine_GameObject_Horizontal_0;
      local_Vertical_System_Single = event_UnityEngine_GameObject_Vertical_0;
      Relay_In_3();
   }



   private void Relay_In_3()
   {

      // Post-increment: the check sees the count from before this step, so the step fails once
      // 1000 steps have run since the last reset.
      if (relayCallCount++ >= MaxRelayCallCount)
         {
            uScriptDebug.Log("Possible infinite loop detected in uScript uMovimientoSimple.uscript at Set Components (Vector3).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
            return ;
         }
      if (CheckDebugBreak("dc320bd8-ac03-47a4-926e-01299e29c81c", "Set_Components__Vector3_", new ContinueExecution(Relay_In_3))) return;
      // Example: Horizontal 0.5 and Vertical -1 give Direccion (0.5, -1, 0); Z stays at its
      // initial 0 because nothing assigns it.
      logic_uScriptAct_SetComponentsVector3_X_3 = local_Horizontal_System_Single;
      logic_uScriptAct_SetComponentsVector3_Y_3 = local_Vertical_System_Single;
      logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_3.In(logic_uScriptAct_SetComponentsVector3_X_3, logic_uScriptAct_SetComponentsVector3_Y_3, logic_uScriptAct_SetComponentsVector3_Z_3, out logic_uScriptAct_SetComponentsVector3_OutputVector3_3);
      local_Direccion_UnityEngine_Vector3 = logic_uScriptAct_SetComponentsVector3_OutputVector3_3;
      if (logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_3.Out) {
         Relay_In_6();
      }
   }

   /// <summary>
   /// Last step of the input chain: it only stores the scaled vector in local_11 and moves nothing
   /// itself; the move happens on the next Update event.
   /// </summary>
   private void Relay_In_5()
   {

      if (relayCallCount++ >= MaxRelayCallCount)
         {
            uScriptDebug.Log("Possible infinite loop detected in uScript uMovimientoSimple.uscript at Multiply Vector3 With Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
            return ;
         }
      if (CheckDebugBreak("b30ea34a-8133-429d-9301-3311fce431fd", "Multiply_Vector3_With_Float", new ContinueExecution(Relay_In_5))) return;
      // Scales the direction by delta time * velocidad. For example, (1, 0, 0) * 0.2 = (0.2, 0, 0).
      logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_5 = local_Direccion_UnityEngine_Vector3;
      // Uses the factor that Relay_In_8 computed just before calling this method.
      logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_5 = logic_uScriptAct_MultiplyFloat_FloatResult_8;
      logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_5.In(logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_5, logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_5, out logic_uScriptAct_MultiplyVector3WithFloat_Result_5);
      local_11_UnityEngine_Vector3 = logic_uScriptAct_MultiplyVector3WithFloat_Result_5;
   }

   /// <summary>
   /// Reads this frame's delta times; only DeltaTime goes on, through local_7.
   /// </summary>
   private void Relay_In_6()
   {

      if (relayCallCount++ >= MaxRelayCallCount)
         {
            uScriptDebug.Log("Possible infinite loop detected in uScript uMovimientoSimple.uscript at Get Delta Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
            return ;
         }
      if (CheckDebugBreak("ea0c0722-5ca1-4829-bd33-ba0691958b21", "Get_Delta_Time", new ContinueExecution(Relay_In_6))) return;
      logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_6.In(out logic_uScriptAct_GetDeltaTime_DeltaTime_6, out logic_uScriptAct_GetDeltaTime_SmoothDeltaTime_6, out logic_uScriptAct_GetDeltaTime_FixedDeltaTime_6);
      local_7_System_Single = logic_uScriptAct_GetDeltaTime_DeltaTime_6;
      if (logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_6.Out) {
         Relay_In_8();
      }
   }

   /// <summary>
   /// Rebuilds both one-element operand arrays on each call, one from delta time and one from
   /// velocidad. With delta time 0.016 and velocidad 10, FloatResult is 0.16, which Relay_In_5 uses
   /// as its scale.
   /// </summary>
   private void Relay_In_8()
   {

      if (relayCallCount++ >= MaxRelayCallCount)
         {
            uScriptDebug.Log("Possible infinite loop detected in uScript uMovimientoSimple.uscript at Multiply Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
            return ;
         }
      if (CheckDebugBreak("2058801a-2411-45fb-b056-b60d768b15d4", "Multiply_Float", new ContinueExecution(Relay_In_8))) return;
      {
      System.Collections.Generic.List<float> tempList = new System.Collections.Generic.List<float>();
      tempList.Add(local_7_System_Single);
      logic_uScriptAct_MultiplyFloat_A_8 = tempList.ToArray();
      }
      {
      System.Collections.Generic.List<float> tempList = new System.Collections.Generic.List<float>();
      tempList.Add(local_velocidad_System_Single);
      logic_uScriptAct_MultiplyFloat_B_8 = tempList.ToArray();
      }
      logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8.In(logic_uScriptAct_MultiplyFloat_A_8, logic_uScriptAct_MultiplyFloat_B_8, out logic_uScriptAct_MultiplyFloat_FloatResult_8, out logic_uScriptAct_MultiplyFloat_IntResult_8);
      if (logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8.Out) {
         Relay_In_5();
      }
   }



   /// <summary>
   /// Runs on each Update of the master object and moves the owner by the last computed vector.
   /// </summary>
   private void Relay_OnUpdate_12()
   {
      if (CheckDebugBreak("444f2685-7f7e-4e2e-b4e2-52e48ddb5077", "Global_Update", new ContinueExecution(Relay_OnUpdate_12))) return;
      Relay_Translate_13();
   }

   /// <summary>
   /// LateUpdate and FixedUpdate only check for a breakpoint; they share the Update node's guid, so
   /// a breakpoint there can pause on any of the three callbacks.
   /// </summary>
   private void Relay_OnLateUpdate_12()
   {
      if (CheckDebugBreak("444f2685-7f7e-4e2e-b4e2-52e48ddb5077", "Global_Update", new ContinueExecution(Relay_OnLateUpdate_12))) return;
   }

   private void Relay_OnFixedUpdate_12()
   {
      if (CheckDebugBreak("444f2685-7f7e-4e2e-b4e2-52e48ddb5077", "Global_Update", new ContinueExecution(Relay_OnFixedUpdate_12))) return;
   }

   /// <summary>
   /// Moves owner_Connection_14 by local_11 as it stands at this moment, so an Update before any
   /// input event translates by the initial zero vector. The Transform is looked up on every call,
   /// and the move is skipped when none is found.
   /// </summary>
   private void Relay_Translate_13()
   {
      if (relayCallCount++ >= MaxRelayCallCount)
         {
            uScriptDebug.Log("Possible infinite loop detected in uScript uMovimientoSimple.uscript at UnityEngine.Transform.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
            return ;
         }
      if (CheckDebugBreak("61376f99-e102-4176-861b-82cbadd84c31", "UnityEngine_Transform", new ContinueExecution(Relay_Translate_13))) return;
      // UnityEngine.Transform.Translate
      method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_translation_13 = local_11_UnityEngine_Vector3;
      Transform component_Detox_ScriptEditor_Plug_UnityEngine_GameObject_component_13 = owner_Connection_14.GetComponent<UnityEngine.Transform>();
      if( null != component_Detox_ScriptEditor_Plug_UnityEngine_GameObject_component_13 )
      {
         // relativeTo is null here, so Unity applies the translation in world space.
         component_Detox_ScriptEditor_Plug_UnityEngine_GameObject_component_13.Translate(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_translation_13, method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_relativeTo_13);
      }
   }

   /// <summary>
   /// Sends each local to the master component twice, under a name key and under a guid key, so the
   /// editor can show node values; CheckDebugBreak calls this just before pausing.
   /// </summary>
   private void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uMovimientoSimple.uscript:Horizontal", local_Horizontal_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("01f4bb1b-bd44-4e52-82fb-e5a6a146fb80", local_Horizontal_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uMovimientoSimple.uscript:Vertical", local_Vertical_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("15788a4c-6315-4b20-812d-e233500e3f4d", local_Vertical_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uMovimientoSimple.uscript:Direccion", local_Direccion_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b1ea9e7c-d7be-492b-9f60-743ba0cd8fdf", local_Direccion_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uMovimientoSimple.uscript:7", local_7_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e21f7caa-b351-42cb-9da1-323fa6771a0b", local_7_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uMovimientoSimple.uscript:velocidad", local_velocidad_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("4141b0f9-bc49-4881-aafd-d9d568341a7b", local_velocidad_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uMovimientoSimple.uscript:10", local_10_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8c2965ed-b6b9-442d-9ec2-92ec2b80f249", local_10_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uMovimientoSimple.uscript:11", local_11_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6e6fff57-c304-468f-9b37-7b97a975cb74", local_11_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uMovimientoSimple.uscript:15", local_15_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("74c87219-03d2-497b-9cec-961e1007997a", local_15_UnityEngine_Vector3);
   }
}
