/*
 * Tints every material on this object's renderer with selectedColor while Selected is true, and
 * restores the colours saved in Awake when it is cleared.
 */
using System.Collections.Generic;
using UnityEngine;

public class DeviceSelector : MonoBehaviour
{
    public struct MaterialData
    {
        public Material material;
        public Color initalColor;
    }

    private bool selected;
    private List<MaterialData> materials = new List<MaterialData>();
    /// <summary>
    /// Plain white, applied to the "_Color" property of each material.
    /// </summary>
    private Color selectedColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);

    #region Methods
    [JetBrains.Annotations.UsedImplicitlyAttribute]
	private void Awake()
	{
        Renderer rend = GetComponent<Renderer>();
        // Renderer.materials gives this renderer its own material instances, so the tint does not
        // change shared material assets.
        foreach (var material in rend.materials)
        {
            MaterialData materialData = new MaterialData 
            { 
                material = material, 
                initalColor = material.GetColor("_Color") 
            };
            materials.Add(materialData);
        }
    }

    public bool Selected
    {
        get
        {
            return selected;
        }
        set
        {
            selected = value;
            if (selected)
            {
                SetColor(selectedColor);
            }
            else
            {
                ResetColor();
            }
        }
    }

    private void SetColor(Color color)
    {
        foreach (var materialData in materials)
        {
            materialData.material.SetColor("_Color", color);
        }
    }

    private void ResetColor()
    {
        foreach (var materialData in materials)
        {
            materialData.material.SetColor("_Color", materialData.initalColor);
        }
    }
    #endregion
}
