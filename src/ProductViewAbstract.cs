/*
 * Base view for a pooled product model in the arena. It activates the child model that matches the
 * arena kitchen, shows the child object named after the current process stage, and drives progress
 * indicators keyed by ProgressType. When an object is taken from the pool, OnGetFromPool runs Init
 * with the session's arena kitchen and then shows the Fresh stage. OnReturnToPull clears the
 * holder and hides the active kitchen view. Subclasses register with the arena window before
 * calling the base and reset their progress entries afterwards.
 */
using System.Collections.Generic;
using CookingFriends.Pools;
using JetBrains.Annotations;
using UnityEngine;

public abstract class ProductViewAbstract : MonoBehaviour, IView, IPoolableObject
{
	[SerializeField]
	protected GameObject productModelView;

	[SerializeField]
	protected ProgressType[] ProgressTypes;

	[SerializeField]
	[UsedImplicitly]
	protected ProductKitchenStateView defaultKitchenView;

	[SerializeField]
	[UsedImplicitly]
	protected List<ProductKitchenStateView> productKichenStates;

	protected List<GameObject> currentKitchenStates;

	protected ProductKitchenStateView currentKitchenView;

	/// <summary>
	/// This class never adds entries itself; indexing a type that is not present throws
	/// KeyNotFoundException.
	/// </summary>
	protected Dictionary<ProgressType, IProgress> progresses = new Dictionary<ProgressType, IProgress>();

	public Dictionary<ProgressType, IProgress> Progresses
	{
		get
		{
			return progresses;
		}
	}

	public virtual void OnProgressChanged(ProgressType type, float progress, List<BelvaTro.StageTypeID> processStages)
	{
		if (type == ProgressType.None)
		{
			return;
		}
		progresses[type].Value = progress;
		// An indicator is hidden at 0, and also at 1 unless it is Numeric; for example, Timer at 1
		// is hidden while Numeric at 1 keeps its visibility. This method only ever hides
		// indicators.
		if (Mathf.Approximately(progress, 0f) || (type != ProgressType.Numeric && Mathf.Approximately(progress, 1f)))
		{
			progresses[type].IsVisible = false;
		}
	}

	protected virtual void Init(BelvaTro.KitchenTypeID kitchenTypeId)
	{
		if (kitchenTypeId == BelvaTro.KitchenTypeID.KitchenNone)
		{
			Debug.LogError("Kitchen type Id is NONE!");
		}
		// The default view is hidden first and turned back on only if no kitchen-specific view
		// matches.
		defaultKitchenView.KitchenView.SetActive(false);
		foreach (ProductKitchenStateView kitchenState in productKichenStates)
		{
			// Children are matched by a GameObject name equal to the kitchen enum name, for
			// example a child named BurgerKitchen.
			if (kitchenState.KitchenView.name == kitchenTypeId.ToString())
			{
				currentKitchenView = kitchenState;
				kitchenState.KitchenView.SetActive(true);
			}
			else
			{
				kitchenState.KitchenView.SetActive(false);
			}
		}
		// OnReturnToPull resets currentKitchenView to null, so this fallback is reached whenever
		// no child name matched on this use.
		if (currentKitchenView == null)
		{
			currentKitchenView = defaultKitchenView;
			currentKitchenView.KitchenView.SetActive(true);
		}
		if (currentKitchenView == null)
		{
			Debug.LogError(string.Format("Don't find product view {0} by kitchen: {1}", name, kitchenTypeId));
			return;
		}
		// OnAddProcessStage reads this list, so Init must run before any stage is shown.
		currentKitchenStates = currentKitchenView.states;
	}

	public virtual void OnProgressScaleChanged(ProgressType type, float progressScale)
	{
		progresses[type].Scale = progressScale;
	}

	public virtual void OnProgressVisibleChanged(ProgressType type)
	{
		// Numeric hides every indicator; any other type shows only its own indicator, and only
		// when its value lies strictly between 0 and 1.
		foreach (KeyValuePair<ProgressType, IProgress> progress in progresses)
		{
			if (type == ProgressType.Numeric)
			{
				progress.Value.IsVisible = false;
			}
			else if (progress.Key == type)
			{
				if (Mathf.Approximately(progress.Value.Value, 0f) || Mathf.Approximately(progress.Value.Value, 1f))
				{
					progress.Value.IsVisible = false;
				}
				else
				{
					progress.Value.IsVisible = true;
				}
			}
			else
			{
				progress.Value.IsVisible = false;
			}
		}
	}

	public void OnVisibleChanged(bool visible)
	{
		productModelView.SetActive(visible);
	}

	public void OnAddProcessStage(BelvaTro.StageTypeID stage)
	{
		string state = stage.ToString();
		// Only the state objects whose name equals the stage stay active; for example, Fresh shows
		// the child named Fresh and hides the others.
		currentKitchenStates.ForEach(s => s.SetActive(s.name == state));
	}

	public Vector3 Position
	{
		get
		{
			return transform.position;
		}
	}

	public Quaternion Rotation
	{
		get
		{
			return transform.rotation;
		}
	}

	public Transform Transform
	{
		get
		{
			return transform;
		}
	}

	public virtual IView CurrentHolder { get; set; }

	public bool IsActive
	{
		get
		{
			return gameObject.activeSelf;
		}
		set
		{
			gameObject.SetActive(value);
		}
	}

	public bool IsUsed { get; set; }

	public GameObject GameObject
	{
		get
		{
			return gameObject;
		}
	}

	public virtual void OnGetFromPool()
	{
		// The kitchen is read from the session, so a recycled object picks up the current arena's
		// kitchen.
		Init(Game.Profile.Session.ArenaKitchenId);
		OnAddProcessStage(BelvaTro.StageTypeID.Fresh);
	}

	public virtual void OnReturnToPull()
	{
		CurrentHolder = null;
		// Hiding and clearing the view here lets the next Init choose again from scratch.
		if (currentKitchenView != null)
		{
			currentKitchenView.KitchenView.SetActive(false);
			currentKitchenView = null;
		}
	}

	public Transform GetHolderAnchoir(IView holdable)
	{
		return null;
	}
}
