/*
 * Sets the alpha of every listed Image from a single value that counts up toward fully
 * transparent.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TransparencyAnimator : MonoBehaviour
{
    [SerializeField] private List<Image> images = default;

    private float transparency;

    public float Transparency 
    { 
        get { return transparency; }
        set 
        {
            // The input is clamped and inverted: setting 0.2 stores and applies alpha 0.8. The
            // getter returns that alpha, not the value that was set.
            transparency = 1f - Mathf.Clamp01(value);
            foreach(var img in images)
            {
                var tmp = img.color;
                tmp.a = transparency;
                img.color = tmp;
            }
        }
    }
}
