/*
 * A wallet whose progress follows a list of goal steps; Init must supply the steps before
 * ShowProgressEffect runs. One star lights per step reached, so steps 100, 250, 400 with money 260
 * light two, and money is mapped through TrickyProgress instead of money over goalMoney.
 */
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf.Collections;
using System;
using System.Linq;

public class GameWalletSpecial : GameWallet
{
	[SerializeField]
	private SpecialCoopStars goalStars;
	[SerializeField]
	private TrickyProgress trickyProgress;

	private RepeatedField<uint> goalSteps;

	public void Init(RepeatedField<uint> steps)
	{
		goalSteps = steps;

		trickyProgress.Init(goalSteps);
		goalStars.Init(0, steps, false);
		goalStars.UpdatePalcement(trickyProgress.ProgressParts);
	}

	public override void ShowProgressEffect(int money, int chequeDiff, int tipsDiff)
	{
		goalStars.Init(goalSteps.Count(i => i <= money), goalSteps, true);
		progressAnimator.Run(trickyProgress.GetNormalizedProgress(money));
		moneyFillImage.sprite = money >= goalMoney ? moneyGoalComplete : moneyGoalNotComplete;
		counterAnimator.Run(money);
		pingPongAnimator.Run();
		InvokeMoneyChangedEvent(money);
	}
}
