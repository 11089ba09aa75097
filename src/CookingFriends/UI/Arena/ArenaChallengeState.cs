/*
 * Drives the arena HUD for challenge levels. OnOpen seeds the customer counter and then keeps it
 * updated from the level's customer controller. Execute reads the session's arena kitchen and
 * level ids to fill the level label, the money goal and the defeat-condition display. OnClose
 * removes the subscription, guarding against the room already being gone, and clears the
 * requirements view.
 */
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.Arena
{
    public class ArenaChallengeState : ArenaSpecialUiStateLogic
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

            // Seeds the label with the current count before subscribing, so it is correct even
            // before any event fires.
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
            var kitchenId = Game.Profile.Session.ArenaKitchenId;
            var index = Game.Configs.Get<LevelConfigEntity>().GetLevelIndex(kitchenId, levelId);
            var levelConfig = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenId, levelId);

            // The config index is zero-based, so index 0 is shown as Level 1.
            levelText.text = "Level " + (index + 1);

            moneyGameWallet.GoalMoney = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenId, levelId).Goal;
            moneyGameWallet.Reset();

            // Conditions are copied into a new RepeatedField so the additions below never change
            // the config's own list.
            var defeatConditions = new Google.Protobuf.Collections.RepeatedField<BelvaTro.AdditionalDefeatCondition>();
            defeatConditions.AddRange(levelConfig.AdditionalDefeatConditions);

            // MissedCustomer and MissedSmile are always enforced here, each added only if absent
            // so neither appears twice. For example, a config with just MissedSmile ends as
            // MissedSmile, then MissedCustomer.
            if (!defeatConditions.Contains(BelvaTro.AdditionalDefeatCondition.MissedCustomer))
            {
                defeatConditions.Add(BelvaTro.AdditionalDefeatCondition.MissedCustomer);
            }

            if (!defeatConditions.Contains(BelvaTro.AdditionalDefeatCondition.MissedSmile))
            {
                defeatConditions.Add(BelvaTro.AdditionalDefeatCondition.MissedSmile);
            }

            specialRequirements.Initialize(defeatConditions);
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
