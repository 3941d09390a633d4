using UnityEngine;
using System;

[AddComponentMenu("uScript/Graphs/uColision")]
public class uColision_Component : uScriptCode
{
	/* ExposedVariables lists all uScript variables and properties marked as exposed for access through the inspector or another script through GetComponent(). */
	public uColision ExposedVariables = new uColision();

	void Awake()
	{
		useGUILayout = false;
		
		
		ExposedVariables.Awake();
		// SetParent runs in Awake so the graph has its host before Unity calls OnEnable and Start.
		ExposedVariables.SetParent( this.gameObject );
		
		// On a runtime version mismatch, an error is logged, the graph is dropped and the editor
		// paused.
		if ( "1.CMR" != uScript_MasterComponent.Version )
		{
			uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
			ExposedVariables = null;
			Debug.Break();
		}
	}
	// Use this for initialization
	void Start()
	{
		ExposedVariables.Start();
	}
	
	void OnEnable()
	{
		ExposedVariables.OnEnable();
	}
	
	void OnDisable()
	{
		ExposedVariables.OnDisable();
	}
	
	// Update is called once per frame
	void Update()
	{
		ExposedVariables.Update();
	}
	
	void OnDestroy()
	{
		ExposedVariables.OnDestroy();
	}
}
