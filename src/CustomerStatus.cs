/*
 * A pooled status bubble above a customer. Init builds one pooled order icon per recipe. Update
 * moves the wait bar and changes its colour as the wait status changes, and OnReturnToPull hands
 * the icons back and resets the colour. Clicks are passed on as the customer's seat cell
 * coordinate.
 */
using System;
using System.Collections.Generic;
using CookingFriends;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

public class CustomerStatus : MonoBehaviour, IPoolableElement
{
	public enum StateType
	{
		Thinking = 0,
		Waiting,
	}

	public ScaleProgress customerTimer;

	/// <summary>
	/// The bar's start and end values. The wait progress is mapped between them.
	/// </summary>
	[SerializeField] private float progressStartPosition;
	[SerializeField] private float progressEndPosition = 1;

	public Transform customerOrderContainer;

	[SerializeField] private PingPongScalerAnimator scaleAnimator;
	[SerializeField] private SpriteAnimator spriteAnimator;

	[SerializeField] private List<GameObject> states = new List<GameObject>();

	[SerializeField] private GameObject progressContainer;

	public Sprite greenSprite;
	public Sprite yellowSprite;
	public Sprite redSprite;

	/// <summary>
	/// Keyed by the customer's own RecipeState objects, so UpdateGotRecipe matches by reference.
	/// </summary>
	private Dictionary<RecipeState, CustomerOrder> orders = new Dictionary<RecipeState, CustomerOrder>();

	[NonSerialized] public RectTransform rect;

	public int PreLoadSize
	{
		get { return 4; }
	}

	public GameObject GameObject
	{
		get { return gameObject; }
	}

	public bool IsFree { get; set; }

	public string Key { get; set; }

	public event Action<Coord> CustomerInputEvent;

	private void Awake()
	{
		rect = GetComponent<RectTransform>();
		// The fill Image must sit at Background/Fill under the customer timer.
		fill = customerTimer.transform.Find("Background/Fill").GetComponent<Image>();
	}

	public void Init(Customer customer)
	{
		// Tutorial customers get no wait bar.
		var isTutor = customer is Customers.TutorialCustomer;
		progressContainer.SetActive(!isTutor);

		owner = customer;

		customerTimer.Value = 1f;

		foreach (var recipe in customer.RecipeStates)
		{
			// RecipeNone entries are logged as errors and get no icon.
			if(recipe.type == BelvaTro.RecipeTypeID.RecipeNone){
				Debug.LogError("You are trying to set NONE recipe. This is not allowed");
				continue;
			}
			var newOrder = Game.UIPool.GetElement<CustomerOrder>("CustomerOrder", customerOrderContainer);
			newOrder.Init(recipe.type);
			orders.Add(recipe, newOrder);
		}

		isInitialized = true;
	}

	public void UpdateGotRecipe()
	{
		foreach (var orderRecipe in owner.RecipeStates)
		{
			foreach (var order in orders)
			{
				if (orderRecipe != order.Key)
				{
					continue;
				}

				order.Value.SetDone(orderRecipe.isDone);
			}
		}
	}

	private bool isInitialized;
	private Customer.WaitStatus prevStatus;
	private Customer owner;

	private Image fill;

	private void Update()
	{
		if (!isInitialized)
		{
			return;
		}

		// For example, with start 0, end 1, CurrWaitTime 3 and WaitTime 12, krf is 0.75 and the
		// bar is set to 0.75.
		var krf = 1 - owner.CurrWaitTime / owner.WaitTime;
		var value = progressStartPosition + (progressEndPosition - progressStartPosition) * krf;

		customerTimer.Value = value;

		var status = owner.GetWaitStatus();

		// Sprites and animations are changed only when the status changes, not on every frame.
		if (status != prevStatus)
		{
			switch (status)
			{
				case Customer.WaitStatus.Green:
					fill.sprite = greenSprite;
					scaleAnimator.Stop();
					spriteAnimator.Stop();
					break;
				case Customer.WaitStatus.Yellow:
					fill.sprite = yellowSprite;
					scaleAnimator.Stop();
					spriteAnimator.Stop();
					break;
				case Customer.WaitStatus.Red:
					fill.sprite = redSprite;
					scaleAnimator.Run();
					spriteAnimator.Run();
					break;
			}

			prevStatus = status;
		}
	}

	public void OnClick()
	{
		if (CustomerInputEvent == null)
		{
			return;
		}

		CustomerInputEvent(owner.Seat.Cell.coord);
	}

	public void OnGetFromPool()
	{
		SetState(StateType.Thinking);
	}

	public void OnReturnToPull()
	{
		foreach (var order in orders)
		{
			Game.UIPool.ReleaseElement(order.Value);
		}

		orders.Clear();

		isInitialized = false;

		scaleAnimator.Stop();
		spriteAnimator.Stop();

		// Resetting to Green together with the green sprite keeps the remembered state in step
		// with what is shown for the next customer.
		prevStatus = Customer.WaitStatus.Green;
		fill.sprite = greenSprite;
	}

	/// <summary>
	/// Turns on only the child whose name matches the enum name, "Thinking" or "Waiting", and turns
	/// off all the others.
	/// </summary>
	public void SetState(StateType state)
	{
		states.ForEach(i => i.SetActive(i.name == state.ToString()));
	}
}
