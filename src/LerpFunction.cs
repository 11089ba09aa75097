using UnityEngine;

public static class LerpFunction
{
    /// <summary>
    /// Interpolates from start to end at t (clamped to 0..1) along the eased curve, e.g. easeInQuad
    /// at t 0.5 gives a quarter of the way.
    /// </summary>
    public static float Get(float start, float end, float t, FunctionType functionType)
    {
        t = Mathf.Clamp01(t);
        float eased;
        switch (functionType)
        {
            case FunctionType.easeInQuad:
                eased = t * t;
                break;
            case FunctionType.easeOutQuad:
                eased = t * (2f - t);
                break;
            case FunctionType.easeInOutQuad:
                eased = t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
                break;
            case FunctionType.easeInCubic:
                eased = t * t * t;
                break;
            default:
                eased = t;
                break;
        }

        return start + (end - start) * eased;
    }
}
