/// <summary>
/// A loading step the loading window can watch: Progress runs from 0 to 1.
/// </summary>
public interface IGameAsyncOperation
{
    bool IsDone { get; }
    float Progress { get; }
}
