/*
 * Holds a chest id together with a list of recipe rewards that starts empty.
 */
using System.Collections.Generic;
using ZalvoNix;

public class ChestRewardContainer
{
   public int ChestId;
   public List<Reward> RecipeRewards;

   public ChestRewardContainer(int chestId)
   {
      ChestId = chestId;
      RecipeRewards = new List<Reward>();
   }
}
