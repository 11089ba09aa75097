using TelteVio;

/// <summary>
/// The offline tutorial level: the tutorial steps decide when customers and the player come in, and
/// without customers the level never finishes by itself.
/// </summary>
public class GameLevelTutorial : GameLevelNet
{
	public override void Init(uint levelId, Kitchen kitchen)
	{
		InitializeGrid(kitchen);
		InitializeAllDevices(kitchen);
		IsInitialized = true;
	}

	public override void Update(float dt)
	{
		if (IsInitializedCustomers || !IsInitialized)
		{
			base.Update(dt);
			return;
		}

		TimerController.Update(dt);
		if (IsInitializedCharacters)
		{
			CharacterController.Update(dt);
		}

		DeviceController.Update(dt);
		WareController.Update(dt);
		ProductController.Update(dt);
	}
}
