// Stands in for the Unity engine (UnityEngine.UI): the drawn UI elements, as holders of what is set
// on them. Nothing is drawn here.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        private static Material defaultGraphicMaterial;
        private Material assignedMaterial;

        public Color color { get; set; } = Color.white;

        /// <summary>A UI element always has a RectTransform; a plain Transform is replaced by one.</summary>
        public RectTransform rectTransform => transform as RectTransform ?? gameObject.AddComponent<RectTransform>();

        /// <summary>The material set on this element, else the one material shared by all elements.</summary>
        public virtual Material material
        {
            get => assignedMaterial ?? (defaultGraphicMaterial ??= new Material());
            set => assignedMaterial = value;
        }

        /// <summary>Would size the element to its content's pixel size; there is none here.</summary>
        public virtual void SetNativeSize()
        {
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Text : MaskableGraphic
    {
        private string value = string.Empty;

        public virtual string text
        {
            get => value;
            set => this.value = value ?? string.Empty;
        }
    }

    public class Image : MaskableGraphic
    {
        private float fill = 1f;

        public Sprite sprite { get; set; }
        public bool preserveAspect { get; set; }

        /// <summary>Share of the image shown, clamped to 0..1.</summary>
        public float fillAmount
        {
            get => fill;
            set => fill = Mathf.Clamp01(value);
        }
    }

    public class Outline : UIBehaviour
    {
    }
}
