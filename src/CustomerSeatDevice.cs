using System;
using BelvaTro;
using Net;

/// <summary>
/// A customer's seat: a player serves the seated customer from the hands here, and collects the
/// money the customer leaves.
/// </summary>
public class CustomerSeatDevice : BaseDevice
{
    private Customer customer;

    public event Action<Customer> OnCustomerSetted;

    public Customer Customer
    {
        get => customer;
        set
        {
            customer = value;
            if (customer != null)
            {
                OnCustomerSetted?.Invoke(customer);
            }
        }
    }

    public override bool TryMix(BaseCharacter character)
    {
        return false;
    }

    /// <summary>
    /// Money on the seat is collected first. Otherwise a dish in hand goes to the seated customer
    /// once the order is made, if it is one of the customer's recipes; a wrong dish stays in hand
    /// and is counted.
    /// </summary>
    public override bool TrySwap(BaseCharacter character)
    {
        if (IsLockedSwap)
        {
            return false;
        }

        if (Ware is MoneyWare moneyWare)
        {
            NetSync.TakeMoney(this, moneyWare.Cheque, moneyWare.Tips);
            InvokeInteractWithDeviceEvent();
            return true;
        }

        if (customer == null || !customer.IsReady || character.Product == null)
        {
            return false;
        }

        var dish = character.Product;
        var recipe = dish.GetRecipe();
        var bank = Game.Room.Bank;
        if (recipe == RecipeTypeID.RecipeNone)
        {
            // Not a whole recipe: a dish still missing parts, or a drink not yet filled.
            if (dish.Config.IsContainer)
            {
                bank.IncompletedOrder++;
            }
            else
            {
                bank.IncompletedDrink++;
            }

            return false;
        }

        if (!customer.CheckRecipe(recipe))
        {
            // CheckRecipe counts a dish already served; one never ordered is counted here.
            if (!customer.RecipeStates.Exists(i => i.type == recipe))
            {
                bank.WrongOrder++;
            }

            return false;
        }

        NetSync.DestroyProduct(character);
        NetSync.GiveRecipe(customer, recipe);
        InvokeInteractWithDeviceEvent();
        return true;
    }
}
