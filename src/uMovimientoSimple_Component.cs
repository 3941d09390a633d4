/*
 * Unity component that hosts one uMovimientoSimple graph, binds it to this GameObject in Awake,
 * and forwards each lifecycle call to it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("uScript/Graphs/uMovimientoSimple")]
public class uMovimientoSimple_Component : uScriptCode
{
   public uMovimientoSimple ExposedVariables = new uMovimientoSimple();


   private void Awake()
   {
      useGUILayout = false;
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      // Compares the runtime version with a fixed string; on a mismatch it logs an error, drops
      // the graph and pauses the editor.
      if ("1.CMR" != uScript_MasterComponent.Version)
      {
          uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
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
