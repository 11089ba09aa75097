/// <summary>
/// One match: its level, the level's view, the registry of networked entities and the bank of what
/// the players earned.
/// </summary>
public class Room
{
	public GameLevelNet Level { get; set; }

	public GameLevelView LevelView { get; set; }

	public Net.NetEntityManager NetEntityManager { get; } = new Net.NetEntityManager();

	public Bank Bank { get; } = new Bank();

	/// <summary>
	/// Follows the level: true once the level has started.
	/// </summary>
	public bool IsGameStarted => Level != null && Level.IsLevelStarted;
}
