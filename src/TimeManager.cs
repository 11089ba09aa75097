/*
 * Keeps server time in sync and tracks two averages of round-trip time, each over its latest 10
 * samples. Init subscribes to the timing service and requests the time. It requests again every 60
 * seconds and whenever the app regains focus, and each response adds the last web request's
 * elapsed milliseconds to the meta history. StartPing sends a timestamped game ping every second.
 * UpdateArenaRTT, given an echoed stamp, adds the elapsed time to the arena history.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CoreGame.Timing;
using UnityEngine;

public class TimeManager : SingletonMonoBehaviour<TimeManager>
{
    /// <summary>
    /// Guards OnApplicationFocus so no time request is made before Init.
    /// </summary>
    private bool initialized;
    private Coroutine pingCorroutine;

    private int metaRTTHistoryLenth;
    private float metaAverageRTT;

    private static int maxMetaRTTHistoryLenth = 10;
    /// <summary>
    /// Newest sample sits at index 0.
    /// </summary>
    private long[] metaRTTHistory = new long[maxMetaRTTHistoryLenth];

    private int arenaRTTHistoryLenth;
    private float arenaAverageRTT;

    private static int maxArenaRTTHistoryLenth = 10;
    private long[] arenaRTTHistory = new long[maxMetaRTTHistoryLenth];

    public void Init()
    {
        Game.Gizmo.TimingService.OnTimeObtained += OnTimeUpdate;

        Game.Gizmo.TimingService.GetTime();

        initialized = true;
        
        StartCoroutine(SyncServerTime());
    }
    
    public static System.DateTime ServerTime
    {
        get { return TimeData.ServerDateTimeNow; }
    }

    public static uint ServerUnixTime
    {
        get { return TimeData.ServerUnixTimeNow; }
    }

    public float MetaRTT => metaAverageRTT;
    public float ArenaRTT => arenaAverageRTT;

    private void OnTimeUpdate(bool success)
    {
        // Every response, whether successful or not, adds a sample.
        CalculateMetaRTT();
    }

    private void CalculateMetaRTT()
    {
        // Moves older samples one slot toward the end so index 0 can take the newest.
        for (int i = metaRTTHistoryLenth - 1; i > 0; i--)
        {
            metaRTTHistory[i] = metaRTTHistory[i - 1];
        }
        metaRTTHistory[0] = CoreImpl.Networks.WebRequest.ElapsedMilliseconds;

        if (metaRTTHistoryLenth < maxMetaRTTHistoryLenth)
        {
            metaRTTHistoryLenth++;
        }

        metaAverageRTT = 0;
        for (int i = 0; i < metaRTTHistoryLenth; i ++)
        {
            metaAverageRTT += metaRTTHistory[i];
        }
        
        // The length is at least 1 here because it was just incremented, so there is no division
        // by zero.
        metaAverageRTT /= metaRTTHistoryLenth;
    }

    public void UpdateArenaRTT(long timeStamp)
    {
        // The stamp is the local file time written by PingArena, so this is now minus send time,
        // both on the local clock.
        long roundtrip = (long)(DateTime.Now - DateTime.FromFileTime(timeStamp)).TotalMilliseconds;
        
        for (int i = arenaRTTHistoryLenth - 1; i > 0; i--)
        {
            arenaRTTHistory[i] = arenaRTTHistory[i - 1];
        }
        arenaRTTHistory[0] = roundtrip;

        if (arenaRTTHistoryLenth < maxArenaRTTHistoryLenth)
        {
            arenaRTTHistoryLenth++;
        }

        arenaAverageRTT = 0;
        for (int i = 0; i < arenaRTTHistoryLenth; i ++)
        {
            arenaAverageRTT += arenaRTTHistory[i];
        }
        
        arenaAverageRTT /= arenaRTTHistoryLenth;
    }

    public void StartPing()
    {
        // Stopping first ensures only one ping loop runs at a time.
        StopPing();
        pingCorroutine = StartCoroutine(PingArena());
    }

    public void StopPing()
    {
        if (pingCorroutine != null)
        {
            StopCoroutine(pingCorroutine);
            pingCorroutine = null;
        }
    }

    IEnumerator PingArena()
    {
        while (true)
        {
            AlleZo.GameMessage message = new AlleZo.GameMessage();
            message.Type = ZalvoNix.GameMessageType.GamePing;
            // This stamp is what UpdateArenaRTT later receives to measure the round trip.
            message.TimeStamp = DateTime.Now.ToFileTime();
            Game.Net.SendGameEvent(message, false);

            yield return new WaitForSeconds(1);
        }
    }

    IEnumerator SyncServerTime()
    {
        while (true)
        {
            // Waits before the first request because Init has already made one.
            yield return new WaitForSeconds(60);
            Game.Gizmo.TimingService.GetTime();
        }
    }
    
    void OnApplicationFocus(bool focus)
    {
        if (initialized && focus)
        {
            Game.Gizmo.TimingService.GetTime();
        }
    }
    
    public DateTime FromUnixTime(uint utcTime)
    {
        return CoreGame.Timing.TimeData.FromUnixTime(utcTime);
    }
}
