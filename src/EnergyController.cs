using System;
using CookingFriends;
using UnityEngine;

/// <summary>
/// Lives come back one at a time, one per EnergyRecoveryTime seconds of the game settings, up to
/// EnergyMax. The profile's energy field holds the count the server had at its last update; the
/// count since then is worked out here from the server clock.
/// </summary>
public class EnergyController : SingletonMonoBehaviour<EnergyController>
{
    /// <summary>
    /// Seconds between refreshes of the count and of the countdown in the header.
    /// </summary>
    private const float RefreshInterval = 1f;

    private int energyMax;
    private long recoveryTime;
    private int serverCount;
    private long serverUpdateTime;
    private bool initialized;
    private float timeToRefresh;

    /// <summary>
    /// Seconds until the next life comes back; 0 when the lives are full.
    /// </summary>
    public int RemainingTime { get; private set; }

    public bool IsEnergyMax
    {
        get { return Game.Profile.Energy.Count >= energyMax; }
    }

    public void Init()
    {
        var settings = Game.Configs.Get<GameSettingConfigEntity>().Config;
        energyMax = settings.EnergyMax;
        recoveryTime = settings.EnergyRecoveryTime;
        initialized = true;
        UpdateEnergy();
    }

    /// <summary>
    /// Listener of profile field 11: the count is worked out anew from the server's energy (the
    /// profile field may be locked, or hold a count worked out here).
    /// </summary>
    public void UpdateEnergy()
    {
        var energy = Game.Gizmo.CfglService.PDataGameBase.Energy;
        serverCount = energy.EnergyCount;
        serverUpdateTime = energy.LastUpdate;
        Recalculate();
    }

    private void Update()
    {
        if (!initialized)
            return;

        timeToRefresh -= Time.deltaTime;
        if (timeToRefresh > 0)
            return;

        timeToRefresh = RefreshInterval;
        Recalculate();

        var header = Game.Windows.GetPanel<HeaderPanel>();
        if (header != null && header.IsActive)
            header.UpdatePanel();
    }

    /// <summary>
    /// A count at or above the maximum (lives from rewards) stays as the server has it. Below it,
    /// each whole interval since the server's update brings one life back.
    /// </summary>
    private void Recalculate()
    {
        var count = serverCount;
        RemainingTime = 0;
        if (serverCount < energyMax && recoveryTime > 0)
        {
            var elapsed = Math.Max(0, TimeManager.ServerUnixTime - serverUpdateTime);
            count = (int)Math.Min(energyMax, serverCount + elapsed / recoveryTime);
            if (count < energyMax)
                RemainingTime = (int)(recoveryTime - elapsed % recoveryTime);
        }

        // Count raises the profile's energy event only when the number changes.
        Game.Profile.Energy.Count = count;
    }
}
