using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Loading screen whose bar follows one async operation over a slice of the bar; the level loads
/// in two such stages, 0 to 0.5 and 0.5 to 1.
/// </summary>
public class LoadingWindow : BaseWindow
{
    [SerializeField] private Image progressImage;
    [SerializeField] private Text progressText;

    private float startProgress;
    private float endProgress;
    private IGameAsyncOperation operation;
    private Action doneAction;

    public void Init(float start, float end, IGameAsyncOperation asyncOperation, Action done)
    {
        startProgress = start;
        endProgress = end;
        operation = asyncOperation;
        doneAction = done;
        SetProgress(start);
    }

    public override void OnClose()
    {
    }

    public override void UpdateWindow()
    {
    }

    private void Update()
    {
        if (operation == null)
        {
            return;
        }

        // For example, half done in the 0.5 to 1 stage shows 75 %.
        SetProgress(Mathf.Lerp(startProgress, endProgress, operation.Progress));

        if (!operation.IsDone)
        {
            return;
        }

        // Cleared before the callback, which may start the next stage with Init at once.
        operation = null;
        var action = doneAction;
        doneAction = null;
        action?.Invoke();
    }

    private void SetProgress(float progress)
    {
        progressImage.fillAmount = progress;
        progressText.text = Mathf.RoundToInt(progress * 100) + "%";
    }
}
