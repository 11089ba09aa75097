/// <summary>
/// Easing curves LerpFunction applies; the names follow the usual easing equations.
/// </summary>
public enum FunctionType
{
    linear = 0,
    easeInQuad = 1,
    easeOutQuad = 2,
    easeInOutQuad = 3,
    easeInCubic = 4
}
