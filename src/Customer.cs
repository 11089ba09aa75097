/*
 * Tracks one customer from the queue to a seat and out again, driven by Update once per frame
 * after Init has run. While queued it advances a queue timer and reports progress. Once seated and
 * no longer moving, it advances a think timer until ThinkTime, raises the order event, then
 * advances a wait timer until it gives up. GiveRecipe marks dishes served and either pays and
 * leaves once every recipe is done or rolls back part of the wait. Pay turns the served recipes
 * into a reward and tips on a money ware and syncs it over the network.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CookingFriends;
using BelvaTro;
using ZalvoNix;
using Net;
using Newtonsoft.Json;
using UnityEngine;

public class Customer : IUNetEntity
{
    private float thinkTimer;
    private float currWaitTime;
    private float currQueueWaitTime;

    private PathFollower pathFollower = new PathFollower();
    private CustomerSeatDevice seat;

    private CustomerBehaviour behaviour;
    private SmileType smile;
    protected float waitTime;
    protected float queueWaitTime;
    protected ConfigCustomers.Types.CustomerConfig config;
    protected bool isInitialized;
    protected List<RecipeState> recipeStates = new List<RecipeState>();
    
    public Customer()
    { }
    
    public float ThinkTime { get; set; }
   
    public ConfigCustomers.Types.CustomerConfig Config => config;
    /// <summary>
    /// Counts as queued once the walk from the entrance to the queue has stopped, or while shifting
    /// along the queue.
    /// </summary>
    public bool InQueue => (behaviour == CustomerBehaviour.FromEnteranceToQueue && !PathFollower.IsMoving) || behaviour == CustomerBehaviour.ShiftInQueue;
    public float QueueProgress => currQueueWaitTime / queueWaitTime;
    public PathFollower PathFollower => pathFollower;

    public event Action<float> QueueProgressChangedEvent;
    public event Action<Customer> MoveOutEvent;  
    public event Action<Customer> GotRecipeEvent;
    public event Action<Customer> MakeOrderEvent;
    public event Action<Customer> StartThinkingEvent;

    public bool IsReady => thinkTimer >= ThinkTime;

    /// <summary>
    /// Init sets ThinkTime equal to config.ThinkTime, so this window is empty unless ThinkTime is
    /// raised later through its setter.
    /// </summary>
    public bool IsThinking => thinkTimer >= config.ThinkTime &&  thinkTimer < ThinkTime;

    public SmileType Smile { get => smile; set => smile = value; }
    
    public CustomerBehaviour Behaviour { get => behaviour; set => behaviour = value; }

    public int Uid
    {
        get;
        set;
    }
    
    public List<RecipeState> RecipeStates => recipeStates;

    public float WaitTime => waitTime;


    public float CurrWaitTime => currWaitTime;

    /// <summary>
    /// Assigning a seat links the seat back to this customer. Assigning null clears that back-link
    /// before the seat is dropped.
    /// </summary>
    public CustomerSeatDevice Seat
    {
        get => seat; set
        {
            if (value != null)
            {
                this.seat = value;
                this.seat.Customer = this;
            }
            else if (this.seat != null)
            {
                this.seat.Customer = null;
                this.seat = null;
            }
        }
    }

    /// <summary>
    /// Recipes are appended to the existing list. waitTime is picked by recipe count; with a count
    /// other than 1 or 2 it keeps its current value before the improvement bonus is added.
    /// </summary>
    public virtual void Init(ConfigCustomers.Types.CustomerConfig customerConfig, List<RecipeTypeID> recipes)
    {
        this.config = customerConfig;
        foreach (var recipe in recipes)
            recipeStates.Add(new RecipeState { type = recipe, isDone = false });
        if (recipeStates.Count == 1)
            waitTime = config.Wait1Time;
        else if (recipeStates.Count == 2)
            waitTime = config.Wait2Time;
        this.queueWaitTime = config.QueueTime;
        
        waitTime += Game.Profile.GetImprovementValue(ImprovementTypeID.CustomerWaitingTime);
        queueWaitTime += Game.Profile.GetImprovementValue(ImprovementTypeID.CustomerQueueWaitingTime);
        
        isInitialized = true;
        ThinkTime = config.ThinkTime;
    }

    /// <summary>
    /// Returns true only when a matching recipe is still undone. A match that is already done
    /// increments the bank's already-served counter and is rejected.
    /// </summary>
    public bool CheckRecipe(RecipeTypeID type)
    {
        if (recipeStates.Exists(i => i.type == type && i.isDone == false))
            return true;
        else if (recipeStates.Exists(i => i.type == type))
        { 
            Game.Room.Bank.AlreadyServedOrder++;
            return false;
        }
        else
            return false;
    }

    public void GiveRecipe(RecipeTypeID type)
    {
        // Expects CheckRecipe to have returned true for this type, so that an undone match exists.
        var state = recipeStates.Find(i => i.type == type && i.isDone == false);
        state.isDone = true;
        GotRecipeEvent?.Invoke(this);
        // For example, with two recipes and one done, this is false and the wait timer is rolled
        // back instead of paying.
        var allRecipeIsDone = recipeStates.All(i => i.isDone);
        if (allRecipeIsDone)
        {
            Pay();
            MoveOutEvent?.Invoke(this);
        }
        else
            Rollback();
    }

    public void Update(float dt)
    {
        if (!isInitialized)
            return;
        PathFollower.Update(dt);
        if (seat != null)
        {
            if (thinkTimer < ThinkTime)
            {
                if (seat != null && !pathFollower.IsMoving)
                {
                    // Fires once, in the step where the timer crosses config.ThinkTime, and only
                    // if it stays below ThinkTime after that step.
                    if (thinkTimer < config.ThinkTime &&  thinkTimer + dt >= config.ThinkTime && thinkTimer + dt < ThinkTime)                   
                        StartThinkingEvent?.Invoke(this);                    
                    thinkTimer += dt;
                    if (thinkTimer >= ThinkTime)
                        MakeOrderEvent?.Invoke(this);
                }
            }
            else
            {
                // The wait timer only runs after the order has been made, when thinkTimer has
                // reached ThinkTime.
                currWaitTime += dt;
                if (currWaitTime >= waitTime)
                    MoveOutEvent?.Invoke(this);
                    
            }
        }
        else if (InQueue)
        {
            if (currQueueWaitTime < queueWaitTime)
            {
                currQueueWaitTime += dt;
                QueueProgressChangedEvent?.Invoke(currQueueWaitTime / queueWaitTime);
                if (currQueueWaitTime >= queueWaitTime)
                    MoveOutEvent?.Invoke(this);
            }
            else if(Mathf.Approximately(queueWaitTime, 0))
            {
                QueueProgressChangedEvent?.Invoke(1);
                MoveOutEvent?.Invoke(this);
            }
        }
    }
    /// <summary>
    /// Subtracting from elapsed time gives the customer more patience. It does nothing while the
    /// timer is at zero or below, and it can push the timer negative: 3 minus 5 gives -2.
    /// </summary>
    public void AddWaitTime(float time)
    {
        if (currWaitTime <= 0)
        {
            return;
        }
        currWaitTime -= time;
    }
    /// <summary>
    /// Works like AddWaitTime, but on the queue timer.
    /// </summary>
    public void AddQueueWaitTime(float time)
    {
        if (currQueueWaitTime <= 0)
        {
            return;
        }
        currQueueWaitTime -= time;
    }
    public void ClearWaitTime()
    {
        currWaitTime = 0;
    }
    public void ClearQueueWaitTime()
    {
        currQueueWaitTime = 0;
    }

    private void Rollback()
    {
        // Rollback is a percentage of Wait2Time. For example, with Wait2Time 40 and Rollback 25,
        // 10 seconds are removed, clamped at zero.
        currWaitTime -= config.Wait2Time * (config.Rollback / 100f);
        if (currWaitTime < 0f)
            currWaitTime = 0f;
    }

    public void Pay()
    {
        // tips is a percentage, and it is granted only when the wait status is Green.
        var tips = 0;
        if (GetWaitStatus() == WaitStatus.Green)
        {
            tips = (int)config.Tip;
            tips += Game.Profile.GetImprovementValue(ImprovementTypeID.CustomerTips);
            smile = SmileType.Happy; 
        }
        else
            smile = SmileType.Cool;
        var totalReward = 0;
        var totalTips = 0;        
        foreach (var state in recipeStates)
        {
            var recipeData = Game.Profile.Recipes.GetRecipeData(state.type);
            var config = Game.Configs.Get<RecipeParamimeVoEntity>().FindRecipeParams(state.type);
            if (config != null)
            {
                var reward = 0;
                // Defaults to the first level and switches to the level matching the player's
                // recipe level when both exist.
                var level = config.Levels.First();
                if (recipeData != null)
                {
                    var foundedLevel = config.Levels.ToList().Find(i => i.LevelID == (int)recipeData.Level);
                    if (foundedLevel != null)
                        level = foundedLevel;
                }

                reward = (int)level.Reward.Gold();
                
                totalReward += reward;
                // Tips are rounded up per recipe. For example, 15% of a reward of 33 is 4.95,
                // which becomes 5.
                totalTips += Mathf.CeilToInt(reward * ((float)tips / 100));
            }    
        }
        
        // The money ware is created at the current seat, so Seat is expected to be set when
        // paying.
        var moneyWare = (MoneyWare)NetSync.CreateWare(WareTypeID.Money, Seat);
        moneyWare.Cheque = totalReward;
        moneyWare.Tips = totalTips;
        moneyWare.Serviced = 1;
        moneyWare.UpdateState();
        NetSync.SyncState();
    }

    /// <summary>
    /// The status is Green while elapsed time is under the green seconds plus the bonus. It is
    /// Yellow while the remaining time exceeds the red seconds, and Red otherwise. For example,
    /// with green 10, bonus 2, red 5 and wait 30: at 11 it is Green, at 20 Yellow (10 left), and at
    /// 26 Red (4 left).
    /// </summary>
    public WaitStatus GetWaitStatus()
    {
        var timeBonus = Game.Profile.GetImprovementValue(ImprovementTypeID.TipsTime);
        var dangerPeriod = (int)config.CustomerTipsBarSecondsGreen + timeBonus;
        var endDangerPeriod = (int)config.CustomerTipsBarSecondsRed;
        
        if (currWaitTime < dangerPeriod)
            return WaitStatus.Green;
        if (waitTime - currWaitTime > endDangerPeriod)
            return WaitStatus.Yellow;
        else
            return WaitStatus.Red;
    }

    public override string ToString()
    {
        // Produces the Uid in brackets, followed by each recipe state prefixed with "+".
        return $"[{Uid}]Customer_({RecipeStates.Aggregate(string.Empty, (current, next) => current + "+" + next)})";
    }

    public enum WaitStatus
    {
        Green,
        Yellow,
        Red
    }
}
