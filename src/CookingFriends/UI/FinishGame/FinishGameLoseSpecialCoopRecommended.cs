/*
 * Shows a random localized coop hint after a lost special coop level, or hides itself. In Helper
 * mode it is always hidden; otherwise a coin flip decides, and when shown the text is picked at
 * random from the non-empty localized strings.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.FinishGame
{
	public class FinishGameLoseSpecialCoopRecommended : MonoBehaviour
	{
		[SerializeField]
		[UsedImplicitly]
		private GameObject randomMessageObject;

		[SerializeField]
		[UsedImplicitly]
		private Text randomMessageText;

		[SerializeField]
		private string specialCoopLocalizationPrefix = "SCFRecommended";

		[SerializeField]
		private int textsCount = 3;

		public void Show()
		{
			if (Game.Mode == GameMode.Helper)
			{
				base.gameObject.SetActive(false);
				return;
			}
			// Random.Range with int bounds excludes the upper bound, so this is 0 or 1, and each
			// outcome is equally likely.
			bool flag = Random.Range(0, 2) > 0;
			base.gameObject.SetActive(flag);
			randomMessageObject.gameObject.SetActive(flag);
			if (flag)
			{
				randomMessageText.text = GetRandomText();
			}
		}

		private string GetRandomText()
		{
			List<string> list = new List<string>();
			// Looks up keys from the prefix plus 1 up to textsCount - 1; with the defaults these
			// are SCFRecommended1 and SCFRecommended2.
			for (int i = 1; i < textsCount; i++)
			{
				string @string = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(specialCoopLocalizationPrefix + i);
				if (!string.IsNullOrEmpty(@string))
				{
					list.Add(@string);
				}
			}
			if (list.Count == 0)
			{
				Debug.LogError("Don't filled localization file");
				return string.Empty;
			}
			int index = Random.Range(0, list.Count);
			return list[index];
		}
	}
}
