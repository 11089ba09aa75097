/*
 * Fills the player name labels, using the label set configured for the game result.
 */
using System;
using System.Collections.Generic;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

public class FinishGameNicknames : MonoBehaviour
{
  [Serializable]
  public class Names
  {
    public GameResultState resultState;
    public List<Text> playerNameText;
  }

  [SerializeField] private List<Names> playerNames;

  private Names currentNamesState;

  public void InitState(GameResultState resultState)
  {
    foreach (var names in this.playerNames)
    {
      if (names.resultState == resultState)
      {
        names.playerNameText.ForEach(i => i.gameObject.SetActive(true));
        this.currentNamesState = names;
      }
      else
      {
        names.playerNameText.ForEach(i => i.gameObject.SetActive(false));
      }
    }
  }

  public void SetPlayerName(int characterId, int playerId, string playerName)
  {
    // Index 0 is the local player and index 1 is everyone else. InitState must already have picked
    // a set with at least two texts.
    int index = characterId == playerId ? 0 : 1;

    this.currentNamesState.playerNameText[index].text = playerName;
  }

}
