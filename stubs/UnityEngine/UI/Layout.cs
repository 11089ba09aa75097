// Stands in for the Unity engine (UnityEngine.UI): scrolling, scaling and layout components, as
// holders of what is set on them. No layout is computed here.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour
    {
        // A scene's scroll view has its content object; one is made for a scroll view made at run time.
        [SerializeField]
        private RectTransform m_Content;

        public RectTransform content
        {
            get => m_Content;
            set => m_Content = value;
        }

        /// <summary>0 is the bottom of the content, 1 the top.</summary>
        public float verticalNormalizedPosition { get; set; } = 1f;

        protected virtual void LateUpdate()
        {
        }
    }

    public class CanvasScaler : UIBehaviour
    {
        public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);
    }

    public class GridLayoutGroup : UIBehaviour
    {
        private int count = 2;

        /// <summary>At least 1.</summary>
        public int constraintCount
        {
            get => count;
            set => count = Mathf.Max(1, value);
        }
    }

    public static class LayoutRebuilder
    {
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
        }

        public static void MarkLayoutForRebuild(RectTransform rect)
        {
        }
    }
}
