/*
 * Loads a ladder of trophies-rating records for the app's region and announces the result through
 * events. GetLadder chains three rating requests: a haystack of up to 10 records in which the
 * current user must appear, a distribution that must contain that user's division, and then up to
 * 100 records of that division, stored as Ladder. A missing user or division raises
 * OnCantGetLadder; a failed request raises OnLadderManagerError with its code. GetDefaultLadder
 * skips the search and loads division 1.
 */
using System;
using System.Linq;
using BelteDex;
using BelteDex.Impl;
using ZalveRel;
using Google.Protobuf.Collections;
using Core.App;
using Core.Logging;

public class LadderManager : ILadderManager
{
	private readonly ILog _log = LogManager.CreateLogger("Gizmo.LadderManager");
	/// <summary>
	/// Events have no default handlers, so each is raised with a null-conditional call.
	/// </summary>
	public event Action<int, string> OnLadderManagerError;
	public event Action OnGetLadder;
	public event Action OnCantGetLadder;
	
	/// <summary>
	/// Null until the first successful division response.
	/// </summary>
	private RepeatedField<GetRecordsResponse.Types.Entry> _ladder;
	public RepeatedField<GetRecordsResponse.Types.Entry> Ladder {get{ return _ladder; }}
	private IRatingsService _ratingService;
	private IProfileService _profileService;

	public LadderManager(IRatingsService ratings, IProfileService profile)
	{
		_ratingService = ratings;	
		_profileService = profile;
	}

	public void Init()
	{
		GetLadder();
	}

	public void GetLadder()
	{
		string region = AppSinglePoint.Instance.AppData.Region.ToString();
		var ratingType = (uint) RatingType.TrophiesRating;
		// The user id is read from the shared profile at call time.
		GetRecordsHaystack(ratingType, 10, region, _profileService.PDataShared.Settings.CommonInfo.UserID);
	}

	public void GetDefaultLadder()
	{
		string region = AppSinglePoint.Instance.AppData.Region.ToString();
		var ratingType = (uint) RatingType.TrophiesRating;
		GetDefaultDivision(ratingType, region);
	}

	public void GetRecordsHaystack(uint ratingType, uint limit, string region, string userId)
	{
		_ratingService.GetRecordsHaystack(ratingType, limit, region, (code, response) =>
		{
			if (response != null)
			{
				GetRecordsResponse.Types.Entry myRating =
					response.RatingRecordItems.FirstOrDefault(i => i.UserID == userId);
				if (myRating != null)
				{
					_ratingService.GetRatingDistribution(ratingType, region, (code1, response1) =>
					{
						if (response1 != null)
						{
							GetRatingDistributionResponse.Types.Entry division =
								response1.RatingDistribution.FirstOrDefault(i => i.Division == myRating.Division);
							if (division != null)
							{
								_ratingService.GetRecordsForDivision(ratingType, myRating.Division, 100, region,
									(code2, response2) =>
									{
										if (response2 != null)
										{
											_ladder = response2.RatingRecordItems;
											OnGetLadder?.Invoke();
										}
										else
										{
											var error = "Failed to get division";
											OnLadderManagerError?.Invoke(code2, error);
										}
									});
							}
							else
							{
								_log.Warn("division == null");
								OnCantGetLadder?.Invoke();
							}
						}
						else
						{
							var error = "Failed to get distribution";
							OnLadderManagerError?.Invoke(code1, error);
						}
					});
				}
				else
				{
					_log.Warn("my rating == null");
					OnCantGetLadder?.Invoke();
				}
			}
			else
			{
				var error = "Failed to get rating";
				OnLadderManagerError?.Invoke(code, error);
			}
		});
	}

	public void GetDefaultDivision(uint ratingType, string region)
	{
		// Requests division 1 with a limit of 100, without checking which division the user is in.
		_ratingService.GetRecordsForDivision(ratingType, 1, 100, region, (code, response) =>
		{
			if (response != null)
			{
				_ladder = response.RatingRecordItems;
				OnGetLadder?.Invoke();
			}
			else
			{
				var error = "Failed to get division";
				OnLadderManagerError?.Invoke(code, error);
			}
		});			
	}

	public void Dispose()
	{
	}
}
