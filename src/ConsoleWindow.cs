/*
 * An in-game log viewer that pages through the logger's entries for one log type. Views come from
 * a queue-based pool that grows by 100 at a time. Every page change first returns the active views
 * to the pool and then takes up to itemsOnPage more. Opening starts on the last page. Other
 * buttons send the current or the previous log through the send-logs popup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ConsoleWindow : BaseWindow
{
    [SerializeField]
    private GameObject logView;

    [SerializeField]
    private Transform poolContainer;

    [SerializeField]
    private Transform content;

    [SerializeField]
    private Text pageNumber;

    /// <summary>
    /// A zero-based page index between 0 and logs.Count / itemsOnPage.
    /// </summary>
    private int currentPage;

    /// <summary>
    /// Must be above zero, because every page count divides by it.
    /// </summary>
    [SerializeField]
    private int itemsOnPage = 20;

    /// <summary>
    /// Holds idle views parented under poolContainer; active holds the views currently on screen.
    /// </summary>
    private Queue<LogDataView> pool = new Queue<LogDataView>();

    private Queue<LogDataView> active = new Queue<LogDataView>();

    private LogType currentType = LogType.Log;

    public override void Init()
    {
        base.Init();
        this.ExpandPool();
    }

    public override void OnOpen()
    {
        base.OnOpen();
        this.Clear();

        var logs = SingletonMonoBehaviour<Logger>.Instance.GetLogs(currentType);
        if (logs == null) return;

        // Uses integer division. With 45 logs at 20 per page it gives 2, so pages 0, 1 and 2 show
        // 20, 20 and 5 entries. With 40 logs it also gives 2, and page 2 is empty.
        var allPages = logs.Count / this.itemsOnPage;
        this.currentPage = allPages;
        // Shows the current index over the last index, for example "2/2".
        this.pageNumber.text = this.currentPage + "/" + allPages;
        this.OpenPage(logs);
    }

    private void OpenPage(List<LogData> data)
    {
        // With 20 per page, page 2 starts at entry 40 and stops after entry 59 or at the end of
        // the data.
        var start = this.currentPage * this.itemsOnPage;
        int itemCounter = 0;
        for (var i = start; i < data.Count && i < start + itemsOnPage; i++)
        {
            LogDataView item = null;
            if (this.pool.Count == 0)
            {
                this.ExpandPool();
            }

            item = this.pool.Dequeue();
            item.transform.SetParent(this.content);
            // The flag alternates per row and is true on the second, fourth and later
            // even-numbered rows of the page.
            item.Init(data[i], itemCounter++ % 2 > 0 ? true : false);
            // Each item is laid out before the content, so the content rebuild uses the items'
            // final sizes.
            LayoutRebuilder.ForceRebuildLayoutImmediate(item.transform as RectTransform);
            this.active.Enqueue(item);
        }
        LayoutRebuilder.ForceRebuildLayoutImmediate(this.content as RectTransform);
    }

    public void Left()
    {
        this.Clear();
        var logs = SingletonMonoBehaviour<Logger>.Instance.GetLogs(currentType);
        if (logs == null) return;

        var allPages = logs.Count / this.itemsOnPage;
        // The clamp keeps the page within 0..allPages, so pressing left on page 0 stays on page 0.
        this.currentPage = Mathf.Clamp(this.currentPage - 1, 0, allPages);
        this.pageNumber.text = this.currentPage + "/" + allPages;
        this.OpenPage(logs);
    }

    public void Right()
    {
        this.Clear();
        var logs = SingletonMonoBehaviour<Logger>.Instance.GetLogs(currentType);
        if (logs == null) return;

        var allPages = logs.Count / this.itemsOnPage;
        this.currentPage = Mathf.Clamp(this.currentPage + 1, 0, allPages);
        this.pageNumber.text = this.currentPage + "/" + allPages;
        this.OpenPage(logs);
    }

    /// <summary>
    /// logType must be a LogType name, otherwise Enum.Parse throws. OnOpen then jumps to the last
    /// page of the new type.
    /// </summary>
    public void SelectLogType(string logType)
    {
        this.Clear();
        this.currentType = (LogType)Enum.Parse(typeof(LogType), logType);
        this.OnOpen();
    }

    /// <summary>
    /// Views moved back stay active GameObjects under poolContainer.
    /// </summary>
    private void Clear()
    {
        foreach (var item in this.active)
        {
            item.transform.SetParent(this.poolContainer);
            this.pool.Enqueue(item);
        }
        this.active.Clear();
    }

    public override void OnClose()
    {
    }

    public override void UpdateWindow()
    {
    }

    private void ExpandPool()
    {
        // Views are created active and stay active while they sit in the pool container.
        for (var i = 0; i < 100; i++)
        {
            var element = GameObject.Instantiate(this.logView);
            element.SetActive(true);
            element.transform.SetParent(this.poolContainer);
            element.transform.localScale = Vector3.one;
            element.transform.localPosition = Vector3.zero;

            this.pool.Enqueue(element.GetComponent<LogDataView>());
        }
    }

    #region Single action

    public void Close()
    {
        Game.Windows.CloseTopPop();
    }

    public void SendLogs()
    {
        var data = SingletonMonoBehaviour<Logger>.Instance.SaveLogs();
        Game.Windows.GetPopUp<SendLogsWindow>().Init(new string[]{data});
        Game.Windows.ShowPopUp<SendLogsWindow>();
    }

    public void SendPrevLogs()
    {
        var data = SingletonMonoBehaviour<Logger>.Instance.GetPrevLog();
        Game.Windows.GetPopUp<SendLogsWindow>().Init(new string[] { data });
        Game.Windows.ShowPopUp<SendLogsWindow>();
    }

    #endregion
}
