/*
 * Writes its serialized LocalProfile as JSON to a file under Assets/Resources/ProfileConfig, or
 * reads one back, using either the default path or a custom path built from an index. Every
 * failure is caught and logged. A failed import leaves the in-memory profile as it was, because
 * the assignment happens only after the read and parse succeed.
 */
using System;
using System.IO;
using UnityEngine;

public class ProfileConfigurator : SingletonMonoBehaviour<ProfileConfigurator>, IConfigurator
{
	[SerializeField]
	private LocalProfile _localProfile;

	public string Path
	{
		get
		{
			return "Assets/Resources/ProfileConfig/DefaultProfile.json";
		}
	}

	public string GetCustomProfilePath(string index)
	{
		// The index is inserted exactly as given; for example, "2" gives CustomProfile2.json.
		return "Assets/Resources/ProfileConfig/CustomProfile" + index + ".json";
	}

	public void Export()
	{
		try
		{
			File.WriteAllText(Path, JsonUtility.ToJson(_localProfile));
		}
		catch (Exception exception)
		{
			Debug.LogError("catch export profile storage " + exception.Message);
		}
	}

	public void Import()
	{
		try
		{
			_localProfile = JsonUtility.FromJson<LocalProfile>(File.ReadAllText(Path));
		}
		catch (Exception exception)
		{
			Debug.LogError("catch export profile storage " + exception);
		}
	}

	public void ExportCustom(string index)
	{
		try
		{
			File.WriteAllText(GetCustomProfilePath(index), JsonUtility.ToJson(_localProfile));
		}
		catch
		{
			Debug.LogError("catch export profile storage");
		}
	}

	public void ImportCustom(string index)
	{
		try
		{
			_localProfile = JsonUtility.FromJson<LocalProfile>(File.ReadAllText(GetCustomProfilePath(index)));
		}
		catch
		{
			Debug.LogError("catch export profile storage");
		}
	}
}
