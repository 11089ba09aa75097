/// <summary>
/// The tutorial's chief: stands by the kitchen and talks or rejects while the tutorial shows its
/// hints.
/// </summary>
public class ChiefCharacter : BaseCharacter
{
    public bool IsTalking { get; set; }
    public bool IsRejecting { get; set; }
}
