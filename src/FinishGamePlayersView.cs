/*
 * Shows each character's portrait in slot 0 for the local player or slot 1 for the other, choosing
 * the entry by view type and then by mood, plus badges for lost lives, received lives and cups.
 * Clear hides only the portrait images, not the badges.
 */
using System;
using System.Collections.Generic;
using CookingFriends.UI;
using JetBrains.Annotations;
using UnityEngine;

public class FinishGamePlayersView : MonoBehaviour
{
  [Serializable]
  public class PlayerView
  {
    [Serializable]
    public class PlayerGender
    {
      [Serializable]
      public class PlayerMood
      {
        public PlayerMoodTypeId moodTypeId;
        public GameObject image;
        public GameObject lostLive;
        public GameObject receivedLive;
        public GameObject receivedCup;
      }

      public CharacterViewTypeID genderTypeId;
      public List<PlayerMood> moods;
    }

    public List<PlayerGender> genders;
  }

  [SerializeField] private List<PlayerView> playerViews;

  public void Clear()
  {
    foreach (var player in this.playerViews)
    {
      foreach (var gender in player.genders)
      {
        foreach (var mood in gender.moods)
        {
          mood.image.SetActive(false);
        }
      }
    }
  }

  public void Show(int characterId, int playerId, CharacterViewTypeID characterViewTypeId, PlayerMoodTypeId mood, FinishGameState gameState, bool perfect)
  {
    int index = playerId == characterId ? 0 : 1;
    var playerMood = this.playerViews[index].genders.Find(i => i.genderTypeId == characterViewTypeId).moods.Find(i => i.moodTypeId == mood);
    playerMood.image.SetActive(true);
    if (mood == PlayerMoodTypeId.Sad)
    {
      if (playerMood.lostLive != null)
      {
        bool isMode = gameState == FinishGameState.Normal || gameState == FinishGameState.Challenge;
        // && binds before ||, so a lost life shows for slot 0 in master mode or for slot 1 in
        // helper mode, and only on normal or challenge levels.
        isMode &= index == 0 && Game.Mode == GameMode.Master || index == 1 && Game.Mode == GameMode.Helper;
        playerMood.lostLive.SetActive(isMode);
      }
    }
    else
    {
      if (playerMood.receivedCup != null)
      {
        bool isMode = gameState == FinishGameState.Normal || gameState == FinishGameState.Challenge;
        // A cup is shown only for slot 1 in helper mode after a perfect game. For example, a
        // perfect normal-level win in helper mode shows it on the other character.
        isMode &= index == 1 && Game.Mode == GameMode.Helper && perfect;
        playerMood.receivedCup.SetActive(isMode);
      }

      if (playerMood.receivedLive != null)
      {
        bool isMode = gameState == FinishGameState.Normal || gameState == FinishGameState.Challenge;
        // The received-life badge is the master-mode counterpart and is also limited to slot 1.
        isMode &= index == 1 && Game.Mode == GameMode.Master;
        playerMood.receivedLive.SetActive(isMode);
      }
    }
  }
}
