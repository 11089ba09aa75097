/*
 * Holds a match's score counters. Happy and Cool raise CustomerServicedChanged with their sum on
 * every assignment, even when the value does not change.
 */
using System;

public class Bank
{
    public int Cheque { get; set; }
    public int CustomersCount { get; set; }

    public int Tips { get; set; }

    public int RecipeGotten { get; set; }

    public event Action<int> CustomerServicedChanged;

    public uint Clicks { get; set; }

    public uint MaxChain { get; set; }

    public uint BlockedDevice { get; set; }

    public uint FoodBurned { get; set; }

    public uint FoodThrown { get; set; }

    public uint IncompletedOrder { get; set; }

    public uint WrongOrder { get; set; }

    public uint AlreadyServedOrder { get; set; }

    public uint IncompletedDrink { get; set; }

    public uint WrongPan { get; set; }

    public uint WrongMix { get; set; }

    private int happy;

    public int Happy
    {
        get
        {
            return happy;
        }
        set
        {
            happy = value;
            // For example, with happy at 3 and cool at 2, setting Happy to 5 raises the event with
            // 7.
            if (CustomerServicedChanged != null)
                CustomerServicedChanged(happy + cool);
        }
    }

    private int cool;

    public int Cool
    {
        get
        {
            return cool;
        }
        set
        {
            cool = value;
            if (CustomerServicedChanged != null)
                CustomerServicedChanged(happy + cool);
        }
    }

    /// <summary>
    /// The event has no subscribers yet at this point, so setting Happy and Cool raises nothing.
    /// The uint counters stay at their default of zero.
    /// </summary>
    public Bank()
    {
        Cheque = 0;
        Tips = 0;
        Happy = 0;
        Cool = 0;
        CustomersCount = 0;
        RecipeGotten = 0;
    }
}
