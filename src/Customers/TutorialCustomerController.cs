using System.Linq;
using CookingFriends;
using CookingFriends.Pools;
using Google.Protobuf.Collections;
using Net;
using UnityEngine;

namespace Customers
{
    /// <summary>
    /// Spawns tutorial customers, which never run out of patience; otherwise as
    /// CustomerController.SpawnCustomer.
    /// </summary>
    public class TutorialCustomerController : CustomerController
    {
        public override Customer SpawnCustomer(RepeatedField<BelvaTro.RecipeTypeID> recipes, int netId = -1)
        {
            if (queue.Count < nextCustomerIndex + 1)
            {
                return null;
            }

            var customerConfig = Game.Configs.Get<CustomerConfigEntity>().FindCustomer(queue[nextCustomerIndex].CustomerId);
            var customer = new TutorialCustomer();
            customer.Init(customerConfig, recipes.ToList());
            customers.Add(customer);
            Game.Room.NetEntityManager.AddEntity(customer, netId);

            var viewPoolObject = PoolManager.Instance.GetItem("CustomerNew");
            viewPoolObject.Transform.SetParent(Game.Room.LevelView.Transform);
            viewPoolObject.Transform.rotation = Quaternion.LookRotation(Vector3.right);
            var view = viewPoolObject.GameObject.GetComponent<CustomerView>();
            view.Init(customer, rand.Next(), rand.Next(100) < 15);
            view.transform.position = Game.Room.LevelView.GetCustumerEnterPosition(Game.Profile.Session.ArenaKitchenId);
            Game.Room.NetEntityManager.AddView(view, customer.Uid);

            customer.MoveOutEvent += OnMoveOut;
            customer.MakeOrderEvent += OnMakeOrder;
            customer.StartThinkingEvent += OnStartThinking;
            customer.GotRecipeEvent += OnGotRecipe;
            customer.QueueProgressChangedEvent += view.OnQueueProgressChanged;
            customer.PathFollower.PositionChanged += view.OnPositionChanged;
            customer.PathFollower.RotationChanged += view.OnRotationChanged;

            customer.PathFollower.Init(null, view.transform.position, view.transform.rotation, customerConfig.CharacterLinearSpeed, customerConfig.CharacterAngularSpeed);
            var freeSeat = GetFreeSeat();
            if (freeSeat != null)
            {
                NetSync.SetCustomerSeat(customer, freeSeat);
                NetSync.ChangeCustomerState(customer, CustomerBehaviour.FromEnteranceToSeat);
            }
            else
            {
                NetSync.ChangeCustomerState(customer, CustomerBehaviour.FromEnteranceToQueue);
            }

            customer.PathFollower.ArrivedEvent += interact =>
            {
                if (customer.Behaviour == CustomerBehaviour.MoveOutFromSeat ||
                    customer.Behaviour == CustomerBehaviour.MoveOutFromQueue)
                {
                    NetSync.RemoveCustomer(customer);
                }
            };

            nextCustomerIndex++;
            return customer;
        }
    }
}
