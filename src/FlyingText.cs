/*
 * Floats a pooled UI Text upward from a point, then fades it out and calls a finish callback. Fly
 * sets the text, the start and end positions and the callback, and restarts a two-phase Update. In
 * the first phase the position eases from the start to a point flyHeight units along the object's
 * up vector. In the second phase the timer restarts and alpha eases from 1 to 0. Taking the
 * element from the pool resets alpha to 1, and returning it drops the callback and holds the
 * animation at its finished state.
 */
using System;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

public class FlyingText : MonoBehaviour, IPoolableElement
{
    [SerializeField] private FunctionType flyingFunctionType;
    [SerializeField] private FunctionType disapearFunctionType;
    
    [SerializeField] private float flyingTime = 1f;
    [SerializeField] private float flyHeight = 100f;
    [SerializeField] private float disapearTime = 1f;

    private float timer;

    private Vector3 startPosition;
    private Vector3 endPosition;

    /// <summary>
    /// False while moving and true while fading. When it is true and the timer is at disapearTime,
    /// Update does nothing.
    /// </summary>
    private bool disapear;

    private RectTransform rectTransform;
    private Text label;
    
    public event Action finishAction;

    private void Awake()
    {
        rectTransform = GetComponent<RectTransform>();
        label = GetComponent<Text>();

        // A timer at flyingTime with disapear false leaves Update idle until Fly is called.
        timer = flyingTime;
    }

    public void Fly(Vector3 position, string text, Action finish)
    {
        startPosition = position;
        // The height is measured along the object's own world-space up vector, so a rotated label
        // flies at an angle.
        endPosition = position + transform.up * flyHeight;
        rectTransform.position = startPosition;
        
        finishAction = finish;
        
        label.text = text;

        disapear = false;
        timer = 0f;
    }

    private void Update()
    {
        if (!disapear)
        {
            if (timer < flyingTime)
            {
                timer += Time.deltaTime;

                var t = LerpFunction.Get(0, 1, timer / flyingTime, flyingFunctionType);

                rectTransform.position = Vector3.Lerp(startPosition, endPosition, t);

                // Switching phases resets the timer so that the fade gets its full disapearTime.
                if (timer >= flyingTime)
                {
                    disapear = true;
                    timer = 0f;
                }
            }
        }
        else if (timer < disapearTime)
        {
            timer += Time.deltaTime;

            var t = LerpFunction.Get(0, 1, timer / disapearTime, disapearFunctionType);

            var color = label.color;
            // The fade always starts from full alpha, whatever alpha the label had before.
            color.a = Mathf.Lerp(1f, 0f, t);
            label.color = color;

            if (timer >= disapearTime)
            {
                if(finishAction != null)
                {
                    finishAction();
                    finishAction = null;
                }
            }
        }
    }

    #region IPoolableElement

    public int PreLoadSize => 5;
    public GameObject GameObject => gameObject;
    public bool IsFree { get; set; }

    public void OnGetFromPool()
    {
        var color = label.color;
        color.a = 1f;
        label.color = color;
    }

    public void OnReturnToPull()
    {
        // Dropping the callback and holding the timer at disapearTime stops a returned element
        // from moving, fading or calling back.
        finishAction = null;
        
        disapear = true;
        timer = disapearTime;
    }

    public string Key { get; set; }

    #endregion
}
