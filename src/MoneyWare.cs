/// <summary>
/// The money a paying customer leaves on the seat until a player collects it.
/// </summary>
public class MoneyWare : BaseWare
{
    public int Cheque { get; set; }
    public int Tips { get; set; }
    /// <summary>
    /// How many customers paid into this ware.
    /// </summary>
    public int Serviced { get; set; }

    /// <summary>
    /// The state is the number of customers who paid, which the view shows as coin piles.
    /// </summary>
    public void UpdateState()
    {
        if (State != Serviced)
        {
            State = Serviced;
        }
    }

    public override void SetEmptyState()
    {
        Cheque = 0;
        Tips = 0;
        Serviced = 0;
        UpdateState();
    }
}
