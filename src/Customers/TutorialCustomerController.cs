namespace Customers
{
    /// <summary>
    /// Spawns tutorial customers, which never run out of patience.
    /// </summary>
    public class TutorialCustomerController : CustomerController
    {
        protected override Customer CreateCustomer()
        {
            return new TutorialCustomer();
        }
    }
}
