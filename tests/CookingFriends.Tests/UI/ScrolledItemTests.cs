using System;
using CookingFriends.UI;
using UnityEngine;
using Xunit;

namespace CookingFriends.Tests.UI
{
    /// <summary>
    /// A closed window's list (the collection window, rebuilt by the profile's listeners) is laid
    /// out as an open one.
    /// </summary>
    public sealed class ScrolledItemTests : IDisposable
    {
        public ScrolledItemTests()
        {
            EngineLoop.Reset();
        }

        public void Dispose()
        {
            EngineLoop.Reset();
        }

        [Fact]
        public void ItemsOfAClosedWindowGetTheirScrollPosition()
        {
            // A scroll view made at run time gets its content object inside it.
            var scroll = new GameObject("Window").AddComponent<ExpandedScrollRect>();
            var items = new ScrolledItem[3];
            for (var i = 0; i < items.Length; i++)
            {
                items[i] = new GameObject("Item" + i).AddComponent<ScrolledItem>();
                items[i].transform.SetParent(scroll.content);
                // 100 units apart, top to bottom.
                items[i].transform.position = new Vector3(0, -100 * i, 0);
            }
            scroll.gameObject.SetActive(false);

            items[1].InitializeScroll(scroll);
            items[1].RecalculateVerticalNormalizedPosition();

            Assert.Equal(0.5f, items[1].VerticalNormalizedPosition);
        }
    }
}
