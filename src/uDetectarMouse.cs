/*
 * Wires mouse events from a uScript_Mouse component on the parent GameObject to a small node
 * graph: entering assigns one material, exiting assigns another, and pressing loads a level by
 * index. The host component forwards lifecycle calls in Unity order, so Awake and SetParent run
 * first, then OnEnable subscribes the mouse handlers, and Start subscribes only if that did not
 * happen. Each mouse event passes through an Instance_ handler, which resets the loop counter,
 * then a Relay_ method, which checks for an editor breakpoint before feeding field values into an
 * action node. A breakpoint stores the interrupted relay, and Update resumes it on a later frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;


/// <summary>
/// Holds every node's inputs and outputs as fields, so values persist between events and
/// UpdateEditorValues can push them to the editor.
/// </summary>
[FriendlyName("Untitled")]
[NodePath("Graphs")]
[Serializable]
public class uDetectarMouse : uScriptLogic
{
   /// <summary>
   /// An interrupted relay in stored form: CheckDebugBreak saves the relay that hit a breakpoint as
   /// one of these, and Update calls it to resume.
   /// </summary>
   private delegate void ContinueExecution();
   #region Fields

   /// <summary>
   /// Upper bound on relay steps counted in relayCallCount; once a relay sees the count at this
   /// value, it logs a possible infinite loop instead of running its node.
   /// </summary>
   const int MaxRelayCallCount = 1000;
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Set after OnEnable or Start has subscribed the mouse handlers, and cleared by OnDisable; it
   /// keeps the two subscription paths from adding the same handlers twice, which would run each
   /// relay twice per event.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// The relay waiting to resume after a breakpoint pause; Update clears it before calling it, so
   /// it runs once.
   /// </summary>
   private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// True while paused at a breakpoint; CheckDebugBreak then stops every relay until Update
   /// resumes.
   /// </summary>
   private bool m_Breakpoint = false;
   private int relayCallCount = 0;
   /// <summary>
   /// Material passed to node 5 on mouse enter.
   /// </summary>
   private UnityEngine.Material local_11_UnityEngine_Material = null;
   /// <summary>
   /// Material passed to node 4 on mouse exit.
   /// </summary>
   private UnityEngine.Material local_15_UnityEngine_Material = null;
   /// <summary>
   /// Level index passed to the load node on mouse down.
   /// </summary>
   private System.Int32 local_levelToLoad_System_Int32 = (System.Int32) 0;
   /// <summary>
   /// GameObject whose uScript_Mouse events drive the graph; UnregisterEventListeners also uses it
   /// to find the component to detach from.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_1 = null;
   /// <summary>
   /// Target of the enter material.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_13 = null;
   /// <summary>
   /// Target of the exit material.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_17 = null;
   /// <summary>
   /// Load node and its argument fields; destroyOtherObjects and blockUntilLoaded are both true and
   /// are passed on every call.
   /// </summary>
   uScriptAct_LoadLevelByIndex relay_uScriptAct_LoadLevelByIndex_2 = new uScriptAct_LoadLevelByIndex();
   System.Int32 logic_uScriptAct_LoadLevelByIndex_index_2 = (System.Int32) 0;
   System.Boolean logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_2 = (System.Boolean) true;
   System.Boolean logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_2 = (System.Boolean) true;
   System.Boolean logic_uScriptAct_LoadLevelByIndex_Out_2 = true;
   /// <summary>
   /// Assign-material node used on mouse exit; its target array is rebuilt from owner_Connection_17
   /// on each call, and channel 0 is passed.
   /// </summary>
   uScriptAct_AssignMaterial relay_uScriptAct_AssignMaterial_4 = new uScriptAct_AssignMaterial();
   UnityEngine.GameObject[] logic_uScriptAct_AssignMaterial_Target_4 = new UnityEngine.GameObject[] {};
   UnityEngine.Material logic_uScriptAct_AssignMaterial_materialName_4 = default(UnityEngine.Material);
   System.Int32 logic_uScriptAct_AssignMaterial_MatChannel_4 = (System.Int32) 0;
   System.Boolean logic_uScriptAct_AssignMaterial_Out_4 = true;
   /// <summary>
   /// Assign-material node used on mouse enter, targeting owner_Connection_13 with channel 0.
   /// </summary>
   uScriptAct_AssignMaterial relay_uScriptAct_AssignMaterial_5 = new uScriptAct_AssignMaterial();
   UnityEngine.GameObject[] logic_uScriptAct_AssignMaterial_Target_5 = new UnityEngine.GameObject[] {};
   UnityEngine.Material logic_uScriptAct_AssignMaterial_materialName_5 = default(UnityEngine.Material);
   System.Int32 logic_uScriptAct_AssignMaterial_MatChannel_5 = (System.Int32) 0;
   System.Boolean logic_uScriptAct_AssignMaterial_Out_5 = true;
   #endregion
   #region Properties


   #endregion

   #region Methods

   /// <summary>
   /// Called from Start; it refreshes the owner fields from parentGameObject and subscribes the
   /// mouse handlers only when they are not yet registered.
   /// </summary>
   private void SyncUnityHooks()
   {
      
      SyncEventListeners();
      
      // Because Unity runs OnEnable before Start, the flag is normally already true here, so this
      // block is skipped and no second set of handlers is added.
      if (null == owner_Connection_1 || false == m_RegisteredForEvents)
      {
         owner_Connection_1 = parentGameObject;
         if (null != owner_Connection_1)
         {
            uScript_Mouse component = owner_Connection_1.GetComponent<uScript_Mouse>();
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_Mouse>();
            }
            if (null != component)
            {
               component.OnEnter += new uScript_Mouse.uScriptEventHandler(Instance_OnEnter_0);
               component.OnOver += new uScript_Mouse.uScriptEventHandler(Instance_OnOver_0);
               component.OnExit += new uScript_Mouse.uScriptEventHandler(Instance_OnExit_0);
               component.OnDown += new uScript_Mouse.uScriptEventHandler(Instance_OnDown_0);
               component.OnUp += new uScript_Mouse.uScriptEventHandler(Instance_OnUp_0);
               component.OnDrag += new uScript_Mouse.uScriptEventHandler(Instance_OnDrag_0);
            }
         }
      }
      if (null == owner_Connection_13 || false == m_RegisteredForEvents)
      {
         owner_Connection_13 = parentGameObject;
      }
      if (null == owner_Connection_17 || false == m_RegisteredForEvents)
      {
         owner_Connection_17 = parentGameObject;
      }
   }
   
   /// <summary>
   /// Called from OnEnable; unlike SyncUnityHooks, it does not reassign owner_Connection_1, so it
   /// depends on SetParent having set it and does nothing while the owner is null.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if (false == m_RegisteredForEvents)
      {
         if (null != owner_Connection_1)
         {
            uScript_Mouse component = owner_Connection_1.GetComponent<uScript_Mouse>();
            // Adds the mouse component when it is absent, so the parent always has a source for
            // these events.
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_Mouse>();
            }
            if (null != component)
            {
               component.OnEnter += new uScript_Mouse.uScriptEventHandler(Instance_OnEnter_0);
               component.OnOver += new uScript_Mouse.uScriptEventHandler(Instance_OnOver_0);
               component.OnExit += new uScript_Mouse.uScriptEventHandler(Instance_OnExit_0);
               component.OnDown += new uScript_Mouse.uScriptEventHandler(Instance_OnDown_0);
               component.OnUp += new uScript_Mouse.uScriptEventHandler(Instance_OnUp_0);
               component.OnDrag += new uScript_Mouse.uScriptEventHandler(Instance_OnDrag_0);
            }
         }
      }
   }
   
   /// <summary>
   /// Has no body, so the calls to it from both hook methods and from Update have no effect.
   /// </summary>
   private void SyncEventListeners()
   {
   }

   /// <summary>
   /// Detaching with new delegate instances works because C# delegates compare equal when they
   /// share a target and a method, so each line removes the matching handler added at registration.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         uScript_Mouse component = owner_Connection_1.GetComponent<uScript_Mouse>();
         if (null != component)
         {
            component.OnEnter -= new uScript_Mouse.uScriptEventHandler(Instance_OnEnter_0);
            component.OnOver -= new uScript_Mouse.uScriptEventHandler(Instance_OnOver_0);
            component.OnExit -= new uScript_Mouse.uScriptEventHandler(Instance_OnExit_0);
            component.OnDown -= new uScript_Mouse.uScriptEventHandler(Instance_OnDown_0);
            component.OnUp -= new uScript_Mouse.uScriptEventHandler(Instance_OnUp_0);
            component.OnDrag -= new uScript_Mouse.uScriptEventHandler(Instance_OnDrag_0);
         }
      }
   }

   /// <summary>
   /// Must run before OnEnable: it sets the owner fields that RegisterForUnityHooks reads, and it
   /// gives each action node the same parent.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      relay_uScriptAct_LoadLevelByIndex_2.SetParent(g);
      relay_uScriptAct_AssignMaterial_4.SetParent(g);
      relay_uScriptAct_AssignMaterial_5.SetParent(g);
      owner_Connection_1 = parentGameObject;
      owner_Connection_13 = parentGameObject;
      owner_Connection_17 = parentGameObject;
   }

   /// <summary>
   /// Subscribes to the load node's Loaded event once per instance; OnDestroy removes that
   /// subscription.
   /// </summary>
   public void Awake()
   {
      relay_uScriptAct_LoadLevelByIndex_2.Loaded += new uScriptAct_LoadLevelByIndex.uScriptEventHandler(uScriptAct_LoadLevelByIndex_Loaded_2);
   }

   /// <summary>
   /// Setting the flag after the sync means a later OnEnable/OnDisable cycle decides whether to
   /// subscribe again.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      
      m_RegisteredForEvents = true;
   }

   public void OnEnable()
   {
      RegisterForUnityHooks();
      
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Clearing the flag lets a later OnEnable subscribe again instead of leaving the object without
   /// mouse handlers.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      
      m_RegisteredForEvents = false;
   }

/// <summary>
/// Update is called every frame, if the MonoBehaviour is enabled.
/// </summary>
   public void Update()
   {
      // Resets the relay counter at the start of each frame while the counter is below the limit.
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // A pending continuation takes the whole frame: it runs, and the method returns before the
      // editor value push and the load node's update.
      if (null != m_ContinueExecution)
      {
         // Clearing both fields before the call lets the resumed relay pass CheckDebugBreak, and
         // it also lets that relay store a new continuation if it meets another breakpoint.
         ContinueExecution continuation = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         continuation();
         return;
      }
      UpdateEditorValues();
      
      SyncEventListeners();


      // Gives the load node its per-frame update.
      relay_uScriptAct_LoadLevelByIndex_2.Update();
   }

   public void OnDestroy()
   {
      relay_uScriptAct_LoadLevelByIndex_2.Loaded -= new uScriptAct_LoadLevelByIndex.uScriptEventHandler(uScriptAct_LoadLevelByIndex_Loaded_2);
   }

   /// <summary>
   /// Each mouse handler ignores its sender and arguments, resets the counter under the same rule
   /// as Update, and passes control to its relay.
   /// </summary>
   private void Instance_OnEnter_0(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      Relay_OnEnter_0();
   }
   
   private void Instance_OnOver_0(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      Relay_OnOver_0();
   }
   
   private void Instance_OnExit_0(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      Relay_OnExit_0();
   }
   
   private void Instance_OnDown_0(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      Relay_OnDown_0();
   }
   
   private void Instance_OnUp_0(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      Relay_OnUp_0();
   }
   
   private void Instance_OnDrag_0(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      Relay_OnDrag_0();
   }
   
   /// <summary>
   /// Forwards the load node's Loaded event into the graph.
   /// </summary>
   private void uScriptAct_LoadLevelByIndex_Loaded_2(System.Object o, EventArgs e)
   {
      Relay_Loaded_2();
   }
   
   /// <summary>
   /// Mouse enter: after the breakpoint check, assigns the enter material through node 5.
   /// </summary>
   private void Relay_OnEnter_0()
   {
      if (true == CheckDebugBreak("1d63218a-3b61-4e0c-91f3-5c1805b5b0c9", "Mouse_Cursor_Events", Relay_OnEnter_0)) 
      { 
         return; 
      }
      Relay_In_5();
   }

   /// <summary>
   /// Over, up and drag events stop after the breakpoint check, because no node follows them.
   /// </summary>
   private void Relay_OnOver_0()
   {
      if (true == CheckDebugBreak("1d63218a-3b61-4e0c-91f3-5c1805b5b0c9", "Mouse_Cursor_Events", Relay_OnOver_0)) 
      { 
         return; 
      }
      
   }

   /// <summary>
   /// Mouse exit: after the breakpoint check, assigns the exit material through node 4.
   /// </summary>
   private void Relay_OnExit_0()
   {
      if (true == CheckDebugBreak("1d63218a-3b61-4e0c-91f3-5c1805b5b0c9", "Mouse_Cursor_Events", Relay_OnExit_0)) 
      { 
         return; 
      }
      Relay_In_4();
   }

   /// <summary>
   /// Mouse down: after the breakpoint check, loads the level through node 2.
   /// </summary>
   private void Relay_OnDown_0()
   {
      if (true == CheckDebugBreak("1d63218a-3b61-4e0c-91f3-5c1805b5b0c9", "Mouse_Cursor_Events", Relay_OnDown_0)) 
      { 
         return; 
      }
      Relay_In_2();
   }

   private void Relay_OnUp_0()
   {
      if (true == CheckDebugBreak("1d63218a-3b61-4e0c-91f3-5c1805b5b0c9", "Mouse_Cursor_Events", Relay_OnUp_0)) 
      { 
         return; 
      }
      
   }

   private void Relay_OnDrag_0()
   {
      if (true == CheckDebugBreak("1d63218a-3b61-4e0c-91f3-5c1805b5b0c9", "Mouse_Cursor_Events", Relay_OnDrag_0)) 
      { 
         return; 
      }
      
   }

   /// <summary>
   /// Counts toward the loop limit and offers a breakpoint, but no node follows the load finishing.
   /// </summary>
   private void Relay_Loaded_2()
   {
      // The post-increment compares the old value. At 999 the relay still runs and leaves the
      // count at 1000; the next call finds 1000 and logs the error instead.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (true == CheckDebugBreak("e2ea7815-554b-4e4f-9125-f56a5b3dc6e1", "Load_Level_By_Index", Relay_Loaded_2)) 
         { 
            return; 
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript uDetectarMouse.uscript at Load Level By Index.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   private void Relay_In_2()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (true == CheckDebugBreak("e2ea7815-554b-4e4f-9125-f56a5b3dc6e1", "Load_Level_By_Index", Relay_In_2)) 
         { 
            return; 
         }
         // Copies the index at call time, so the value current at the moment of the click is used.
         logic_uScriptAct_LoadLevelByIndex_index_2 = local_levelToLoad_System_Int32;
         relay_uScriptAct_LoadLevelByIndex_2.In(logic_uScriptAct_LoadLevelByIndex_index_2, logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_2, logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_2);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript uDetectarMouse.uscript at Load Level By Index.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   private void Relay_In_4()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (true == CheckDebugBreak("b8ec270f-a731-4010-b388-b56123cd69d3", "Assign_Material", Relay_In_4)) 
         { 
            return; 
         }
         // Builds a one-element target array from owner_Connection_17 on every call, so the array
         // always reflects the current owner.
         List<UnityEngine.GameObject> list_uScriptAct_AssignMaterial_Target_4 = new List<UnityEngine.GameObject>();
         list_uScriptAct_AssignMaterial_Target_4.Add(owner_Connection_17);
         logic_uScriptAct_AssignMaterial_Target_4 = list_uScriptAct_AssignMaterial_Target_4.ToArray();
         // Uses the exit material; whatever it holds when the event fires is what gets assigned.
         logic_uScriptAct_AssignMaterial_materialName_4 = local_15_UnityEngine_Material;
         relay_uScriptAct_AssignMaterial_4.In(logic_uScriptAct_AssignMaterial_Target_4, logic_uScriptAct_AssignMaterial_materialName_4, logic_uScriptAct_AssignMaterial_MatChannel_4);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript uDetectarMouse.uscript at Assign Material.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   private void Relay_In_5()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (true == CheckDebugBreak("dca229fe-45ff-41dd-b584-3780a040d1bb", "Assign_Material", Relay_In_5)) 
         { 
            return; 
         }
         // Same pattern as node 4, but it targets owner_Connection_13 and uses the enter material.
         List<UnityEngine.GameObject> list_uScriptAct_AssignMaterial_Target_5 = new List<UnityEngine.GameObject>();
         list_uScriptAct_AssignMaterial_Target_5.Add(owner_Connection_13);
         logic_uScriptAct_AssignMaterial_Target_5 = list_uScriptAct_AssignMaterial_Target_5.ToArray();
         logic_uScriptAct_AssignMaterial_materialName_5 = local_11_UnityEngine_Material;
         relay_uScriptAct_AssignMaterial_5.In(logic_uScriptAct_AssignMaterial_Target_5, logic_uScriptAct_AssignMaterial_materialName_5, logic_uScriptAct_AssignMaterial_MatChannel_5);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript uDetectarMouse.uscript at Assign Material.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   /// <summary>
   /// Pushes each local to the latest master component under two keys, one script-and-name key and
   /// one GUID key. It runs on each unpaused frame and just before a breakpoint pause.
   /// </summary>
   private void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uDetectarMouse.uscript:levelToLoad", local_levelToLoad_System_Int32);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("633d6ccb-b476-460a-9836-e8da429bb749", local_levelToLoad_System_Int32);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uDetectarMouse.uscript:11", local_11_UnityEngine_Material);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("4122a36c-6ee8-46a6-9fb7-c4cedb2d5a19", local_11_UnityEngine_Material);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uDetectarMouse.uscript:15", local_15_UnityEngine_Material);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b7a0bd6b-0ea8-43cf-bcfc-25c44b9f0350", local_15_UnityEngine_Material);
   }
   
   /// <summary>
   /// Returns true when the calling relay must stop. Trace: the first hit on a marked guid stores
   /// the relay and pauses; Update later clears the pause and calls the relay; the relay reaches
   /// here again, finds the same guid current, clears it and proceeds.
   /// </summary>
   private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      // While paused, every relay stops here, so events arriving during the pause are dropped
      // rather than queued.
      if (m_Breakpoint)
      {
         return true;
      }
      
      if (uScript_MasterComponent.FindBreakpoint(guid))
      {
         // This branch is the second arrival at the same breakpoint, as when Update resumes the
         // stored relay; clearing it lets execution pass through instead of pausing again.
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            // Records the guid, publishes current values, logs the node and time, pauses the
            // editor, and keeps the relay so Update can resume it.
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
   #endregion
}
