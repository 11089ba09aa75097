/*
 * Shows level money as a counter and progress bar, and animates coins flying from a customer's
 * table into the wallet icon. CollectCoins launches pooled flying coins. The first coin to land
 * starts a short wallet tremble and calls ShowProgressEffect, which runs the animators and raises
 * MoneyValueChanged. The last coin stops the tremble and restores the wallet position. Reset and
 * RecalculateData set the counter and bar directly, without coins.
 */
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
using CookingFriends.UI;
using CookingFriends.Pools;

public class GameWallet : MonoBehaviour
{
	[SerializeField]
	protected Image moneyFillImage;
	[SerializeField]
	protected Sprite moneyGoalComplete;
	[SerializeField]
	protected Sprite moneyGoalNotComplete;

	[SerializeField]
	protected ScaleProgress moneyProgress;

	[SerializeField]
	protected RectTransform moneyIcon;
	[SerializeField]
	protected CounterAnimator counterAnimator;
	[SerializeField]
	protected PingPongScalerAnimator pingPongAnimator;
	[SerializeField]
	protected ProgressAnimator progressAnimator;
	[SerializeField]
	protected RectTransform moneyTextAnchoir;

	[SerializeField]
	private bool showTotalCount;

	protected float goalMoney = 1f;
	public float GoalMoney { get { return goalMoney; } set { goalMoney = value; } }

	private CellView lastCustomerCell;

	public event Action<int> MoneyValueChanged;

	public void Awake()
	{
		if (moneyProgress != null)
		{
			moneyProgress.Value = 0.0f;
		}
	}

	public void Reset()
	{
		counterAnimator.Init(0, goalMoney, showTotalCount);
		if (progressAnimator != null)
		{
			progressAnimator.Init(0.0f);
		}
	}

	public void RecalculateData(int currentCount, float totalCount)
	{
		// Float division, so 3 of 4 gives 0.75.
		float progress = currentCount / totalCount;
		progressAnimator.UpdateValue(progress);
		counterAnimator.SetCount(currentCount, totalCount);
	}

	public int GetCurrentValue()
	{
		return counterAnimator.GetCurrentValue();
	}

	public void CollectCoins(CustomerSeatDevice seatDevice, int money, int chequeDiff, int tipsDiff)
	{
		var moneyWear = Game.Room.NetEntityManager.GetView<MoneyWareView>(seatDevice.Ware.Uid);
		lastCustomerCell = Game.Room.LevelView.GridView.GetCell(seatDevice.Cell.coord);

		Vector3 tablePos = moneyWear.transform.position;

		var camera = GameCameraManager.Instance.mainCamera;
		var uiCamera = GameCameraManager.Instance.uiCamera;
		// The icon's screen point becomes a viewport point. The main camera's ray through that
		// same viewport point is then sampled at the table's distance, giving a world position
		// that appears under the icon.
		Vector2 walletIconPosition = RectTransformUtility.WorldToScreenPoint(uiCamera, moneyIcon.position);
		Vector3 walletIconViewport = uiCamera.ScreenToViewportPoint(walletIconPosition);
		var worldRay = camera.ViewportPointToRay(walletIconViewport);
		Vector3 walletPosition = worldRay.GetPoint((tablePos - camera.transform.position).magnitude);

		var coins = moneyWear.GetMoneyCoins();
		float delay = 0.0f;
		int startedCount = coins.Count;
		int finishedCount = 0;
		Vector3 currentPosition = transform.position;
		Coroutine tremblingCoroutine = null;

		// With no coins, nothing further happens: no flying text, progress effect or tremble.
		if (coins.Count > 0)
		{
			ShowFlyingText(chequeDiff + tipsDiff);
		}

		foreach (var coin in coins)
		{
			var item = PoolManager.Instance.GetItem("FlyingCoin");
			item.Transform.rotation = coin.transform.rotation;
			item.Transform.localScale = coin.transform.localScale;
			FlyingCoin flyingCoin = item.GameObject.GetComponent<FlyingCoin>();
			flyingCoin.Material = coin.material;

			// finishedCount, startedCount and tremblingCoroutine are shared by all coin callbacks.
			// With a single coin, the first and last landings are the same call, so the tremble
			// starts and is stopped at once.
			flyingCoin.Fly(coin.transform.position, walletPosition, () =>
			{
				finishedCount++;
				if (finishedCount == 1)
				{
					tremblingCoroutine = StartCoroutine(TremblingCoroutine(transform as RectTransform, null));
					ShowProgressEffect(money, chequeDiff, tipsDiff);
				}
				if (finishedCount == startedCount)
				{
					StopCoroutine(tremblingCoroutine);
					transform.position = currentPosition;
				}
				PoolManager.Instance.Release(flyingCoin);
			}, delay);

			// Each coin starts 0.03 to 0.09 seconds after the previous one, so the delays add up.
			delay += UnityEngine.Random.Range(0.03f, 0.09f);
		}
	}

	/// <summary>
	/// Maps a world point into the background effect container by going through the main camera's
	/// screen and viewport points, then the UI camera's screen point.
	/// </summary>
	private bool GetUiPosition(Vector3 worldPosition, out Vector2 localPoint)
	{
		var camera = GameCameraManager.Instance.mainCamera;
		var uiCamera = GameCameraManager.Instance.uiCamera;
		Vector2 walletIconPosition = RectTransformUtility.WorldToScreenPoint(camera, worldPosition);
		Vector3 walletIconViewport = camera.ScreenToViewportPoint(walletIconPosition);
		Vector3 screenPoint = uiCamera.ViewportToScreenPoint(walletIconViewport);
		if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Game.Windows.BackgroundEffectContainer, screenPoint, uiCamera, out localPoint))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Moves the rect 12 units down over 0.05 s and back over 0.05 s. It snaps to each endpoint
	/// after its loop because frame steps can stop short of t = 1.
	/// </summary>
	protected IEnumerator TremblingCoroutine(RectTransform tremblingTransform, Action endAction)
	{
		float downTime = 0.05f;
		float upTime = 0.05f;
		Vector2 endDownPosition = tremblingTransform.anchoredPosition;
		endDownPosition.y -= 12f;
		Vector2 endUpPosition = tremblingTransform.anchoredPosition;
		float elapsedTime = 0.0f;
		Vector2 startingPos = tremblingTransform.anchoredPosition;

		while (elapsedTime < downTime)
		{
			float t = (elapsedTime / downTime);
			t = LerpFunction.Get(0.0f, 1.0f, t, FunctionType.linear);
			tremblingTransform.anchoredPosition = Vector3.Lerp(startingPos, endDownPosition, t);
			elapsedTime += Time.deltaTime;
			yield return null;
		}
		tremblingTransform.anchoredPosition = endDownPosition;

		elapsedTime = 0;
		startingPos = tremblingTransform.anchoredPosition;
		while (elapsedTime < upTime)
		{
			float t = (elapsedTime / upTime);
			t = LerpFunction.Get(0.0f, 1.0f, t, FunctionType.linear);
			tremblingTransform.anchoredPosition = Vector3.Lerp(startingPos, endUpPosition, t);
			elapsedTime += Time.deltaTime;
			yield return null;
		}
		tremblingTransform.anchoredPosition = endUpPosition;

		if (endAction != null)
		{
			endAction();
		}
	}

	public virtual void ShowProgressEffect(int money, int chequeDiff, int tipsDiff)
	{
		pingPongAnimator.Run();
		if (progressAnimator != null)
		{
			// The bar fraction is clamped to 0..1: 150 against a goal of 200 gives 0.75, and 300
			// gives 1.
			progressAnimator.Run(Mathf.Clamp01(money / goalMoney));
		}

		if (moneyFillImage)
		{
			moneyFillImage.sprite = money >= goalMoney ? moneyGoalComplete : moneyGoalNotComplete;
		}

		counterAnimator.Run(money);
		InvokeMoneyChangedEvent(money);
	}

	private void ShowFlyingText(int itemsCount)
	{
		Vector2 uiPos;
		Vector3 pos = Vector3.up * 2;
		// The text starts two units above the customer cell stored by CollectCoins, so this must
		// run after that assignment.
		GetUiPosition(lastCustomerCell.transform.position + pos, out uiPos);

		var flyingText = Game.UIPool.GetElement<RewardUiText>("RewardUiTextArena", Game.Windows.BackgroundEffectContainer, false);
		(flyingText.transform as RectTransform).anchoredPosition = uiPos;
		flyingText.Initialize(itemsCount, flyingText.transform);
		flyingText.StartAnimation((element) =>
		{
			Game.UIPool.ReleaseElement(flyingText);
		});
	}

	protected void InvokeMoneyChangedEvent(int money)
	{
		if (MoneyValueChanged != null)
		{
			MoneyValueChanged(money);
		}
	}
}
