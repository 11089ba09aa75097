/*
 * Lets the player pick a quality level from a row of toggle buttons, and highlights the saved
 * choice when the popup opens. A pick is checked, shown on the toggles, saved to the local
 * profile, applied through QualityChooser and then announced to listeners as a LevelType.
 */
using CookingFriends.Quality;
using JetBrains.Annotations;
using System;
using UnityEngine;

namespace CookingFriends.UI
{
    public class QualitySettingsPopup : BaseWindow
    {
        /// <summary>
        /// Starts with an empty handler so it can be raised when nothing is subscribed.
        /// </summary>
        public event Action<LevelType> OnQualityChangedEvent = (q) => { };

        public ToggleButton[] toggleButtons = Array.Empty<ToggleButton>();
        

        public override void OnOpen()
        {
            base.OnOpen();
            SetupToggleButtons(Game.Profile.Local.QualityIndex);
        }

        public override void OnClose()
        {
        }

        public override void UpdateWindow()
        {
        }

        [UsedImplicitly]
        public void SetQuality(int index)
        {
            // An index must fit both the toggle array and the list of level names. Otherwise it is
            // logged and nothing changes.
            if (index < 0 || index >= toggleButtons.Length)
            {
                Debug.LogErrorFormat("Cannot find toggleButton with index '{0}'", index);
                return;
            }
            if (index >= LevelTypeHelper.names.Count)
            {
                Debug.LogErrorFormat("Cannot find Quality.LevelType with index '{0}'", index);
                return;
            }


            SetupToggleButtons(index);

            Game.Profile.Local.QualityIndex = index;
            Game.Profile.Local.Save();

            QualityChooser.SetQualityIndex(index);
            OnQualityChangedEvent((LevelType)index);
        }

        [UsedImplicitly]
        public void Close()
        {
            Game.Windows.CloseTopPop();
        }

        private void SetupToggleButtons(int index)
        {
            for (int i = 0; i < toggleButtons.Length; i++)
            {
                toggleButtons[i].Set(i == index);
            }
        }
    }
}
