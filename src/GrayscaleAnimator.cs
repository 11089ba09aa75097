/*
 * Sets the shader float _EffectAmount on a list of UI Images. Each image is given its own copy of
 * a shared material, so setting the value changes the copies and leaves the source material
 * unchanged.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GrayscaleAnimator : MonoBehaviour
{
    [SerializeField] private Material material;
    [SerializeField] private List<Image> images;

    private float grayscale;

    private bool isInitialized;

    public float Grayscale
    {
        get => grayscale;
        set
        {
            // Initializing here lets the setter work even when it runs before Awake. The flag
            // makes the copies only once.
            Initialize();

            // The value is clamped to 0..1, so a value of 1.4 is stored and sent as 1.
            grayscale = Mathf.Clamp01(value);
            images.ForEach(i => i.material.SetFloat("_EffectAmount", grayscale));
        }
    }

    private void Awake()
    {
        Initialize();
    }

    private void Initialize()
    {
        if (isInitialized)
        {
            return;
        }

        foreach (var image in images)
        {
            image.material = Instantiate(material);
        }

        isInitialized = true;
    }
}
