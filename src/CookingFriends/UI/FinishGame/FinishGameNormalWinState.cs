/*
 * Fills the normal-level victory screen: level number, a gold reward clone, and extra rewards that
 * depend on mode. When the goal is met, Master mode adds a cup only if every customer of the level
 * was happy; other modes add a life and log it with the partner's user ID. It then sets the smile
 * counters and logs the coins and the level pass. OnClose destroys the reward clones.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.FinishGame
{
	public class FinishGameNormalWinState : SpecialUiStateLogic
	{
		[SerializeField]
		private List<FinishGameSmile> smileList;

		[SerializeField]
		private Text levelText;

		[SerializeField]
		private Text receivedText;

		[SerializeField]
		private GameObject rewardObject;

		private List<GameObject> rewards = new List<GameObject>();

		public override void Execute(object[] args = null)
		{
			Bank bank = Game.Room.Bank;
			int num = bank.Cheque + bank.Tips;
			BelvaTro.KitchenTypeID arenaKitchenId = Game.Profile.Session.ArenaKitchenId;
			uint arenaLevelId = Game.Profile.Session.ArenaLevelId;
			ZalvoNix.LevelConfig levelConfig = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(arenaKitchenId, arenaLevelId);
			int levelIndex = Game.Configs.Get<LevelConfigEntity>().GetLevelIndex(arenaKitchenId, arenaLevelId);
			levelText.text = "Level " + (levelIndex + 1);
			GameObject gameObject = Object.Instantiate(rewardObject, rewardObject.transform.parent);
			gameObject.SetActive(true);
			rewards.Add(gameObject);
			FinishGameReward component = gameObject.GetComponent<FinishGameReward>();
			component.RewardTypeId = RewardTypeId.Gold;
			component.Count = (uint)num;
			// Analytics parameters shared by the life and coin events, so the partner ID added
			// below also reaches the coin event.
			List<object> list = new List<object>();
			list.Add(arenaLevelId);
			list.Add((uint)arenaKitchenId);
			if (num >= levelConfig.Goal)
			{
				if (Game.Mode == GameMode.Master)
				{
					// A cup needs every customer in the level config to be happy, e.g. 8 customers
					// and 8 happy.
					if (levelConfig.Customers.Count == bank.Happy)
					{
						GameObject gameObject2 = Object.Instantiate(rewardObject, rewardObject.transform.parent);
						gameObject2.SetActive(true);
						rewards.Add(gameObject2);
						FinishGameReward component2 = gameObject2.GetComponent<FinishGameReward>();
						component2.RewardTypeId = RewardTypeId.Cup;
						component2.Count = 1u;
						CFAnalytic.EarnTrophy(arenaLevelId, (uint)arenaKitchenId);
					}
				}
				else
				{
					GameObject gameObject3 = Object.Instantiate(rewardObject, rewardObject.transform.parent);
					gameObject3.SetActive(true);
					rewards.Add(gameObject3);
					FinishGameReward component3 = gameObject3.GetComponent<FinishGameReward>();
					component3.RewardTypeId = RewardTypeId.Live;
					component3.Count = 1u;
					string value = string.Empty;
					// The partner is the first character that is not the player; when none is
					// found, no user ID is added.
					BaseCharacter baseCharacter = Game.Room.Level.CharacterController.Characters.Find((BaseCharacter i) => !i.IsPlayer);
					if (baseCharacter != null)
					{
						CharacterView view = Game.Room.NetEntityManager.GetView<CharacterView>(baseCharacter.Uid);
						value = view.Settings.UserID;
						list.Add(value);
					}
					uint count = 1u;
					uint value2 = Game.Profile.Gold.Value + count;
					CFAnalytic.EarnVirtualCurrency("lives", "simple_level_help_coop_reward", count, value2, list);
				}
			}
			int num2 = bank.CustomersCount - bank.Happy - bank.Cool;
			int cool = bank.Cool;
			foreach (FinishGameSmile smile in smileList)
			{
				switch (smile.Smile)
				{
				case SmileType.Happy:
					smile.Init(bank.Happy);
					break;
				case SmileType.Cool:
					smile.Init(cool);
					break;
				case SmileType.Angry:
					smile.Init(num2);
					break;
				}
			}
			uint count2 = component.Count;
			uint value3 = Game.Profile.Gold.Value + count2;
			CFAnalytic.EarnVirtualCurrency("coins", "simple_level_reward", count2, value3, list);
			// Logged on every Execute, whether or not the goal branch ran.
			CFAnalytic.PassLevel(levelConfig.Id);
		}

		public override void OnClose()
		{
			base.OnClose();
			rewards.ForEach(Object.Destroy);
			rewards.Clear();
		}
	}
}
