// Stands in for the Unity engine (UnityEngine.CoreModule): RectTransform, the transform of a UI
// element. The anchors and pivot are plain values; anchoredPosition is the local position's x and
// y, and rect is sizeDelta placed around the pivot. No layout is computed.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        internal RectTransform()
        {
        }

        public Vector2 anchoredPosition
        {
            get { return localPosition; }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }

        public Vector2 sizeDelta { get; set; }

        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

        public Rect rect
        {
            get { return new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y); }
        }

        internal override void CopyPoseTo(Transform to)
        {
            base.CopyPoseTo(to);
            if (to is RectTransform r)
            {
                r.sizeDelta = sizeDelta;
                r.anchorMin = anchorMin;
                r.anchorMax = anchorMax;
                r.pivot = pivot;
            }
        }
    }
}
