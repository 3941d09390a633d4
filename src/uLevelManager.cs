/*
 * Runs a small event graph on a GameObject. When the parent object raises a uScript custom event
 * whose name matches "IncreaseScore", the Score local and the increment local go through an AddInt
 * node. The result is compared with targetScore, and on a greater-or-equal result a
 * LoadLevelByIndex node is asked to load LevelToLoad. A host must forward Unity's Awake,
 * SetParent, OnEnable, Start, Update, OnDisable and OnDestroy calls, because subscriptions are
 * made and removed there. Each Relay_ method is one node step that calls the next directly, and
 * all of them share relayCallCount as a recursion budget. Editor breakpoints halt a chain and
 * store the step to resume, which Update runs on a later frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePath("Graphs")]
[FriendlyName("Untitled","")]
[System.Serializable]
public class uLevelManager : uScriptLogic


{
   /// <summary>
   /// Budget for relay steps counted in relayCallCount; because the check is a post-increment
   /// against 1000, the 1001st relay in one count period logs an error instead of running its node.
   /// </summary>
   private const int MaxRelayCallCount = 1000;
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Keeps the custom-event handler from being attached twice: OnEnable runs before Start in
   /// Unity, sets this flag, and SyncUnityHooks then skips; OnDisable clears it so the next
   /// OnEnable subscribes again.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   private delegate void ContinueExecution();
   /// <summary>
   /// Step to resume after a breakpoint; set only by CheckDebugBreak and consumed once by Update.
   /// </summary>
   private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// True while halted at a breakpoint; every CheckDebugBreak then returns true, so no relay runs
   /// until Update clears it.
   /// </summary>
   private bool m_Breakpoint = false;
   private int relayCallCount = 0;

   //Instance Variables
   private int local_16_System_Int32 = (int)1;
   /// <summary>
   /// Passed as the index to the LoadLevelByIndex node once the target is reached.
   /// </summary>
   private int local_LevelToLoad_System_Int32 = (int)2;
   /// <summary>
   /// Persists between events and is written only by Relay_In_12, so each matching event builds on
   /// the last result.
   /// </summary>
   private int local_Score_System_Int32 = (int)0;
   private int local_targetScore_System_Int32 = (int)10;

   GameObject owner_Connection_3 = null;
   private int logic_uScriptAct_AddInt_IntResult_12;
   private float logic_uScriptAct_AddInt_FloatResult_12;
   private int logic_uScriptCon_CompareInt_A_18;
   private int logic_uScriptCon_CompareInt_B_18;
   private int logic_uScriptAct_LoadLevelByIndex_index_21;
   private GameObject event_UnityEngine_GameObject_Sender_2;
   /// <summary>
   /// Name every incoming custom event is compared against; only a Same result continues the chain.
   /// </summary>
   private string local_5_System_String = "IncreaseScore";
   private string local_9_System_String = "";
   private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_6 = new uScriptCon_CompareString();
   private string logic_uScriptCon_CompareString_A_6 = "";
   private string logic_uScriptCon_CompareString_B_6 = "";
   private bool logic_uScriptCon_CompareString_Same_6 = true;
   private bool logic_uScriptCon_CompareString_Different_6 = true;
   private uScriptAct_AddInt logic_uScriptAct_AddInt_uScriptAct_AddInt_12 = new uScriptAct_AddInt( );
   private int[] logic_uScriptAct_AddInt_A_12 = new int[]{};
   private int[] logic_uScriptAct_AddInt_B_12 = new int[]{};
   private bool logic_uScriptAct_AddInt_Out_12 = true;
   private uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_18 = new uScriptCon_CompareInt();
   private bool logic_uScriptCon_CompareInt_GreaterThan_18 = true;
   private bool logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_18 = true;
   private bool logic_uScriptCon_CompareInt_EqualTo_18 = true;
   private bool logic_uScriptCon_CompareInt_NotEqualTo_18 = true;
   private bool logic_uScriptCon_CompareInt_LessThanOrEqualTo_18 = true;
   private bool logic_uScriptCon_CompareInt_LessThan_18 = true;
   private uScriptAct_LoadLevelByIndex logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_21 = new uScriptAct_LoadLevelByIndex( );
   /// <summary>
   /// Both load flags are fixed at true and passed unchanged on every load request.
   /// </summary>
   private bool logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_21 = (bool)true;
   private bool logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_21 = (bool)true;
   private bool logic_uScriptAct_LoadLevelByIndex_Out_21 = true;
   private string event_UnityEngine_GameObject_EventName_2 = "";




   public uLevelManager()
   {
   }

   /// <summary>
   /// Called from Start. It does work only if the owner is missing or OnEnable has not registered
   /// yet, and then it adopts the parent as owner and subscribes.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();

      if ( null == owner_Connection_3 || m_RegisteredForEvents == false)
      {
         owner_Connection_3 = parentGameObject;
         
         if (null != owner_Connection_3)
         {
            // Adds a uScript_CustomEvent component when the owner has none, so there is always an
            // event source to subscribe to.
            uScript_CustomEvent uScript_CustomEvent_Instance_2 = owner_Connection_3.GetComponent<uScript_CustomEvent>();
            if (null == uScript_CustomEvent_Instance_2){
               uScript_CustomEvent_Instance_2 = owner_Connection_3.AddComponent<uScript_CustomEvent>();
            }
         
            if (null != uScript_CustomEvent_Instance_2)
            {
               uScript_CustomEvent_Instance_2.OnCustomEvent += new uScript_CustomEvent.uScriptEventHandler(Instance_OnCustomEvent_2);
            }
         }
      }
   }

   /// <summary>
   /// Called from OnEnable and depends on SetParent having set owner_Connection_3; if the owner is
   /// still null, Start's SyncUnityHooks retries because it also checks for a null owner.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();

      if (m_RegisteredForEvents == false && null != owner_Connection_3)
      {
         uScript_CustomEvent uScript_CustomEvent_Instance_2 = owner_Connection_3.GetComponent<uScript_CustomEvent>();
         if (null == uScript_CustomEvent_Instance_2){
            uScript_CustomEvent_Instance_2 = owner_Connection_3.AddComponent<uScript_CustomEvent>();
         }
         
         if (null != uScript_CustomEvent_Instance_2)
         {
            uScript_CustomEvent_Instance_2.OnCustomEvent += new uScript_CustomEvent.uScriptEventHandler(Instance_OnCustomEvent_2);
         }
      }
   }
   
   private void SyncEventListeners()
   {
   }

   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_3)
      {
         uScript_CustomEvent uScript_CustomEvent_Instance_2 = owner_Connection_3.GetComponent<uScript_CustomEvent>();
         if (null != uScript_CustomEvent_Instance_2)
         {
            // Removing a newly built delegate works because delegates with the same target and
            // method compare equal.
            uScript_CustomEvent_Instance_2.OnCustomEvent -= new uScript_CustomEvent.uScriptEventHandler(Instance_OnCustomEvent_2);
         }
      }

   }

   /// <summary>
   /// The component calls this in its Awake, before OnEnable, so every node shares the GameObject
   /// and the event owner is ready for subscription.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptCon_CompareString_uScriptCon_CompareString_6.SetParent(g);
      logic_uScriptAct_AddInt_uScriptAct_AddInt_12.SetParent(g);
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_18.SetParent(g);
      logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_21.SetParent(g);
      {
         owner_Connection_3 = parentGameObject;
      }

   }
   
   public void Awake()
   {

      // Subscribed once for this object's life and removed in OnDestroy.
      logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_21.Loaded += new uScriptAct_LoadLevelByIndex.uScriptEventHandler(uScriptAct_LoadLevelByIndex_Loaded_21);

   }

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

   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   public void Update()
   {
      if(relayCallCount < MaxRelayCallCount)
      {
        // Clears the step count each frame, so the budget limits one frame's or one event's chain
        // rather than the whole session.
        relayCallCount = 0;
      }
      
      // A pending resume takes the whole frame: editor values and the load node's Update are
      // skipped until the next frame.
      if (null != m_ContinueExecution)
      {
         ContinueExecution temp = m_ContinueExecution;
         m_ContinueExecution = null;
         // Must be cleared before temp() runs, or CheckDebugBreak would return true at once and
         // the resumed step would stop again.
         m_Breakpoint = false;
         temp();
         return ;
      }
      
      UpdateEditorValues();      
      SyncEventListeners();
      // Ticks the load node every frame; its Loaded event comes back through
      // uScriptAct_LoadLevelByIndex_Loaded_21.
      logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_21.Update();
   }
   
   public void OnDestroy()
   {

      logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_21.Loaded -= new uScriptAct_LoadLevelByIndex.uScriptEventHandler(uScriptAct_LoadLevelByIndex_Loaded_21);
   }

   void Instance_OnCustomEvent_2(object o, uScript_CustomEvent.CustomEventBoolArgs e)
   {
      if(relayCallCount < MaxRelayCallCount)
      {
        relayCallCount = 0;
      }
      // Sender is stored but only EventName feeds the graph.
      event_UnityEngine_GameObject_Sender_2 = e.Sender;
      event_UnityEngine_GameObject_EventName_2 = e.EventName;
      Relay_OnCustomEvent_2();
   }

   /// <summary>
   /// Loaded leads to Relay_Loaded_21, which only checks its breakpoint; no further node follows
   /// the load.
   /// </summary>
   void uScriptAct_LoadLevelByIndex_Loaded_21(object o, System.EventArgs e)
   {
      Relay_Loaded_21();
   }

   /// <summary>
   /// Not counted against relayCallCount; the first counted step is Relay_In_6.
   /// </summary>
   private void Relay_OnCustomEvent_2()
   {
      // Passing this method as the continuation lets a breakpoint resume at the same step.
      if(CheckDebugBreak("addf0f8f-a70a-4c5d-8c41-5c90f0b02ef3", "Custom_Event", new ContinueExecution(this.Relay_OnCustomEvent_2))){ return; }
      {
         local_9_System_String = event_UnityEngine_GameObject_EventName_2;
         Relay_In_6();
      }
   }

   private void Relay_In_6()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("a85314cc-8ce7-4580-9848-1b0f71422aa9", "Compare_String", new ContinueExecution(this.Relay_In_6))){ return; }
         logic_uScriptCon_CompareString_A_6 = local_9_System_String;
         logic_uScriptCon_CompareString_B_6 = local_5_System_String;
         logic_uScriptCon_CompareString_uScriptCon_CompareString_6.In(logic_uScriptCon_CompareString_A_6, logic_uScriptCon_CompareString_B_6);

         bool Same_uScriptCon_CompareString_uScriptCon_CompareString_6 = logic_uScriptCon_CompareString_uScriptCon_CompareString_6.Same;
         // A Different result ends the chain here, so events with other names leave Score
         // untouched.
         if (Same_uScriptCon_CompareString_uScriptCon_CompareString_6)
         {
            Relay_In_12();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript uLevelManager.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   private void Relay_In_12()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("86dc1156-fba7-411e-b606-7894eb9d8192", "Add_Int", new ContinueExecution(this.Relay_In_12))){ return; }
         {
           // The node takes arrays, so Score and the increment are each wrapped as a one-element
           // array.
           List<int> tempList_A = new List<int>();
           tempList_A.Add(local_Score_System_Int32);
           logic_uScriptAct_AddInt_A_12 = tempList_A.ToArray();
           List<int> tempList_B = new List<int>();
           tempList_B.Add(local_16_System_Int32);
           logic_uScriptAct_AddInt_B_12 = tempList_B.ToArray();
         }
         logic_uScriptAct_AddInt_uScriptAct_AddInt_12.In(logic_uScriptAct_AddInt_A_12, logic_uScriptAct_AddInt_B_12, out logic_uScriptAct_AddInt_IntResult_12, out logic_uScriptAct_AddInt_FloatResult_12);
         
         // Score is overwritten before the Out check, so it changes even if Out is false.
         local_Score_System_Int32 = logic_uScriptAct_AddInt_IntResult_12;
         bool Out_uScriptAct_AddInt_uScriptAct_AddInt_12 = logic_uScriptAct_AddInt_uScriptAct_AddInt_12.Out;
         if (Out_uScriptAct_AddInt_uScriptAct_AddInt_12)
         {
            Relay_In_18();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript uLevelManager.uscript at Add Int.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   private void Relay_In_18()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("86e7a3b4-87f4-4fec-9d47-de55e73d3b48", "Compare_Int", new ContinueExecution(this.Relay_In_18))){ return; }
         logic_uScriptCon_CompareInt_A_18 = local_Score_System_Int32;
         logic_uScriptCon_CompareInt_B_18 = local_targetScore_System_Int32;
         logic_uScriptCon_CompareInt_uScriptCon_CompareInt_18.In(logic_uScriptCon_CompareInt_A_18, logic_uScriptCon_CompareInt_B_18);

         bool GreaterThanOrEqualTo_uScriptCon_CompareInt_uScriptCon_CompareInt_18 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_18.GreaterThanOrEqualTo;
         // With targetScore 10, a Score of 9 ends the chain and a Score of 10 or more requests the
         // load.
         if (GreaterThanOrEqualTo_uScriptCon_CompareInt_uScriptCon_CompareInt_18)
         {
            Relay_In_21();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript uLevelManager.uscript at Compare Int.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   private void Relay_Loaded_21()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // Shares its breakpoint id with Relay_In_21, so one breakpoint halts both the load
         // request and the Loaded callback.
         if(CheckDebugBreak("abc68fd2-ab5b-4030-989d-22a544296e1b", "Load_Level_By_Index", new ContinueExecution(this.Relay_Loaded_21))){ return; }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript uLevelManager.uscript at Load Level By Index.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   private void Relay_In_21()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("abc68fd2-ab5b-4030-989d-22a544296e1b", "Load_Level_By_Index", new ContinueExecution(this.Relay_In_21))){ return; }
         logic_uScriptAct_LoadLevelByIndex_index_21 = local_LevelToLoad_System_Int32;
         logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_21.In(logic_uScriptAct_LoadLevelByIndex_index_21, logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_21, logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_21);
         
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript uLevelManager.uscript at Load Level By Index.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }


   /// <summary>
   /// Sends each local to the editor under two keys, a script path name and an id string.
   /// </summary>
   private void UpdateEditorValues()
   {
      
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uLevelManager.uscript:Score", local_Score_System_Int32); 
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("efffb9d3-71c2-4579-ba3e-01b3d62671ea", local_Score_System_Int32); 
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uLevelManager.uscript:targetScore", local_targetScore_System_Int32); 
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b2df68a2-2fe9-4736-8d95-a01da530a5a7", local_targetScore_System_Int32); 
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uLevelManager.uscript:5", local_5_System_String); 
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("03b49bfc-f6c3-4ab5-a32c-06b058c0d259", local_5_System_String); 
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uLevelManager.uscript:9", local_9_System_String); 
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("2c164acf-a617-4490-a5fd-266e174e56e3", local_9_System_String); 
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uLevelManager.uscript:16", local_16_System_Int32); 
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8faa2375-b566-4b26-919e-bc45528a7f44", local_16_System_Int32); 
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("uLevelManager.uscript:LevelToLoad", local_LevelToLoad_System_Int32); 
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d0930918-2915-4088-8bf0-c43383542c36", local_LevelToLoad_System_Int32); 
   }

   private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      // While already halted, every step reports a break so nothing past the halted point runs.
      if(m_Breakpoint) 
      { 
         return true;
      }

      if(uScript_MasterComponent.FindBreakpoint(guid))
      {
         // Resume trace: the first hit stores the id and halts; when Update replays the step,
         // CurrentBreakpoint equals this id, so it is cleared and the step runs through.
         if(uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ")");
            // Debug.Break pauses the editor player, and the stored continuation runs on the Update
            // after play continues.
            Debug.Break();
            
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }

      return false;
     }
}
