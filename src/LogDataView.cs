using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One row of the debug console; rows alternate their background so long lists stay readable.
/// </summary>
public class LogDataView : MonoBehaviour
{
    [SerializeField] private Text conditionText;
    [SerializeField] private Text stackTraceText;
    [SerializeField] private Image background;
    [SerializeField] private Color evenColor;
    [SerializeField] private Color oddColor;

    public void Init(LogData data, bool isOdd)
    {
        conditionText.text = data.condition;
        stackTraceText.text = data.stackTrace;
        background.color = isOdd ? oddColor : evenColor;
    }
}
