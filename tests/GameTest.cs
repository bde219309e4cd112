using System;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Starts each test on an empty scene, with AppController's flags and numbers at their defaults.
/// </summary>
public class GameTest {
	public GameTest ()
	{
		Application.LoadLevel (0);
		foreach (FieldInfo field in typeof(AppController).GetFields ()) {
			if (field.FieldType.IsValueType) {
				field.SetValue (null, Activator.CreateInstance (field.FieldType));
			}
		}
	}
}
