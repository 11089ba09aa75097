/*
 * Holds the player's LocalProfile and stores it as JSON under the persistent data path. The
 * profile loads lazily on first access and falls back to a default shipped in Resources. Custom
 * profiles can be swapped in by index. Reset and custom loads change only memory until SaveProfile
 * writes the file.
 */
using System;
using System.IO;
using UnityEngine;
using Random = UnityEngine.Random;

public class ProfileManager : SingletonMonoBehaviour<ProfileManager>
{
	LocalProfile localProfile;
	string ProfilePath
	{
		get { return Path.Combine(Application.persistentDataPath, "PlayersProfile.json"); }
	}

	void LoadProfile()
	{
		try
		{
			// On a read or parse exception the error is logged and localProfile keeps its old
			// value. If that value is null, the getter tries again on the next access.
			if (File.Exists(ProfilePath))
			{
				localProfile = JsonUtility.FromJson<LocalProfile>(File.ReadAllText(ProfilePath));
			}
			else
			{
				localProfile = DefaultLocalProfile;
			}
		}
		catch (Exception ex)
		{
			Debug.LogError("cant load profile " + ex);
		}
	}

	public void SaveProfile()
	{
		try
		{
			File.WriteAllText(ProfilePath, JsonUtility.ToJson(localProfile));
		}
		catch (Exception ex)
		{
			Debug.LogError("cant save profile " + ex);
		}
	}

	public LocalProfile LocalProfile
	{
		get
		{
			if (localProfile == null)
			{
				LoadProfile();
			}

			return localProfile;
		}
		set { localProfile = value; }
	}

	/// <summary>
	/// Parses the resource on every access, so each call returns a new instance, or null when the
	/// resource is missing.
	/// </summary>
	public LocalProfile DefaultLocalProfile
	{
		get
		{
			LocalProfile profile = null;
			var textAsset = Resources.Load<TextAsset>("ProfileConfig/DefaultProfile");
			if (textAsset != null)
			{
				profile = JsonUtility.FromJson<LocalProfile>(textAsset.text);
			}

			if (profile == null)
			{
				Debug.LogError("DEFAULT_PROFILE_NOT_FOUND!!!");
			}
			
			
			return profile;
		}
	}

	LocalProfile GetCustomtProfile(string index)
	{
		LocalProfile profile = null;
		// Index "2" loads "ProfileConfig/CustomProfile2.storage".
		var textAsset = Resources.Load<TextAsset>("ProfileConfig/CustomProfile" + index + ".storage");
		if (textAsset != null)
		{
			profile = JsonUtility.FromJson<LocalProfile>(textAsset.text);
		}

		if (profile == null)
		{
			Debug.LogError("CUSTOM_PROFILE_NOT_FOUND_" + index+"!!!");
		}
		
		return profile;
	}

	public void ResetLocalProfile()
	{
		localProfile = DefaultLocalProfile;
	}

	public void LoadCustomProfile(string index)
	{
		var customProfile = GetCustomtProfile(index);
		// If the custom profile is missing, the current profile is kept.
		if (customProfile != null)
		{
			localProfile = customProfile;
		}
	}
}
