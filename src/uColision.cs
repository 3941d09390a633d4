/*
 * Runs a small event graph for the object it is parented to. At uScript start it looks up the
 * object tagged "LevelManager". When another object enters the parent's trigger and carries the
 * "Player" tag, it sends an "IncreaseScore" custom event with the level manager as sender, then
 * destroys the parent. Each node is a Relay_ method that can pause at an editor breakpoint, and
 * `relayCallCount` caps chained relay calls. SetParent must run before OnEnable and Start, because
 * event hooks are attached to the parent object it stores.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

	[FriendlyName("Untitled", "")]
	[NodePath("Graphs")]
	[System.Serializable]
	public class uColision : uScriptLogic
	{
		/// <summary>
		/// Upper bound on relay calls counted by `relayCallCount`; once reached, a relay logs a
		/// possible infinite loop instead of running its node.
		/// </summary>
		private const int MaxRelayCallCount = 1000;
		private GameObject parentGameObject;
		private uScript_GUI thisScriptsOnGuiListener;
		private bool m_RegisteredForEvents = false;
		
		/// <summary>
		/// Signature of a stored relay call that Update replays after a breakpoint pause.
		/// </summary>
		delegate void ContinueExecution();
		ContinueExecution m_ContinueExecution = null;
		/// <summary>
		/// True while paused at a breakpoint; every CheckDebugBreak call then returns true, so no
		/// other node runs until Update resumes.
		/// </summary>
		bool m_Breakpoint = false;
		int relayCallCount = 0;







		/// <summary>
		/// The object reported by the latest trigger event; the tag check reads it.
		/// </summary>
		private GameObject local_1_UnityEngine_GameObject = default(GameObject);
		/// <summary>
		/// Each `_previous` field is copied from its variable whenever the two differ or events are
		/// not registered; nothing else in this class reads it.
		/// </summary>
		private GameObject local_1_UnityEngine_GameObject_previous = default(GameObject);
		/// <summary>
		/// Tag searched for at uScript start to find the level manager.
		/// </summary>
		private System.String local_15_System_String = "LevelManager";
		private System.String local_22_System_String = @"IncreaseScore";
		/// <summary>
		/// The tag an entering object must have for the score event to fire.
		/// </summary>
		private System.String local_4_System_String = @"Player";
		/// <summary>
		/// Result of the tag search; it is null until the start event has run or if no object was
		/// found.
		/// </summary>
		private GameObject local_levelManager_UnityEngine_GameObject = default(GameObject);
		private GameObject local_levelManager_UnityEngine_GameObject_previous = default(GameObject);
		// owner/SOURCE Node:3
		private GameObject owner_Connection_3 = null;
		// owner/SOURCE Node:6
		private GameObject owner_Connection_6 = null;
		//pointer to script instanced logic node

		uScriptCon_GameObjectHasTag logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_2 = new uScriptCon_GameObjectHasTag();
			//pointer to script instanced logic node

		uScriptAct_Destroy logic_uScriptAct_Destroy_uScriptAct_Destroy_5 = new uScriptAct_Destroy( );
		//pointer to script instanced logic node

		uScriptAct_SendCustomEvent logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_19 = new uScriptAct_SendCustomEvent(  );
		/// <summary>
		/// Inputs for the send-event node; they are filled in just before each send.
		/// </summary>
		private System.String logic_uScriptAct_SendCustomEvent_EventName_19 = string.Empty;
		private UnityEngine.GameObject logic_uScriptAct_SendCustomEvent_EventSender_19 = default(UnityEngine.GameObject);
		private uScriptCustomEvent.SendGroup logic_uScriptAct_SendCustomEvent_sendGroup_19 = new uScriptCustomEvent.SendGroup();
		private System.Boolean logic_uScriptAct_SendCustomEvent_Out_19 = true;
		private GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
		
		private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_12 = null;

		private GameObject method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_Return_13 = default(GameObject);
		private System.String method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_tag_13 = string.Empty;

		/// <summary>
		/// Inputs for the tag-check node; the tag array is rebuilt as a one-element array on every
		/// check.
		/// </summary>
		private System.String[] logic_uScriptCon_GameObjectHasTag_Tag_2 = new System.String[]{};
		private GameObject logic_uScriptCon_GameObjectHasTag_GameObject_2 = default(GameObject);
		private System.Boolean logic_uScriptCon_GameObjectHasTag_HasAllTags_2 = (bool)true;
		private System.Boolean logic_uScriptCon_GameObjectHasTag_HasTag_2 = (bool)true;
		private System.Boolean logic_uScriptCon_GameObjectHasTag_MissingTags_2 = (bool)true;
		/// <summary>
		/// Inputs for the destroy node; `WaitOneTick_5` stays true while Update must keep polling
		/// the destroy node each frame.
		/// </summary>
		private UnityEngine.GameObject[] logic_uScriptAct_Destroy_Target_5 = new UnityEngine.GameObject[]{ };
		private System.Single logic_uScriptAct_Destroy_DelayTime_5 = (float)0;
		private System.Boolean logic_uScriptAct_Destroy_Out_5 = (bool)true;
		private System.Boolean logic_uScriptAct_Destroy_WaitOneTick_5 = (bool)false;
		private System.Boolean logic_uScriptAct_Destroy_ObjectsDestroyed_5 = (bool)true;
		
		
		/// <summary>
		/// Points the three logic nodes and both owner connections at `g`, so trigger events come
		/// from the object that is later destroyed.
		/// </summary>
		public override void SetParent(GameObject g) 
		{
			parentGameObject = g;

			
			logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_2.SetParent(g);
			logic_uScriptAct_Destroy_uScriptAct_Destroy_5.SetParent(g);
			logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_19.SetParent(g);
			owner_Connection_3 = parentGameObject;
			owner_Connection_6 = parentGameObject;
		}
		
		/// <summary>
		/// Called from Start. When events are not yet registered, it re-reads the owner from the
		/// parent, adds a uScript_Trigger if missing and subscribes all three trigger handlers.
		/// Unity runs OnEnable before Start, so the registered flag is normally already true here
		/// and the subscription is skipped. This avoids adding the handlers twice.
		/// </summary>
		void SyncUnityHooks()
		{
			SyncEventListeners();
			
			// Ensure Unity hooks persist incase of save-game load.
				if ( local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject || !m_RegisteredForEvents )
				{
					local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
				}
			if ( local_levelManager_UnityEngine_GameObject_previous != local_levelManager_UnityEngine_GameObject || !m_RegisteredForEvents )
			{
				local_levelManager_UnityEngine_GameObject_previous = local_levelManager_UnityEngine_GameObject;
			}
if ( null == owner_Connection_3 || !m_RegisteredForEvents )
			{
				owner_Connection_3 = parentGameObject;
				if ( null != owner_Connection_3 )
				{
					uScript_Trigger temp = owner_Connection_3.GetComponent<uScript_Trigger>();
					if ( null == temp )
					{
						temp = owner_Connection_3.AddComponent<uScript_Trigger>();
					}
					if ( null != temp )
					{
						temp.OnEnterTrigger += new uScript_Trigger.uScriptEventHandler( Instance_OnEnterTrigger_0 );
						temp.OnExitTrigger += new uScript_Trigger.uScriptEventHandler( Instance_OnExitTrigger_0 );
						temp.WhileInsideTrigger += new uScript_Trigger.uScriptEventHandler( Instance_WhileInsideTrigger_0 );
					}
				}
			}
			if ( null == owner_Connection_6 || !m_RegisteredForEvents )
			{
				owner_Connection_6 = parentGameObject;
			}
		}
		
		/// <summary>
		/// Called from OnEnable. It subscribes the trigger handlers only while the registered flag
		/// is false, using the owner set by SetParent, so a disable/enable cycle re-subscribes
		/// exactly once after UnregisterEventListeners has removed them.
		/// </summary>
		void RegisterForUnityHooks()
		{
			SyncEventListeners();
				if ( local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject || !m_RegisteredForEvents )
				{
					local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
				}
			if ( local_levelManager_UnityEngine_GameObject_previous != local_levelManager_UnityEngine_GameObject || !m_RegisteredForEvents )
			{
				local_levelManager_UnityEngine_GameObject_previous = local_levelManager_UnityEngine_GameObject;
			}
if ( !m_RegisteredForEvents )
			{
				if ( null != owner_Connection_3 )
				{
					uScript_Trigger temp = owner_Connection_3.GetComponent<uScript_Trigger>();
					if ( null == temp )
					{
						temp = owner_Connection_3.AddComponent<uScript_Trigger>();
					}
					if ( null != temp )
					{
						temp.OnEnterTrigger += new uScript_Trigger.uScriptEventHandler( Instance_OnEnterTrigger_0 );
						temp.OnExitTrigger += new uScript_Trigger.uScriptEventHandler( Instance_OnExitTrigger_0 );
						temp.WhileInsideTrigger += new uScript_Trigger.uScriptEventHandler( Instance_WhileInsideTrigger_0 );
					}
				}
			}
		}
		
		/// <summary>
		/// Hooks the start and late-start handlers onto the latest master object's uScript_Global,
		/// adding that component if needed. Update calls this every frame, so if no master existed
		/// at first, it keeps retrying until one is found.
		/// </summary>
		void SyncEventListeners()
		{
			if ( null == event_UnityEngine_GameObject_Instance_12 || !m_RegisteredForEvents )
			{
				event_UnityEngine_GameObject_Instance_12 = uScript_MasterComponent.LatestMaster;
				if ( null != event_UnityEngine_GameObject_Instance_12 )
				{
					uScript_Global temp = event_UnityEngine_GameObject_Instance_12.GetComponent<uScript_Global>();
					if ( null == temp )
					{
						temp = event_UnityEngine_GameObject_Instance_12.AddComponent<uScript_Global>();
					}
					if ( null != temp )
					{
						temp.uScriptStart += new uScript_Global.uScriptEventHandler( Instance_uScriptStart_12 );
						temp.uScriptLateStart += new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_12 );
					}
				}
			}
		}
		
		/// <summary>
		/// Removes the handlers added above; removal matches by target and method, so the new
		/// delegate instances still detach the stored ones.
		/// </summary>
		void UnregisterEventListeners()
		{
			if ( null != owner_Connection_3 )
			{
				uScript_Trigger tempTrigger = owner_Connection_3.GetComponent<uScript_Trigger>();
				if ( null != tempTrigger )
				{
					tempTrigger.OnEnterTrigger -= new uScript_Trigger.uScriptEventHandler( Instance_OnEnterTrigger_0 );
					tempTrigger.OnExitTrigger -= new uScript_Trigger.uScriptEventHandler( Instance_OnExitTrigger_0 );
					tempTrigger.WhileInsideTrigger -= new uScript_Trigger.uScriptEventHandler( Instance_WhileInsideTrigger_0 );
				}
			}
			if ( null != event_UnityEngine_GameObject_Instance_12 )
			{
				uScript_Global temp = event_UnityEngine_GameObject_Instance_12.GetComponent<uScript_Global>();
				if ( null != temp )
				{
					temp.uScriptStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptStart_12 );
					temp.uScriptLateStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_12 );
				}
			}
		}

		/// <summary>
		/// Has no body; the component wrapper still calls it.
		/// </summary>
		public void Awake()
		{
		}
		
		// Use this for initialization
		public void Start()
		{
			SyncUnityHooks();
			m_RegisteredForEvents = true;
		}
		
		/// <summary>
		/// The flag is set after registering so that Start and per-frame syncs do not subscribe
		/// again.
		/// </summary>
		public void OnEnable()
		{
			RegisterForUnityHooks();
			m_RegisteredForEvents = true;
		}
		
		/// <summary>
		/// Clearing the flag lets the next OnEnable register the handlers again.
		/// </summary>
		public void OnDisable()
		{
			UnregisterEventListeners();
			m_RegisteredForEvents = false;
		}

		// Update is called once per frame
		public void Update()
		{
			// Each frame starts a fresh relay count, but only while the count is below the limit;
			// a count that reached 1000 is left as is.
			if ( relayCallCount < MaxRelayCallCount )
			{
				relayCallCount = 0;
			}
			// A pending continuation from a breakpoint replays the paused node and ends this
			// frame's work there.
			if ( null != m_ContinueExecution )
			{
				ContinueExecution temp = m_ContinueExecution;
				m_ContinueExecution = null;
				m_Breakpoint = false;
				temp();
				return;
			}

			
			UpdateEditorValues();
			SyncEventListeners();
			// After Destroy runs, this polls the destroy node once per frame until WaitOneTick
			// reports it is done.
			if ( logic_uScriptAct_Destroy_WaitOneTick_5 )
			{
				Relay_WaitOneTick_5( );
			}
		}

		public void OnDestroy()
		{
		}
		
		void Instance_OnEnterTrigger_0(object o, uScript_Trigger.TriggerEventArgs e)
		{
			if ( relayCallCount < MaxRelayCallCount )
			{
				relayCallCount = 0;
			}
			// Stores the triggering object for the relay; the exit and inside handlers do the
			// same.
			event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
			Relay_OnEnterTrigger_0( );
		}
		
		void Instance_OnExitTrigger_0(object o, uScript_Trigger.TriggerEventArgs e)
		{
			if ( relayCallCount < MaxRelayCallCount )
			{
				relayCallCount = 0;
			}
			event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
			Relay_OnExitTrigger_0( );
		}
		
		void Instance_WhileInsideTrigger_0(object o, uScript_Trigger.TriggerEventArgs e)
		{
			if ( relayCallCount < MaxRelayCallCount )
			{
				relayCallCount = 0;
			}
			event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
			Relay_WhileInsideTrigger_0( );
		}
		
		void Instance_uScriptStart_12(object o, System.EventArgs e)
		{
			if ( relayCallCount < MaxRelayCallCount )
			{
				relayCallCount = 0;
			}
			Relay_uScriptStart_12( );
		}
		
		void Instance_uScriptLateStart_12(object o, System.EventArgs e)
		{
			if ( relayCallCount < MaxRelayCallCount )
			{
				relayCallCount = 0;
			}
			Relay_uScriptLateStart_12( );
		}
		
		
		/// <summary>
		/// The only trigger path that continues into the graph: it records the entering object and
		/// runs the tag check.
		/// </summary>
		void Relay_OnEnterTrigger_0()
		{
			if ( CheckDebugBreak( "ad5915f5-afc4-41f9-af21-4d9814bca2cb", "Trigger_Event", new ContinueExecution( this.Relay_OnEnterTrigger_0 ) ) )
			{
				return;
			}
			local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_0;
				if ( local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject || !m_RegisteredForEvents )
				{
					local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
				}
			Relay_In_2( );
		}
		
		/// <summary>
		/// Exit and stay events only update the recorded object and lead to no further node.
		/// </summary>
		void Relay_OnExitTrigger_0()
		{
			if ( CheckDebugBreak( "ad5915f5-afc4-41f9-af21-4d9814bca2cb", "Trigger_Event", new ContinueExecution( this.Relay_OnExitTrigger_0 ) ) )
			{
				return;
			}
			local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_0;
				if ( local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject || !m_RegisteredForEvents )
				{
					local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
				}
		}
		
		void Relay_WhileInsideTrigger_0()
		{
			if ( CheckDebugBreak( "ad5915f5-afc4-41f9-af21-4d9814bca2cb", "Trigger_Event", new ContinueExecution( this.Relay_WhileInsideTrigger_0 ) ) )
			{
				return;
			}
			local_1_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_0;
				if ( local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject || !m_RegisteredForEvents )
				{
					local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
				}
		}
		
		/// <summary>
		/// Checks the recorded object against the "Player" tag and, on a match, sends the score
		/// event. The post-increment tests the old count, so at 999 the node still runs and the
		/// count becomes 1000, and the next relay logs instead.
		/// </summary>
		void Relay_In_2()
		{
			if ( relayCallCount++ < MaxRelayCallCount )
			{
				if ( CheckDebugBreak( "8e3664dc-368b-46b5-8bb9-e0f6c0160b83", "GameObject_Has_Tag", new ContinueExecution( this.Relay_In_2 ) ) )
				{
					return;
				}
					if ( local_1_UnityEngine_GameObject_previous != local_1_UnityEngine_GameObject || !m_RegisteredForEvents )
					{
						local_1_UnityEngine_GameObject_previous = local_1_UnityEngine_GameObject;
					}
				logic_uScriptCon_GameObjectHasTag_GameObject_2 = local_1_UnityEngine_GameObject;
				List < System.String > temp_tags_0 = new List<System.String>();
				temp_tags_0.Add(local_4_System_String);
				logic_uScriptCon_GameObjectHasTag_Tag_2 = temp_tags_0.ToArray();
				logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_2.In(logic_uScriptCon_GameObjectHasTag_GameObject_2, logic_uScriptCon_GameObjectHasTag_Tag_2);
				bool test_0 = logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_2.HasTag;
				if ( test_0 )
				{
					Relay_SendCustomEvent_19( );
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript uColision.uscript at GameObject Has Tag.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
			}
		}
		
		/// <summary>
		/// Destroys the owner object with zero delay, then sets the wait flag so Update polls the
		/// node on later frames.
		/// </summary>
		void Relay_In_5()
		{
			if ( relayCallCount++ < MaxRelayCallCount )
			{
				if ( CheckDebugBreak( "17a555fd-e2d3-4b33-96e4-474aa7177511", "Destroy", new ContinueExecution( this.Relay_In_5 ) ) )
				{
					return;
				}
				List < UnityEngine.GameObject > temp_0 = new List<UnityEngine.GameObject>();
				temp_0.Add(owner_Connection_6);
				logic_uScriptAct_Destroy_Target_5 = temp_0.ToArray();
				logic_uScriptAct_Destroy_uScriptAct_Destroy_5.In(logic_uScriptAct_Destroy_Target_5, logic_uScriptAct_Destroy_DelayTime_5);
				logic_uScriptAct_Destroy_WaitOneTick_5 = true;
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript uColision.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
			}
		}
		
		/// <summary>
		/// Polling step run from Update; it has no breakpoint check and keeps the flag set for as
		/// long as WaitOneTick returns true.
		/// </summary>
		void Relay_WaitOneTick_5()
		{
			if ( relayCallCount++ < MaxRelayCallCount )
			{
				List < UnityEngine.GameObject > temp_0 = new List<UnityEngine.GameObject>();
				temp_0.Add(owner_Connection_6);
				logic_uScriptAct_Destroy_Target_5 = temp_0.ToArray();
				logic_uScriptAct_Destroy_WaitOneTick_5 = logic_uScriptAct_Destroy_uScriptAct_Destroy_5.WaitOneTick(  );
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript uColision.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
			}
		}
		
		/// <summary>
		/// The start event triggers the level-manager lookup; late start only passes the breakpoint
		/// check.
		/// </summary>
		void Relay_uScriptStart_12()
		{
			if ( CheckDebugBreak( "c137e8d7-1e8c-4b6a-b103-597e868ab770", "uScript_Events", new ContinueExecution( this.Relay_uScriptStart_12 ) ) )
			{
				return;
			}
			Relay_FindGameObjectWithTag_13( );
		}
		
		void Relay_uScriptLateStart_12()
		{
			if ( CheckDebugBreak( "c137e8d7-1e8c-4b6a-b103-597e868ab770", "uScript_Events", new ContinueExecution( this.Relay_uScriptLateStart_12 ) ) )
			{
				return;
			}
		}
		
		/// <summary>
		/// Finds the level manager by tag and stores it for later score events; a trigger that
		/// fires before this sends with a null sender.
		/// </summary>
		void Relay_FindGameObjectWithTag_13()
		{
			if ( relayCallCount++ < MaxRelayCallCount )
			{
				if ( CheckDebugBreak( "2117b03a-165e-4dcc-a730-e910d5785901", "UnityEngine_GameObject", new ContinueExecution( this.Relay_FindGameObjectWithTag_13 ) ) )
				{
					return;
				}
				method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_tag_13 = local_15_System_String;
				method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_Return_13 = GameObject.FindGameObjectWithTag( method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_tag_13 );
				local_levelManager_UnityEngine_GameObject = method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_Return_13;
					if ( local_levelManager_UnityEngine_GameObject_previous != local_levelManager_UnityEngine_GameObject || !m_RegisteredForEvents )
					{
						local_levelManager_UnityEngine_GameObject_previous = local_levelManager_UnityEngine_GameObject;
					}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript uColision.uscript at UnityEngine.GameObject.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
			}
		}
		
		/// <summary>
		/// Sends the "IncreaseScore" event using the default send group, with the level manager as
		/// sender, and goes on to destroy the owner if the node's Out is true.
		/// </summary>
		void Relay_SendCustomEvent_19()
		{
			if ( relayCallCount++ < MaxRelayCallCount )
			{
				if ( CheckDebugBreak( "6f69644f-42ed-4b95-ad2f-be4f21828204", "Send_Custom_Event", new ContinueExecution( this.Relay_SendCustomEvent_19 ) ) )
				{
					return;
				}
				logic_uScriptAct_SendCustomEvent_EventName_19 = local_22_System_String;
					if ( local_levelManager_UnityEngine_GameObject_previous != local_levelManager_UnityEngine_GameObject || !m_RegisteredForEvents )
					{
						local_levelManager_UnityEngine_GameObject_previous = local_levelManager_UnityEngine_GameObject;
					}
				logic_uScriptAct_SendCustomEvent_EventSender_19 = local_levelManager_UnityEngine_GameObject;
				logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_19.SendCustomEvent(logic_uScriptAct_SendCustomEvent_EventName_19, logic_uScriptAct_SendCustomEvent_sendGroup_19, logic_uScriptAct_SendCustomEvent_EventSender_19);
				bool test_0 = logic_uScriptAct_SendCustomEvent_uScriptAct_SendCustomEvent_19.Out;
				if ( test_0 )
				{
					Relay_In_5( );
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript uColision.uscript at Send Custom Event.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
			}
		}
		
		/// <summary>
		/// Reports each graph variable to the master component under two keys, so the editor can
		/// show current values; it runs every frame and at each breakpoint.
		/// </summary>
		void UpdateEditorValues()
		{
			uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "uColision.uscript:1", local_1_UnityEngine_GameObject);
			uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "cbccbe45-a4bb-484c-8f0d-7244b04bda21", local_1_UnityEngine_GameObject);
			uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "uColision.uscript:4", local_4_System_String);
			uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "b07a4474-4e33-48cc-b48c-123b7c5ad135", local_4_System_String);
			uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "uColision.uscript:15", local_15_System_String);
			uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "b2bc90ac-2a1f-477e-b83e-3dac29be6ade", local_15_System_String);
			uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "uColision.uscript:22", local_22_System_String);
			uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "3cfb544c-86c4-4198-b578-c36fac00a7e4", local_22_System_String);
			uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "uColision.uscript:levelManager", local_levelManager_UnityEngine_GameObject);
			uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "67ad995a-4dd5-44c2-b421-615ef9e0c682", local_levelManager_UnityEngine_GameObject);
		}

		
		/// <summary>
		/// Returns true when the calling node must stop. The first time a node whose guid is a
		/// breakpoint is reached, the editor is paused and the node is stored for replay. When
		/// Update replays it, the guid equals CurrentBreakpoint, so the breakpoint is cleared and
		/// false lets the node run.
		/// </summary>
		bool CheckDebugBreak(string guid, string name, ContinueExecution method) 
		{
			if ( m_Breakpoint )
			{
				return true;
			}
			if ( uScript_MasterComponent.FindBreakpoint( guid ) )
			{
				if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
				{
					uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = System.String.Empty;
				}
				else
				{
					uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
					UpdateEditorValues();
					UnityEngine.Debug.Log ("uScript BREAK Node:" + name + " ((Time: " + Time.time + System.String.Empty );
					UnityEngine.Debug.Break();
					// The stored call is replayed by the next Update and re-enters this check.
					m_ContinueExecution = new ContinueExecution( method.Invoke );
					m_Breakpoint = true;
					return true;
				}
			}
			return false;
		}
	}
