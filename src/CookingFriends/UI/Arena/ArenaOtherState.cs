/*
 * Drives the arena HUD for normal levels the same way the challenge state does, with two
 * differences in Execute. The kitchen comes from the profile's active kitchen rather than the
 * session's arena kitchen, and the config's defeat conditions are passed on unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.Arena
{
    public class ArenaOtherState : ArenaSpecialUiStateLogic
    {
        [SerializeField] private GameWallet moneyGameWallet;
        [SerializeField] private Text levelText;
        [SerializeField] private Text customersCounterLabel;
        [SerializeField] private ArenaSpecialRequirements specialRequirements;

        public void OnCustomersCountChanged(int count)
        {
            customersCounterLabel.text = count.ToString();
        }
        
        public override void OnOpen()
        {
            base.OnOpen();

            // The label is set from the current count first, then kept in step by the event until
            // OnClose unsubscribes.
            OnCustomersCountChanged(Game.Room.Level.CustomerController.CustomersCount);
            Game.Room.Level.CustomerController.CustomersCountEvent += OnCustomersCountChanged;
        }

        public override void OnClose()
        {
            base.OnClose();

            if (Game.Room != null)
            {
                Game.Room.Level.CustomerController.CustomersCountEvent -= OnCustomersCountChanged;
            }

            specialRequirements.Clear();
        }

        public override void Execute(object[] args = null)
        {
            var levelId = Game.Profile.Session.ArenaLevelId;
            var kitchenId = Game.Profile.KitchenSpace.ActiveKitchenId;
            var index = Game.Configs.Get<LevelConfigEntity>().GetLevelIndex(kitchenId, levelId);
            var levelConfig = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenId, levelId);

            // Zero-based index, shown one-based: index 4 displays Level 5.
            levelText.text = "Level " + (index + 1);

            moneyGameWallet.GoalMoney = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenId, levelId).Goal;
            moneyGameWallet.Reset();

            specialRequirements.Initialize(levelConfig.AdditionalDefeatConditions);
        }

        public override GameWallet MoneyWallet
        {
            get => moneyGameWallet;
            protected set => moneyGameWallet = value;
        }

        public override GameWallet GoalWallet
        {
            get => moneyGameWallet;
            protected set => moneyGameWallet = value;
        }
    }
}
