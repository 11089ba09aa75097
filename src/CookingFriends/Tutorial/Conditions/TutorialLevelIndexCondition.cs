/*
 * Tutorial condition that compares the player's burger kitchen level index against a fixed index.
 */
namespace CookingFriends.Tutorial.Conditions
{
    public class TutorialLevelIndexCondition : ICondition
    {
        private readonly uint conditionLevelIndex;
        private readonly CompareType compareType;

        public TutorialLevelIndexCondition(uint levelIndex, CompareType compareType)
        {
            this.conditionLevelIndex = levelIndex;
            this.compareType = compareType;
        }

        public bool IsTrue()
        {
            var kitchenType = BelvaTro.KitchenTypeID.BurgerKitchen;
            if (this.compareType == CompareType.Equal)
                return this.conditionLevelIndex == Game.Profile.Stats.GetLevelIndex(kitchenType);
            // Any compare type other than Equal is treated as at-least: with index 3, levels 3 and
            // up pass and 2 fails.
            return Game.Profile.Stats.GetLevelIndex(kitchenType) >= this.conditionLevelIndex;
        }
    }
}
