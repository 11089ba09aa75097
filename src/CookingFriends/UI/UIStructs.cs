/*
 * Maps UI state GameObjects to enum values by matching each object's name to an enum name, and
 * wraps the matched object with optional extra logic. PrepareWindowState first deactivates every
 * candidate and resets its logic. It then builds a storage for the requested state and can show it
 * at once. Show and Hide toggle that one object and notify its logic only when its active flag
 * actually changes.
 */
using System;
using System.Collections.Generic;
using CookingFriends.UI;
using UnityEngine;

namespace CookingFriends.UI
{
    [Serializable]
    public class DataContainer
    {
        [SerializeField] public GameObject StateObject;
        [SerializeField] public SpecialUiStateLogic SpecialStateLogic;
    }
    
    [Serializable]
    public class StateStorage<TEnum, TDataContainer>: IUiWindowState
        where TEnum: struct, IComparable
        where TDataContainer : DataContainer
    {
        private TEnum startGameState;
        private TDataContainer stateData;

        /// <summary>
        /// Scans every enum value for a name equal to the object's name. If none matches, an error
        /// is logged and the storage keeps default State and null Data.
        /// </summary>
        public StateStorage(TDataContainer stateObject)
        {
            foreach (TEnum value in Enum.GetValues(typeof(TEnum)))
            {
                if (stateObject.StateObject.name == value.ToString())
                {
                    startGameState = value;
                    stateData = stateObject;
                    return;
                }
            }
            Debug.LogError("Don't find state object name: " +stateObject.StateObject.name);
        }

        public TEnum State => startGameState;
        public TDataContainer Data => stateData;

        /// <summary>
        /// OnOpen runs only when the object was inactive, so repeated Show calls don't reopen the
        /// logic. Hide mirrors this with OnClose.
        /// </summary>
        public void Show()
        {
            if (!stateData.StateObject.activeSelf)
            {
                stateData.StateObject.SetActive(true);
                if (stateData.SpecialStateLogic != null)
                {
                    stateData.SpecialStateLogic.OnOpen();
                }
            }
        }

        public void Hide()
        {
            if (stateData.StateObject.activeSelf)
            {
                stateData.StateObject.SetActive(false);
                if (stateData.SpecialStateLogic != null)
                {
                    stateData.SpecialStateLogic.OnClose();
                }
            }
        }

        /// <summary>
        /// Every object is hidden first, so afterwards at most the chosen state is visible.
        /// ClearBeforeUse runs on each object's logic, not only on the chosen one.
        /// </summary>
        public static StateStorage<TEnum, TDataContainer> PrepareWindowState(List<TDataContainer> statesObjects, TEnum gameState, bool show = false)
        {
            foreach (var statesObject in statesObjects)
            {
                statesObject.StateObject.SetActive(false);
                if (statesObject.SpecialStateLogic != null)
                {
                    statesObject.SpecialStateLogic.ClearBeforeUse();
                }
            }

            var streamingPanel = CreateStateStorage(statesObjects, gameState);
            if (show)
            {
                streamingPanel.Show();
            }
            return streamingPanel;
        }

        /// <summary>
        /// The first object whose name equals currentState wins. When none matches, an error is
        /// logged and null is returned to PrepareWindowState.
        /// </summary>
        private static StateStorage<TEnum, TDataContainer> CreateStateStorage(List<TDataContainer> statesObjects, TEnum currentState)
        {
            foreach (var statesObject in statesObjects)
            {
                if (statesObject.StateObject.name == currentState.ToString())
                {
                    return new StateStorage<TEnum, TDataContainer>(statesObject);;
                }
            }
            Debug.LogError("Don't find state object name: " + currentState);
            return null;
        }
    }
}
