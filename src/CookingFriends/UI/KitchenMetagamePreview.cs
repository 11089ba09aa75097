/*
 * Panel that shows the active kitchen's localized name and trophy score, with actions to enter
 * kitchen edit mode and to show a survey request. Init refreshes the texts, calls
 * StopUserCameraMove(false) on the main camera controller, and keeps the survey animator enabled
 * only while the survey is not passed, checking again on each OnWentSurvey event.
 */
using System;
using CookingFriends.UI;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI {
	
	public class KitchenMetagamePreview : BasePanel {
		[SerializeField] [UsedImplicitly] private Text kitchenName;
		[SerializeField] [UsedImplicitly] private Text kitchenScore;
		
		[SerializeField] private RotationWaveAnimator surveyRequestAnimator;

		public override void Init() {
			base.Init();

			UpdatePreview();

			SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.StopUserCameraMove(false);
			
			OnWentSurveyHandler();
			// Removing the handler before adding it leaves exactly one subscription, even when
			// Init runs several times.
			GameApplication.SurveyController.OnWentSurvey -= OnWentSurveyHandler;
			GameApplication.SurveyController.OnWentSurvey += OnWentSurveyHandler;
		}

		public void UpdatePreview()
		{
			// The local profile is saved on every refresh, before the texts are read.
			Game.Profile.Local.Save();
			
			var kitchenId = Game.Profile.KitchenSpace.ActiveKitchenId.ToString();
			// The string form of the active kitchen ID is used as the localization key.
			kitchenName.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(kitchenId);
			kitchenScore.text = Game.Profile.Stats.GetKitchenTrophies(Game.Profile.KitchenSpace.ActiveKitchenId).ToString();
		}

		[UsedImplicitly]
		public void SwitchEditMode() {
			Game.Windows.SetWindow<EditKitchenWindow>();
		}
		
		[UsedImplicitly]
		public void ShowSurveyRequest() {
			GameApplication.SurveyController.ShowSurveyRequest();
		}
		
		public override bool ShowInsideWindow<T>()
		{
			var windowType = typeof(T);
			return ShowInsideWindow(windowType);
		}
		
		public override bool ShowInsideWindow(Type windowType)
		{
			// Returns true only for the story, matchmaking and start-game windows.
			return windowType == typeof(StoryWindow) || windowType == typeof(MatchmakingWindow) || windowType == typeof(StartGameWindow);
		}

		private void OnWentSurveyHandler()
		{
			surveyRequestAnimator.enabled = !GameApplication.SurveyController.IsPassed;
		}
	}
}
