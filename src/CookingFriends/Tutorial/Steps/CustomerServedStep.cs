namespace CookingFriends.Tutorial.Steps
{
    /// <summary>
    /// The player's chef appears and the first customer walks in; the arena panel of this step
    /// waits for the customer to reach the seat and ends the step on the player's tap.
    /// </summary>
    public class CustomerServedStep : BaseArenaStep<TutorialManager>
    {
        public CustomerServedStep() { }

        public override BelvaTro.TutorialStepType Type { get { return BelvaTro.TutorialStepType.CustomerServedStep; } }

        protected override bool TryExecuteStep()
        {
            // The tutorial arena was started without the player's character and customers, so
            // they are created here, with input wired as RunTutorialArena wires it.
            var room = Game.Room;
            var character = room.Level.CharacterController.CreateCharacter(0, true, room.Level.Grid.GetFreeCell(), -1, null);
            room.Level.GameInput.AddCharacter(character);
            room.Level.DeviceController.DeviceViews
                .ForEach(i => i.DeviceInputEvent += room.Level.GameInput.OnPlayerInput);
            room.LevelView.GridView.cells
                .ForEach(i => i.CellInputEvent += room.Level.GameInput.OnPlayerInput);
            room.Level.InitializeCharacters();

            var kitchenType = BelvaTro.KitchenTypeID.BurgerKitchen;
            var levelId = Game.Configs.Get<LevelConfigEntity>().GetLevelId(kitchenType, Game.Profile.Stats.GetLevelIndex(kitchenType));
            room.Level.InitializeCustomers(levelId, Game.Profile.KitchenSpace.GetKitchen(Game.Profile.KitchenSpace.ActiveKitchenId));

            // Nothing is cooked in this step; the next one unlocks the devices it needs.
            LockAllDevices();
            return true;
        }
    }
}
