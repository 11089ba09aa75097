using UnityEngine;

/// <summary>
/// Moves its transform from one point to another over a time along an easing curve, in world or
/// local space.
/// </summary>
public class SmoothMover : MonoBehaviour
{
    private Vector3 from;
    private Vector3 to;
    private float time;
    private float timer;
    private bool isLocal;
    private bool isMoving;
    private FunctionType functionType;

    public bool IsMoving => isMoving;

    /// <summary>
    /// Starts at from at once; a later call replaces a move still running. A time of 0 or less
    /// puts the transform at to straight away.
    /// </summary>
    public void Move(Vector3 from, Vector3 to, float time, FunctionType functionType, bool isLocal = false)
    {
        this.from = from;
        this.to = to;
        this.time = time;
        this.functionType = functionType;
        this.isLocal = isLocal;
        timer = 0f;
        isMoving = time > 0f;
        SetPosition(isMoving ? from : to);
    }

    private void Update()
    {
        if (!isMoving)
        {
            return;
        }

        timer += Time.deltaTime;
        var t = LerpFunction.Get(0f, 1f, timer / time, functionType);
        SetPosition(Vector3.LerpUnclamped(from, to, t));
        if (timer >= time)
        {
            isMoving = false;
        }
    }

    private void SetPosition(Vector3 position)
    {
        if (isLocal)
        {
            transform.localPosition = position;
        }
        else
        {
            transform.position = position;
        }
    }
}
