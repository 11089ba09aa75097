/// <summary>
/// Where a tooltip sits against the element it points at.
/// </summary>
public static class TooltipAnchor
{
    public enum AnchorType
    {
        TopMiddle,
        BottomMiddle
    }
}
