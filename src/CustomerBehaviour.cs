/// <summary>
/// The walk a customer is on. The value travels as an int in the ChangeCustomerState message.
/// </summary>
public enum CustomerBehaviour
{
    FromEnteranceToQueue = 0,
    FromEnteranceToSeat = 1,
    FromQueueToSeat = 2,
    ShiftInQueue = 3,
    MoveOutFromSeat = 4,
    MoveOutFromQueue = 5
}
