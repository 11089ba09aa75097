using System.Collections.Generic;
using Google.Protobuf.Collections;
using UnityEngine;

/// <summary>
/// A progress bar cut into parts, one per goal step, each part as long as the inspector sets it
/// rather than as the step's share of the money; the stars sit where the parts meet.
/// </summary>
public class TrickyProgress : MonoBehaviour
{
    /// <summary>
    /// Where the bar's parts meet, in percent of its length: 0 first, then one entry per goal step.
    /// </summary>
    [SerializeField] private List<float> progressParts = new List<float>();

    private RepeatedField<uint> goalSteps;

    public List<float> ProgressParts
    {
        get { return progressParts; }
    }

    public void Init(RepeatedField<uint> steps)
    {
        goalSteps = steps;
    }

    /// <summary>
    /// The bar's fill, 0 to 1, for the money: linear inside the part between two steps. For
    /// example, parts 0, 50, 100 with steps 10 and 40 put 25 money at 0.75. Past the last step the
    /// bar is full.
    /// </summary>
    public float GetNormalizedProgress(int money)
    {
        var previousStep = 0f;
        for (var i = 0; i < goalSteps.Count; i++)
        {
            if (money < goalSteps[i])
            {
                var t = (money - previousStep) / (goalSteps[i] - previousStep);
                return Mathf.Lerp(progressParts[i], progressParts[i + 1], t) / 100f;
            }

            previousStep = goalSteps[i];
        }

        return 1f;
    }
}
