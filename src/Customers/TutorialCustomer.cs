using System.Collections.Generic;
using BelvaTro;
using ZalvoNix;

namespace Customers
{
    /// <summary>
    /// A tutorial customer: waits at the seat and in the queue for as long as it takes, so it never
    /// leaves unserved.
    /// </summary>
    public class TutorialCustomer : Customer
    {
        public override void Init(ConfigCustomers.Types.CustomerConfig customerConfig, List<RecipeTypeID> recipes)
        {
            base.Init(customerConfig, recipes);
            waitTime = float.MaxValue;
            queueWaitTime = float.MaxValue;
        }
    }
}
