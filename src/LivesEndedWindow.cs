using CookingFriends;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Popup shown when a level is asked for with no lives left: the lives count and the time to the
/// next life, counted down while the popup is open.
/// </summary>
public class LivesEndedWindow : BaseWindow
{
    [SerializeField] private Text livesText;
    [SerializeField] private Text timeText;

    public override void OnOpen()
    {
        base.OnOpen();
        UpdateLives();
    }

    public override void OnClose()
    {
    }

    public override void UpdateWindow()
    {
        UpdateLives();
    }

    public void UpdateLives()
    {
        livesText.text = Game.Profile.Energy.Count.ToString();

        var energyController = SingletonMonoBehaviour<EnergyController>.Instance;
        int remainingTime = energyController.RemainingTime;
        // Shown as mm:ss, the way the header shows it.
        timeText.text = energyController.IsEnergyMax ? "Full" : string.Format("{0:00}:{1:00}", remainingTime / 60, remainingTime % 60);
    }

    private void Update()
    {
        UpdateLives();
    }

    [UsedImplicitly]
    public void Close()
    {
        Game.Windows.CloseTopPop();
    }
}
