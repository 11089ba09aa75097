using UnityEngine;

namespace CookingFriends.UI
{
	public class ScrolledItem : MonoBehaviour
	{
		[SerializeField]
		private ExpandedScrollRect expandedScrollRect;

		private bool lazeInitialize;

		public float VerticalNormalizedPosition { get; private set; }

		/// <summary>
		/// Position is computed on the next LateUpdate, after layout has placed the children.
		/// </summary>
		public virtual void InitializeScroll(ExpandedScrollRect scrollRect)
		{
			expandedScrollRect = scrollRect;
			lazeInitialize = true;
		}

		protected virtual void LateUpdate()
		{
			if (lazeInitialize)
			{
				RecalculateVerticalNormalizedPosition();
			}
		}

		public void RecalculateVerticalNormalizedPosition()
		{
			lazeInitialize = false;
			// The first and last ScrolledItem set the span; 1 is the top item and 0 the bottom,
			// e.g. 100 units down in 400 gives 0.75. A single item divides by zero. The items of a
			// hidden window count too: its collections are rebuilt while it is closed.
			var scrolledItems = expandedScrollRect.content.GetComponentsInChildren<ScrolledItem>(true);
			float top = scrolledItems[0].transform.position.y;
			float bottom = scrolledItems[scrolledItems.Length-1].transform.position.y;
			float height = Mathf.Abs(bottom - top);
			float value = Mathf.Abs(transform.position.y - top);
			VerticalNormalizedPosition = 1 - value/height;
		}
	}
}
