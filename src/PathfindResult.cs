/// <summary>
/// The outcome of a path search, with Found as 0 and NotFound as 1.
/// </summary>
public enum PathfindResult
{
    Found = 0,
    NotFound = 1
}
