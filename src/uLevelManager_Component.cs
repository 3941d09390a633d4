/*
 * Unity component that owns one uLevelManager and forwards Awake, Start, OnEnable, OnDisable,
 * Update and OnDestroy to it, so the graph runs on this GameObject.
 */
using System;
using UnityEngine;

[AddComponentMenu("uScript/Graphs/uLevelManager")]
public class uLevelManager_Component : uScriptCode
{
   public uLevelManager ExposedVariables = new uLevelManager();



   private void Awake()
   {
      useGUILayout = false;
      // Awake precedes SetParent: Loaded is subscribed first, then the owner is set before Unity's
      // OnEnable.
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      // Play halts when the runtime version string differs.
      if ("1.CMR" != uScript_MasterComponent.Version)
      {
         uScriptDebug.Log ("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
         ExposedVariables = null;
         Debug.Break();
      }
   }



   private void Start()
   {
      ExposedVariables.Start();
   }
   
   private void OnEnable()
   {
      ExposedVariables.OnEnable();
   }
   
   private void OnDisable()
   {
      ExposedVariables.OnDisable();
   }
   
   private void Update()
   {
      ExposedVariables.Update();
   }
   
   private void OnDestroy()
   {
      ExposedVariables.OnDestroy();
   }
}
