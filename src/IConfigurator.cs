/// <summary>
/// An editor tool that writes a piece of game data to a file and reads it back.
/// </summary>
public interface IConfigurator
{
	void Export();
	void Import();
}
