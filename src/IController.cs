/// <summary>
/// A part of the level ticked by GameLevel.Update and released when the level ends.
/// </summary>
public interface IController
{
    void Update(float dt);
    void Release();
}
