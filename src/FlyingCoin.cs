/*
 * Moves a pooled coin mesh in a straight line from one world point to another after an optional
 * delay, turning it toward the flight direction, and calls a finish callback on arrival. Fly
 * records the start and end poses and resets the timer. Update first counts down the delay. It
 * then eases the position and turns the rotation toward the end rotation, invoking the callback
 * once when the flight time is used up. The Material setter lets a caller change the coin's
 * renderer material.
 */
using System;
using CookingFriends.Pools;
using UnityEngine;

public class FlyingCoin : MonoBehaviour, IPoolableObject
{
    [SerializeField] private FunctionType functionType;

    [SerializeField] private float flyingTime = 1f;

    [SerializeField] private MeshRenderer renderer;

    private float timer;

    private Vector3 startPosition;
    private Quaternion startRotation;

    private Vector3 endPosition;
    private Quaternion endRotation;

    private float startDelay;
    
    private Action finishAction;
    
    private Vector3 direction;

    public Material Material
    {
        set { renderer.material = value; }
    }

    private void Awake()
    {
        // Starting at flyingTime keeps Update idle until Fly resets the timer.
        timer = flyingTime;
    }

    public void Fly(Vector3 from, Vector3 to, Action finish, float delay = 0f)
    {
        startDelay = delay;
        timer = 0f;
        
        direction = (to - from).normalized;
        finishAction = finish;

        startPosition = transform.position = from;
        startRotation = transform.rotation;

        endPosition = to;
        // The end rotation looks along the flight direction, tilted 90 degrees about its local X
        // axis.
        var angleX = Quaternion.LookRotation(direction) * Quaternion.Euler(90f, 0f, 0f);
        var angleXY = Quaternion.LookRotation(direction) * Quaternion.Euler(90f, 0f, 0f);
        // Of the two candidate rotations, the one with the smaller angle from the start rotation
        // is used.
        endRotation = Quaternion.Angle(startRotation, angleX) < Quaternion.Angle(startRotation, angleXY)
            ? angleX
            : angleXY;
    }

    private void Update()
    {
        // The delay is spent before the timer advances, so the coin holds the starting pose that
        // Fly set for the whole delay.
        if (startDelay > 0f)
        {
            startDelay -= Time.deltaTime;
        }
        else
        {
            if (timer < flyingTime)
            {
                timer += Time.deltaTime;

                var t = LerpFunction.Get(0, 1, timer / flyingTime, functionType);

                transform.position = Vector3.Lerp(startPosition, endPosition, t);
                // The rotation uses unsmoothed time doubled, so the turn finishes halfway through
                // the flight. Quaternion.Lerp clamps its factor, so at three quarters of the
                // flight the factor 1.5 is treated as 1.
                transform.rotation = Quaternion.Lerp(startRotation, endRotation, (timer / flyingTime) * 2f);
                              
                if (timer >= flyingTime)
                {
                    // Clearing the callback after calling it makes it run once per Fly.
                    if(finishAction != null)
                    {
                        finishAction();
                        finishAction = null;
                    }
                }
            }
        }
    }

    #region IPoolableObject

    /// <summary>
    /// This property reads and sets the GameObject's own active flag.
    /// </summary>
    public bool IsActive
    {
        get => gameObject.activeSelf;
        set => gameObject.SetActive(value);
    }
    public bool IsUsed { get; set; }

    public GameObject GameObject => gameObject;
    public Transform Transform => transform;

    public void OnGetFromPool()
    {
    }

    public void OnReturnToPull()
    {
    }

    #endregion
}
