/*
 * Collects every message Unity reports through Application.logMessageReceived, which _Awake
 * subscribes AddLog to. Each entry is kept both in a per-type list and in one list in arrival
 * order. Errors, asserts and exceptions are also recorded to Crashlytics, and an exception also
 * sends the most recent entries as a trail. SaveLogs writes the whole ordered list to Log.txt.
 * Update watches taps in the four screen corners, where one four-tap sequence opens the console
 * popup and another sets enable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

public class Logger : SingletonMonoBehaviour<Logger>
{
    private StreamWriter logWriter;
    private StreamWriter sessionWriter;

    private const int SHOW_LOG_COUNT = 30;
    /// <summary>
    /// The per-type buckets are filled lazily, so a type has no key until its first message
    /// arrives.
    /// </summary>
    private Dictionary<LogType, List<LogData>> logsData = new Dictionary<LogType, List<LogData>>();
    private List<LogData> logsLinear = new List<LogData>();

    private GUILayoutOption[] optionsLog;

    private string version;
    private float accum;
    private int frames;
    private float timeSpent;
    private string fps;
    private string ping;

    private Rect rect = new Rect();
    private Rect hideButtonRect = new Rect();
    private Rect lowerLeft = new Rect();
    private Rect lowerRight = new Rect();
    private Rect upperLeft = new Rect();
    private Rect upperRight = new Rect();

    public bool enable = true;

    private GUIStyle style = new GUIStyle();

    private List<int> tapOrder = new List<int>(4);

    public List<LogData> GetLogs(LogType type)
    {
        // Returns the live list held in the dictionary, not a copy. Null means no message of that
        // type has arrived yet.
        if (logsData.ContainsKey(type))
        {
            return logsData[type];
        }
        return null;
    }

    /// <summary>
    /// A tap in a corner of the screen (a fifth of its width square) counts as its id: lower left
    /// 1, lower right 2, upper left 3, upper right 4.
    /// </summary>
    private void Update()
    {
        if (!Input.GetMouseButtonDown(0))
            return;

        // Unity's screen and mouse coordinates start at the bottom left, so the rectangles with y
        // = 0 are the lower corners.
        float side = Screen.width / 5f;
        lowerLeft = new Rect(0, 0, side, side);
        lowerRight = new Rect(Screen.width - side, 0, side, side);
        upperLeft = new Rect(0, Screen.height - side, side, side);
        upperRight = new Rect(Screen.width - side, Screen.height - side, side, side);

        // FindIndex returns -1 for a tap outside every corner, and that tap is ignored. Indexes 0
        // to 3 become ids 1 to 4.
        int corner = Array.FindIndex(new[] { lowerLeft, lowerRight, upperLeft, upperRight }, c => c.Contains(Input.mousePosition));
        if (corner >= 0)
            AddTap(corner + 1);
    }

    private void AddTap(int id)
    {
        // Dropping the oldest id before adding keeps the window at four, so a sequence can start
        // after any stray taps: the taps 3,1,4,3,2 leave 1,4,3,2 and open the console.
        if(tapOrder.Count == 4)
            tapOrder.RemoveAt(0);
        
        tapOrder.Add(id);
        
        if(tapOrder.Count == 4)
        {
            // 1,4,3,2 (lower left, upper right, upper left, lower right) opens the ConsoleWindow
            // popup. 2,3,4,1 (lower right, upper left, upper right, lower left) sets enable.
            if(tapOrder[0] == 1 && tapOrder[1] == 4 && tapOrder[2] == 3 && tapOrder[3] == 2)
            {
                Game.Windows.ShowPopUp<ConsoleWindow>();
            }
            else if(tapOrder[0] == 2 && tapOrder[1] == 3 && tapOrder[2] == 4 && tapOrder[3] == 1)
            {
                enable = true;
            }
        }
    }

    private void OnGUI()
    {
        
    }

    public void AddLog(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Error || type == LogType.Exception || type == LogType.Assert)
        {
            Fabric.Crashlytics.Crashlytics.RecordCustomException(condition, type.ToString(), stackTrace);

            if (type == LogType.Exception)
            {
                // This runs before the current entry is stored, so the trail ends with the message
                // before the exception. The exception's own text goes into the custom exception
                // recorded above.
                SendLogsToCrashlytics();
            }
        }

        string str = condition;

        // Only the stored text is changed: errors, asserts and exceptions pass through ToStylize
        // with red, warnings with yellow, and plain messages stay unchanged.
        switch (type)
        {
            case LogType.Error:
            case LogType.Assert:
            case LogType.Exception:
                str = condition.ToStylize(Color.red);
                break;
            case LogType.Warning:
                str = condition.ToStylize(Color.yellow);
                break;
        }

        LogData logData = new LogData()
        {
            type = type,

            condition = str,
            stackTrace = stackTrace
        };

        if (logsData.ContainsKey(type) == false)
        {
            logsData.Add(type, new List<LogData>());
        }

        logsData[type].Add(logData);

        logsLinear.Add(logData);
    }

    public void SendLogsToCrashlytics()
    {
        StringBuilder lastLogs = new StringBuilder();

        // Walks backwards from the newest entry. With 5 entries it sends indices 4 down to 0; with
        // 100 entries it sends 99 down to 70, stopping at SHOW_LOG_COUNT.
        for (int i = logsLinear.Count - 1, j = 0; i - j >= 0 && j < SHOW_LOG_COUNT; j++)
        {
            lastLogs.Append(logsLinear[i - j].condition);
            lastLogs.Append('\n');
        }

        Fabric.Crashlytics.Crashlytics.Log(lastLogs.ToString());
    }

    public static void WriteEvent(string message)
    {
    }

    protected override void _Awake()
    {
        base._Awake();

        optionsLog = new GUILayoutOption[]
        {
            GUILayout.Width(Screen.width),
            GUILayout.Height(Screen.height * 0.03f),
        };

        Application.logMessageReceived += AddLog;
    }

    private void OnApplicationQuit()
    {   
        CloseFiles();
    }

    public void CloseFiles()
    {
    }

    public string SaveLogs()
    {
        StringBuilder logValues = new StringBuilder();

        foreach (var log in logsLinear)
        {
            logValues.AppendLine(log.condition);
            logValues.AppendLine(log.stackTrace);
            logValues.AppendLine("\n");
        }

        string fileName = "Log.txt";
        string logPath = Path.Combine(Application.persistentDataPath, fileName);
        if (File.Exists(logPath)) File.Delete(logPath);

        IOUtils.WriteTextFile(Application.persistentDataPath, fileName, logValues.ToString());

        return logPath;
    }

    public string GetPrevLog()
    {
        int sessionNumber = SingletonMonoBehaviour<ProfileManager>.Instance.LocalProfile.SessionNumber - 2;
        // Builds the name Log{n}.txt from the session number minus two, so SessionNumber 7 gives
        // Log5.txt.
        string sessionStartTime = string.Format("Log{0}.txt", sessionNumber).Replace("/", ".").Replace(":", ".");
        return Path.Combine(Application.persistentDataPath, sessionStartTime);
    }
}
