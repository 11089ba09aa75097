/*
 * Runs the customers of a kitchen level. Update counts time after the game starts and asks NetSync
 * to spawn the next entry of the level's customer list once its TimeSpawn is reached.
 * SpawnCustomer builds the model and a pooled view, wires their events, and then either gives the
 * customer a free seat or sends it to the waiting line. Seat, state and removal changes are
 * requested through NetSync, and ChangeCustomerBehaviour applies a new behaviour by building walk
 * paths, keeping liveQueue ordered and updating the arena window. Init must run before Update does
 * anything.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google.Protobuf.Collections;
using Net;
using System.Linq;
using CookingFriends;
using CookingFriends.Pools;
using CookingFriends.UI.Arena;

/// <summary>
/// Contract for the customer controller; Init is redeclared with new so it takes the level's
/// customer entries.
/// </summary>
public interface ICustomerController : IController
{
    new public void Init(List<ZalvoNix.LevelCustomer> customersConfigs);
    public event System.Action<int> CustomersCountEvent;
    public event System.Action<Customer> CustomersGotRecipeEvent;
    public List<Customer> LiveQueue { get; }
    public List<Customer> AllCustomers { get; }
    public int CustomersQueueCount { get; set; }
    public int CustomersCount { get; }
    public bool QueueIsOver { get; }

    public Customer SpawnCustomer(RepeatedField<BelvaTro.RecipeTypeID> recipes, int netId = -1);
    public void AddCustomerToQueue(BelvaTro.CustomerTypeID customerTypeId);
    public void MoveQueue(CustomerSeatDevice seatDevice);
    public void OnMoveOut(Customer customer);
    public void OnGotRecipe(Customer customer);
    public void RemoveCustomer(Customer customer);
    public void ChangeCustomerBehaviour(Customer customer, CustomerBehaviour behaviour);
    public void SetLastQuitCustomerHappy();
}

/// <summary>
/// Keeps three collections in step: queue holds every level entry, customers holds every spawned
/// model not yet removed, and liveQueue holds the ones standing in the waiting line, front first.
/// </summary>
public class CustomerController : ICustomerController
{
    public event Action<int> CustomersCountEvent;
    public event Action<Customer> CustomersGotRecipeEvent;

    public List<Customer> LiveQueue => liveQueue;
    public List<Customer> AllCustomers => customers;
    public int CustomersQueueCount { get; set; }
    /// <summary>
    /// Counts customers not yet gone. For example, 10 entries with 3 already walking out gives 7.
    /// </summary>
    public int CustomersCount => queue.Count - movedOutCustomers;
    /// <summary>
    /// True only when every entry has been spawned and every spawned customer has gone through
    /// RemoveCustomer.
    /// </summary>
    public bool QueueIsOver => nextCustomerIndex == queue.Count && customers.Count == 0;

    /// <summary>
    /// Seconds accumulated by Update after the game starts, compared against each entry's
    /// TimeSpawn.
    /// </summary>
    private float currTime;
    /// <summary>
    /// Raised once per customer as it starts leaving, in the MoveOutFromSeat and MoveOutFromQueue
    /// cases.
    /// </summary>
    private int movedOutCustomers;
    /// <summary>
    /// A customer's position in this list decides its spot in the line, so the order must match the
    /// walk targets.
    /// </summary>
    private List<Customer> liveQueue = new List<Customer>();
    protected List<Customer> customers = new List<Customer>();
    /// <summary>
    /// Holds the list passed to Init, not a copy, so AddCustomerToQueue appends to the caller's
    /// list.
    /// </summary>
    protected List<ZalvoNix.LevelCustomer> queue;
    /// <summary>
    /// Index of the next entry to spawn; it only moves forward, in SpawnCustomer.
    /// </summary>
    protected int nextCustomerIndex;
    /// <summary>
    /// A fixed seed makes view variations and seat shuffles repeat for the same sequence of calls.
    /// </summary>
    protected System.Random rand = new System.Random(3254);

    /// <summary>
    /// Publishes the entry count to the bank so the room knows how many customers the level has.
    /// </summary>
    public void Init(List<ZalvoNix.LevelCustomer> customersConfigs)
    {
        queue = customersConfigs;
        CustomersQueueCount = queue.Count;
        Game.Room.Bank.CustomersCount = CustomersQueueCount;

        if (queue.Count > 0)
        {
            nextCustomerIndex = 0;
        }
    }

    /// <summary>
    /// Appends an entry that has only a customer type set; Update spawns it in turn when currTime
    /// reaches its TimeSpawn.
    /// </summary>
    public void AddCustomerToQueue(BelvaTro.CustomerTypeID customerTypeId)
    {
        ZalvoNix.LevelCustomer queueCustomer = new ZalvoNix.LevelCustomer() { CustomerId = customerTypeId };
        queue.Add(queueCustomer);
        CustomersQueueCount++;
        Game.Room.Bank.CustomersCount = CustomersQueueCount;
        CustomersCountEvent?.Invoke(CustomersCount);
    }

    /// <summary>
    /// Spawns the entry at nextCustomerIndex with the given recipes and returns it, or returns null
    /// once every entry has been spawned. The condition equals nextCustomerIndex &lt; queue.Count.
    /// </summary>
    public virtual Customer SpawnCustomer(RepeatedField<BelvaTro.RecipeTypeID> recipes, int netId = -1)
    {
        Customer customer = null;

        if (queue.Count >= nextCustomerIndex + 1)
        {
            var customerConfig = Game.Configs.Get<CustomerConfigEntity>().FindCustomer(queue[nextCustomerIndex].CustomerId);
            
            // CreateCustomer is virtual so a subclass can supply its own Customer type.
            customer = CreateCustomer();
            customer.Init(customerConfig, recipes.ToList());
            customers.Add(customer);
            Game.Room.NetEntityManager.AddEntity(customer, netId);

            //View
            var viewPoolObject = PoolManager.Instance.GetItem("CustomerNew");
            viewPoolObject.Transform.SetParent(Game.Room.LevelView.Transform);
            viewPoolObject.Transform.rotation = Quaternion.LookRotation(Vector3.right);
            var view = viewPoolObject.GameObject.GetComponent<CustomerView>();
            // rand.Next(100) yields 0 to 99, so the flag is true for 15 of the 100 values, about
            // 15 percent.
            view.Init(customer, rand.Next(), rand.Next(100) < 15);
            view.transform.position = Game.Room.LevelView.GetCustumerEnterPosition(Game.Profile.Session.ArenaKitchenId);
            Game.Room.NetEntityManager.AddView(view, customer.Uid);

            // Each of these subscriptions is undone in RemoveCustomer, which needs the same view
            // instance.
            customer.MoveOutEvent += OnMoveOut;
            customer.MakeOrderEvent += OnMakeOrder;
            customer.StartThinkingEvent += OnStartThinking;
            customer.GotRecipeEvent += OnGotRecipe;
            customer.QueueProgressChangedEvent += view.OnQueueProgressChanged;
            customer.PathFollower.PositionChanged += view.OnPositionChanged;
            customer.PathFollower.RotationChanged += view.OnRotationChanged;

            Vector3 enterPosition = view.transform.position;
            Quaternion enterRotation = view.transform.rotation;
            // The path follower starts from the pooled view's entrance position and rotation, so
            // the model and view begin in agreement.
            customer.PathFollower.Init(null, enterPosition, enterRotation, customerConfig.CharacterLinearSpeed, customerConfig.CharacterAngularSpeed);
            CustomerSeatDevice freeSeat = GetFreeSeat();

            // The seat is assigned before the state change because the FromEnteranceToSeat case
            // reads customer.Seat to build its path.
            if (freeSeat != null)
            {
                NetSync.SetCustomerSeat(customer, freeSeat);
                NetSync.ChangeCustomerState(customer, CustomerBehaviour.FromEnteranceToSeat);
            }
            else
            {
                NetSync.ChangeCustomerState(customer, CustomerBehaviour.FromEnteranceToQueue);
            }

            // Arrival ends a walk; only the leaving behaviours turn it into a removal request, so
            // arrivals at seats or line spots are ignored.
            customer.PathFollower.ArrivedEvent += (interact) =>
            {
                if (customer.Behaviour == CustomerBehaviour.MoveOutFromSeat ||
                    customer.Behaviour == CustomerBehaviour.MoveOutFromQueue)
                {
                    NetSync.RemoveCustomer(customer);
                }
            };

            // Advanced only after a successful spawn. Until then, Update keeps finding the same
            // entry due.
            nextCustomerIndex++;
        }

        return customer;
    }

    protected virtual Customer CreateCustomer()
    {
        return new Customer();
    }

    /// <summary>
    /// For each customer walking out from a seat with a yellow or red wait status, moves one point
    /// from Cool to Happy and sets a happy smile, then refreshes the smile views. Customers already
    /// removed are not reached.
    /// </summary>
    public void SetLastQuitCustomerHappy()
    {
        foreach (var customer in customers)
        {
            if (customer.Behaviour == CustomerBehaviour.MoveOutFromSeat && 
               (customer.GetWaitStatus() == Customer.WaitStatus.Yellow || customer.GetWaitStatus() == Customer.WaitStatus.Red))
            {
                Game.Room.Bank.Cool--;
                Game.Room.Bank.Happy++;
                customer.Smile = SmileType.Happy;
            }
        }
        Game.Windows.GetWindow<ArenaWindow>().UpdateCustomerSmilesViews();
    }

    /// <summary>
    /// Sends a seated customer out through its seat and a lined-up customer out through the line.
    /// </summary>
    public void OnMoveOut(Customer customer)
    {
        if (customer.Seat != null)
        {
            // Kept because the MoveOutFromSeat case sets customer.Seat to null.
            var oldSeat = customer.Seat;
            NetSync.ChangeCustomerState(customer, CustomerBehaviour.MoveOutFromSeat);
            
            // A seat still holding ware is not handed to the line; GetFreeSeat skips such seats
            // too.
            if (oldSeat.Ware == null)
            {
                MoveQueue(oldSeat);
            }
        }
        else
        {
            NetSync.ChangeCustomerState(customer, CustomerBehaviour.MoveOutFromQueue);
            // Asks every remaining line member to move, so they close the gap.
            Shift();
        }
    }

    public void OnStartThinking(Customer customer)
    {
        var view = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);
        Game.Windows.GetWindow<ArenaWindow>().AddCustomerOrder(view);
    }
    
    public void OnMakeOrder(Customer customer)
    {
        var view = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);
        Game.Windows.GetWindow<ArenaWindow>().SetCustomerOrderState(view, CustomerStatus.StateType.Waiting);
    }

    /// <summary>
    /// Raises CustomersGotRecipeEvent before counting the recipe in the bank and refreshing the
    /// order view.
    /// </summary>
    public void OnGotRecipe(Customer customer)
    {
        CustomersGotRecipeEvent?.Invoke(customer);
        Game.Room.Bank.RecipeGotten++;
        var view = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);
        Game.Windows.GetWindow<ArenaWindow>().UpdateRecipe(view);
    }

    /// <summary>
    /// Gives the freed seat to the front of the line, then realigns the rest; does nothing when the
    /// line is empty.
    /// </summary>
    public void MoveQueue(CustomerSeatDevice seatDevice)
    {
        if (liveQueue.Count > 0)
        {
            var customer = liveQueue.First();
            NetSync.SetCustomerSeat(customer, seatDevice);
            NetSync.ChangeCustomerState(customer, CustomerBehaviour.FromQueueToSeat);
            Shift();
        }
    }

    /// <summary>
    /// Requests ShiftInQueue for each line member; that case recomputes each target from the
    /// member's current index.
    /// </summary>
    private void Shift()
    {
        foreach (var customer in liveQueue)
        {
            NetSync.ChangeCustomerState(customer, CustomerBehaviour.ShiftInQueue);
        }
    }

    /// <summary>
    /// The view is fetched first because unsubscribing and returning it to the pool still need it
    /// after the entity and view are unregistered.
    /// </summary>
    public void RemoveCustomer(Customer customer)
    {
        var view = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);
        Game.Windows.GetWindow<ArenaWindow>().RemoveCustomerSmile(view);
        customers.Remove(customer);

        customer.MoveOutEvent -= OnMoveOut;
        customer.MakeOrderEvent -= OnMakeOrder;
        customer.StartThinkingEvent -= OnStartThinking;
        customer.GotRecipeEvent -= OnGotRecipe;
        customer.QueueProgressChangedEvent -= view.OnQueueProgressChanged;
        customer.PathFollower.PositionChanged -= view.OnPositionChanged;
        customer.PathFollower.RotationChanged -= view.OnRotationChanged;

        Game.Room.NetEntityManager.RemoveEntity(customer);
        Game.Room.NetEntityManager.RemoveView(customer.Uid);

        PoolManager.Instance.Release(view);
    }

    /// <summary>
    /// Returns a random seat with neither a customer nor ware, or null when none is free. The
    /// device list is copied and shuffled by a random key per seat, so the shared list keeps its
    /// order.
    /// </summary>
    protected CustomerSeatDevice GetFreeSeat()
    {
        var seats = new List<CustomerSeatDevice>(Game.Room.Level.DeviceController.Seats);
        seats = seats.OrderBy(x => rand.Next()).ToList();

        foreach (var seat in seats)
        {
            if (seat.Customer == null && seat.Ware == null)
            {
                return seat;
            }
        }

        return null;
    }

    /// <summary>
    /// Applies a behaviour by building that walk and its window updates. customer.Behaviour is set
    /// only after the switch, so each case still sees the old value.
    /// </summary>
    public void ChangeCustomerBehaviour(Customer customer, CustomerBehaviour behaviour)
    {
        switch (behaviour)
        {
            case CustomerBehaviour.ShiftInQueue:
                var shuftItemView = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);
                int index = liveQueue.IndexOf(customer);

                Vector3 exitPosition = Game.Room.LevelView.GetCustumerExitPosition(Game.Profile.Session.ArenaKitchenId);
                Vector3 enterPosition = Game.Room.LevelView.GetCustumerEnterPosition(Game.Profile.Session.ArenaKitchenId);
                Vector3 startPosition = shuftItemView.transform.position;
                Vector3 direction = exitPosition - enterPosition;

                List<Cell> shiftPath = new List<Cell>();
                shiftPath.Add(new Cell() { position = startPosition});
                // The line's front spot is the midpoint between entrance and exit, and each place
                // behind is one unit nearer the entrance. With entrance (0,0,0) and exit (10,0,0):
                // index 0 gives (5,0,0) and index 2 gives (3,0,0).
                shiftPath.Add(new Cell() { position = enterPosition + direction * 0.5f - direction.normalized * index});
                customer.PathFollower.FollowPath(shiftPath, customer.Config.QueueArriveTime);
                break;

            case CustomerBehaviour.MoveOutFromSeat:
                // Leaving a seat with any unfinished recipe makes the customer angry; otherwise
                // the smile is left as it was.
                if(customer.RecipeStates.Any(i => !i.isDone))
                {
                    customer.Smile = SmileType.Angry;
                }
                customer.Seat = null;

                var viewMoveOutFromSeat = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);
                Game.Windows.GetWindow<ArenaWindow>().RemoveCustomerOrder(viewMoveOutFromSeat);
                Game.Windows.GetWindow<ArenaWindow>().AddCustomerSmile(viewMoveOutFromSeat);

                exitPosition = Game.Room.LevelView.GetCustumerExitPosition(Game.Profile.Session.ArenaKitchenId);
                startPosition = viewMoveOutFromSeat.transform.position;
                // The middle point keeps the start x, takes the exit z and sits halfway in y, so
                // the walk bends once before the exit.
                Vector3 middlePosition = new Vector3(startPosition.x, (exitPosition.y + startPosition.y) / 2, exitPosition.z);

                List<Cell> outFromSeatPath = new List<Cell>();
                outFromSeatPath.Add(new Cell() { position = startPosition });
                outFromSeatPath.Add(new Cell() { position = middlePosition });
                outFromSeatPath.Add(new Cell() { position = exitPosition });
                customer.PathFollower.FollowPath(outFromSeatPath, customer.Config.ExitArriveTime);
                // Counted as gone when the walk out starts, not on arrival, so CustomersCount
                // drops at once.
                movedOutCustomers++;
                CustomersCountEvent?.Invoke(CustomersCount);
                break;

            case CustomerBehaviour.MoveOutFromQueue:
                // Leaving from the line always counts as angry.
                customer.Smile = SmileType.Angry;

                var viewMoveOutFromQueue = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);
                Game.Windows.GetWindow<ArenaWindow>().RemoveQueueProgress(viewMoveOutFromQueue);
                Game.Windows.GetWindow<ArenaWindow>().AddCustomerSmile(viewMoveOutFromQueue);

                exitPosition = Game.Room.LevelView.GetCustumerExitPosition(Game.Profile.Session.ArenaKitchenId);
                startPosition = viewMoveOutFromQueue.transform.position;
                middlePosition = new Vector3(startPosition.x, (exitPosition.y + startPosition.y)/2, exitPosition.z);

                List<Cell> outFromQueuePath = new List<Cell>();
                outFromQueuePath.Add(new Cell() { position = startPosition });
                outFromQueuePath.Add(new Cell() { position = middlePosition });
                outFromQueuePath.Add(new Cell() { position = exitPosition });
                customer.PathFollower.FollowPath(outFromQueuePath, customer.Config.ExitArriveTime);
                
                // Dropped from the line here so later ShiftInQueue targets use the shortened
                // order.
                liveQueue.Remove(customer);
                movedOutCustomers++;
                CustomersCountEvent?.Invoke(CustomersCount);
                break;

            case CustomerBehaviour.FromEnteranceToQueue:
                // Added before the target is computed, so Count - 1 is this customer's index and
                // the spot formula matches ShiftInQueue.
                liveQueue.Add(customer);
                enterPosition = Game.Room.LevelView.GetCustumerEnterPosition(Game.Profile.Session.ArenaKitchenId);
                direction = Game.Room.LevelView.GetCustumerExitPosition(Game.Profile.Session.ArenaKitchenId) - enterPosition;
                Vector3 endPosition = enterPosition + direction * 0.5f - direction.normalized * (liveQueue.Count - 1);
                
                List<Cell> enterPath = new List<Cell>();
                enterPath.Add(new Cell() { position = enterPosition });
                enterPath.Add(new Cell() { position = endPosition });
                customer.PathFollower.FollowPath(enterPath, customer.Config.QueueArriveTime);

                var viewInQueue = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);
                Game.Windows.GetWindow<ArenaWindow>().AddQueueProgress(viewInQueue);
                break;

            case CustomerBehaviour.FromEnteranceToSeat:
                var item = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);
                startPosition = item.transform.position;
                // The target is 0.9 units forward of the seat cell. This needs customer.Seat to be
                // set, which SpawnCustomer and MoveQueue do first.
                Vector3 seatPosition = customer.Seat.Cell.position + Vector3.forward * 0.9f;
                middlePosition = new Vector3(seatPosition.x, (seatPosition.y + startPosition.y) / 2, startPosition.z);

                List<Cell> path = new List<Cell>();
                path.Add(new Cell() { position = startPosition });
                path.Add(new Cell() { position = middlePosition });
                path.Add(new Cell() { position = seatPosition });
                customer.PathFollower.FollowPath(path, customer.Config.SeatArriveTime);
                break;

            case CustomerBehaviour.FromQueueToSeat:
                var newItem = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);
                Game.Windows.GetWindow<ArenaWindow>().RemoveQueueProgress(newItem);
                startPosition = newItem.transform.position;
                seatPosition = customer.Seat.Cell.position + Vector3.forward * 0.9f;
                middlePosition = new Vector3(seatPosition.x, (seatPosition.y + startPosition.y) / 2, startPosition.z);

                List<Cell> toSeatPath = new List<Cell>();
                toSeatPath.Add(new Cell() { position = newItem.transform.position }); 
                toSeatPath.Add(new Cell() { position = middlePosition });
                toSeatPath.Add(new Cell() { position = seatPosition });
                customer.PathFollower.FollowPath(toSeatPath, customer.Config.SeatArriveTime);
                // Removed from the line after the path is set; the Shift in MoveQueue then moves
                // everyone behind forward one place.
                liveQueue.Remove(customer);
                break;
        }

        customer.Behaviour = behaviour;
    }

    /// <summary>
    /// Returns the views of the current customers to the pool; it does not clear the lists or undo
    /// event subscriptions.
    /// </summary>
    public void Release()
    {
        foreach (var customer in customers)
        {
            var item = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);
            PoolManager.Instance.Release(item);
        }
    }

    /// <summary>
    /// Returns early until Init has given a queue and the room reports the game started, so spawn
    /// times count from the start.
    /// </summary>
    public void Update(float dt)
    {
        if (queue == null)
            return;

        if (!Game.Room.IsGameStarted)
            return;

        currTime += dt;

        // Only the entry at nextCustomerIndex is checked, so entries spawn in list order even if a
        // later one has an earlier TimeSpawn.
        if (nextCustomerIndex < queue.Count && currTime >= queue[nextCustomerIndex].TimeSpawn)
        {
            NetSync.SpawnCustomer(queue[nextCustomerIndex].Recipes);
        }

        // Each spawned customer's own timers and movement advance by the same dt.
        for (int i = 0; i < customers.Count; i++)
        {
            customers[i].Update(dt);
        }
    }
}
