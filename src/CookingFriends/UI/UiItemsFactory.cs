/*
 * Takes an item of the given type from the UI pool under the key itemName, parents it to
 * container, and hands it its data and owning tab through Initialize.
 */
using UnityEngine;

namespace CookingFriends.UI
{
    public class UiItemsFactory
    {

        public static TItemType CreateItem<TItemType, TItemData, TParent>(Transform container, TItemData data, TParent parent, string itemName)
         where TItemType :IUiItem<TItemData, TParent>
        {
            var item = Game.UIPool.GetElement<TItemType>(itemName, container);
            item.Initialize(data, parent);
            return item;
        }
    }
}
