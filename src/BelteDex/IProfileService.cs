/*
 * Profile contract exposing shared profile data and the user id, with a change event carrying two
 * PDataShared values. It also covers setters for name, region, language and rating, start and end
 * reports for ad watching, a user-details lookup and a wipe cheat. Responses use BraroVo and
 * ValneVo message types, each paired with an integer code.
 */
using TelteVio;
using System;

namespace BelteDex
{
    public interface IProfileService
    {
        event Action<PDataShared, PDataShared> OnPDataSharedChanged;

        PDataShared PDataShared { get; }
        string UserID { get; }

        void ChangeName(string name, Action<int, BraroVo.ChangeNameResponse> callback);
        void ChangeRegion(string region, Action<int, BraroVo.ChangeRegionResponse> callback);
        void ChangeLanguage(string language, Action<int, BraroVo.ChangeLanguageResponse> callback);
        void SetRating(uint rating, Action<int, BraroVo.SetRatingResponse> callback);
        void OnAdsWatchingStarted(string transactionID, uint adsTypeID, Action<int, ValneVo.OnWatchingStartedResponse> callback);
        void OnAdsWatchingEnded(string transactionID, uint adsTypeID, uint watchResult, Action<int, ValneVo.OnWatchingEndedResponse> callback);
        void GetUsersDetails(string userId, Action<int, BraroVo.GetUsersSettingsResponse> callback);
        void WipeProfileCheat(Action<int, BraroVo.WipeProfileResponse> callback);
    }
}
