/*
 * Holds a fixed list of tabs and decides which one is active. TabClick, ShowActive and
 * ShowSpecific each close opened tabs through HideAll before a tab opens. It also passes Init,
 * lock refresh and notification refresh on to every tab. It exposes the two containers that tabs
 * move between when they open and close.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace CookingFriends.UI
{
    public class UiTabsController : MonoBehaviour
    {
        [SerializeField] private Transform openedTabsContainer;
        [SerializeField] private Transform closedTabsContainer;
        [SerializeField] private List<IUiTab> allTabs;

        public BaseWindow Parent;

        public event System.Action<IUiTab> OnTabClick;
        public Transform OpenedTabsContainer
        {
            get { return openedTabsContainer; }
        }
        public Transform ClosedTabsContainer
        {
            get { return closedTabsContainer; }
        }
        public IUiTab ActiveTab
        {
            get { return activeTab; }
        }

        private IUiTab activeTab;

        public void InitTabs()
        {
            foreach (var tab in allTabs)
            {
                tab.Init();
            }
        }

        /// <summary>
        /// Listeners are told before the active tab changes. The clicked tab opens itself
        /// afterwards, so this method only records it and closes the others.
        /// </summary>
        public void TabClick(IUiTab uiTab)
        {
            if (OnTabClick != null)
            {
                OnTabClick(uiTab);
            }
            activeTab = uiTab;
            HideAll();
        }

        public void UpdateLockedStatus()
        {
            foreach (var tab in allTabs)
            {
                tab.UpdateLockedStatus();
            }
        }

        public void ShowActive(bool silentActive)
        {
            UpdateNotifications();

            // With no tab recorded, the last opened tab in list order is chosen. If none is open
            // the first tab is used, and an empty list makes First throw.
            if (activeTab == null)
            {
                foreach (var tab in allTabs)
                {
                    if (!tab.IsOpened)
                    {
                        continue;
                    }

                    activeTab = tab;
                }
            }

            if (activeTab == null)
            {
                activeTab = allTabs.First();
            }

            HideAll();
            activeTab.Open(silentActive);
        }

        public void ShowSpecific<T>(bool silentActive)
         where T : IUiTab
        {
            for (var i = 0; i < allTabs.Count; i++)
            {
                // Picks the first tab in list order that is of type T; the tabs after it are not
                // checked.
                if (!(allTabs[i] as T)) continue;

                activeTab = allTabs[i];

                HideAll();
                activeTab.Open(silentActive);

                return;
            }

            Debug.LogError("Don't find specific type: " + typeof(T));
        }

        public void UpdateTabs()
        {
            UpdateNotifications();
            if (activeTab != null)
            {
                activeTab.UpdateTab();
            }
        }

        private void UpdateNotifications()
        {
            foreach (var tab in allTabs)
            {
                tab.UpdateNotifications();
            }
        }

        /// <summary>
        /// force closes every tab, even ones already closed, so each one runs Close and moves to
        /// the closed container.
        /// </summary>
        public void HideAll(bool force = false)
        {
            foreach (var tab in allTabs)
            {
                if (force)
                {
                    tab.Close(false);
                }
                else
                {
                    if (tab.IsOpened)
                    {
                        tab.Close(false);
                    }
                }
            }
        }

        public T Get<T>() where T : UiBaseTab
        {
            foreach (var tab in allTabs)
            {
                if (tab is T)
                {
                    return tab as T;
                }
            }

            return null;
        }
    }
}
