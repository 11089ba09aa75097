/*
 * Unity property attribute that stores the name of a load method exactly as given.
 */
using UnityEngine;

public class LoadButtonInspectorAttribute : PropertyAttribute
{
	public string loadMethod;

	public LoadButtonInspectorAttribute(string loadMethod)
	{
		this.loadMethod = loadMethod;
	}
}
