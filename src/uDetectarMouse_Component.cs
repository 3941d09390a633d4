/*
 * Hosts the uDetectarMouse graph as a Unity component: it creates one instance, forwards each
 * lifecycle message to it, and in Awake hands over this GameObject and checks the runtime version.
 */
using UnityEngine;
[AddComponentMenu("uScript/Graphs/uDetectarMouse")]
public class uDetectarMouse_Component : uScriptCode {
   public uDetectarMouse ExposedVariables = new uDetectarMouse();
   private void Awake()
   {
      useGUILayout = false;
      // Awake runs before SetParent, so the Loaded handler and the owners are in place before
      // Unity calls OnEnable.
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      if ( "1.CMR" != uScript_MasterComponent.Version )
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
