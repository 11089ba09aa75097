/*
 * Runs social-account link and unlink as chains of one-shot AuthService event handlers: each step
 * subscribes a handler and then calls AuthService, and that handler unsubscribes itself before
 * choosing the next step. Only one link or unlink runs at a time, because _onLinkUnlinkResult
 * doubles as the busy flag. FinalizeLinking reports the outcome and resets the shared state. Link
 * first asks who owns the social account. If nobody does, it links. If the current user does, it
 * succeeds at once. If another user does, it authenticates as that user and either stops there or,
 * when forced, unlinks the account, authenticates back with the saved device token and links it
 * here.
 */
using System;

using Core;
using Core.Logging;
using Core.Networks;

using EvviVio;

namespace BelteDex.Impl
{
	internal class SocialService : ServiceAbstract, ISocialService
	{
		private readonly ILog _log = LogManager.CreateLogger("Gizmo.SocialService");
		
		private AuthService _authService;
		
		private bool _forceLinkToThisAccount;
		private SocialData _socialData;
		/// <summary>
		/// Saved before authenticating as the other user, so the forced path can authenticate back
		/// to this account.
		/// </summary>
		private string _currentDeviceToken;
		/// <summary>
		/// Non-null exactly while a link or unlink is running.
		/// </summary>
		private Action<bool> _onLinkUnlinkResult;
				
		public SocialService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService)
			: base(socket, requestsWorker, sessionService)
		{
		}
		
		public void SetAuth(AuthService authService)
		{
			_authService = authService;
		}

		public void Link(string socialType, string socialToken, bool forceLinkToThisAccount, Action<bool> callback)
		{
			// A second request is answered false at once and leaves the running operation
			// untouched.
			if (_onLinkUnlinkResult != null)
			{
				callback(false);
				_log.Warn("link is already running");
				return;
			}
			
			_onLinkUnlinkResult = callback;
			_forceLinkToThisAccount = forceLinkToThisAccount;
			_socialData = new SocialData(socialType, socialToken);
		
			// SetAuth must have been called first; the handler is subscribed before the request is
			// sent.
			_authService.OnGetSocialResult += AuthService_OnGetSocialResult;
			_log.Info("linking, get social info");
			_authService.GetSocialInfo(_socialData);
		}

		private void AuthService_OnGetSocialResult(int code, GetSocialInfoResponse resp)
		{
			_log.InfoFormat("get social info response code {0}", code);
			_authService.OnGetSocialResult -= AuthService_OnGetSocialResult;

			// No user is bound to this social account, so it can be linked directly.
			if (code == ResponseCode.CUSTOM_USER_NOT_FOUND)
			{
				_log.Debug("linked user not found, linking...");
				_authService.OnLinkSocialResult += AuthService_OnLinkSocialNoPrevLinkResult;
				_authService.LinkSocial(_socialData);
			}
			else if (code == ResponseCode.OK)
			{
				_log.WarnFormat("current user id {0} another userid {1}", _sessionService.UserID, resp.UserID);
				if (_sessionService.UserID != resp.UserID)
				{
					_log.DebugFormat("social account linked with another user {0}", resp.UserID);
				
					_currentDeviceToken = _sessionService.DeviceToken;
					if (_forceLinkToThisAccount)
					{
						_authService.OnAuthenticateResult += AuthService_OnAuthenticateToOtherAccountAndSocialFreeLink;
						// Storage updates are paused while the session belongs to the other
						// account; the next handler clears the flag whether or not authentication
						// succeeded.
						_sessionService.StopUpdateStorage = true;
					}
					else
					{
						// Without forcing, the session is left on the other account and the
						// operation ends after authentication.
						_authService.OnAuthenticateResult += AuthService_OnAuthenticateToOtherAccountAndComplete;
					}
					
					_authService.Authenticate(string.Empty, string.Empty, _socialData);
				}
				else // failsafe
				{
					_log.Debug("current user has already linked with this social account");
					FinalizeLinking(true);
				}
			}
			else
			{
				_log.ErrorFormat("failed to get social info {0}", code);
				FinalizeLinking(false);
			}
		}

		private void AuthService_OnLinkSocialNoPrevLinkResult(int code, LinkSocialResponse resp)
		{
			_authService.OnLinkSocialResult -= AuthService_OnLinkSocialNoPrevLinkResult;
			var success = resp != null;
			
			if (success)
				_log.Debug("on social link result");
			else
				_log.Error("on social link result");
			
			// Success depends only on a non-null response; the code is not checked.
			FinalizeLinking(resp != null);
		}

		private void AuthService_OnAuthenticateToOtherAccountAndComplete(int code, AuthResponse resp)
		{
			_authService.OnAuthenticateResult -= AuthService_OnAuthenticateToOtherAccountAndComplete;

			var success = resp != null;
			
			if (success)
				_log.Debug("on auth other account and complete result");
			else
				_log.Error("on auth other account and complete result");
			
			FinalizeLinking(success);
		}
		
		private void AuthService_OnAuthenticateToOtherAccountAndSocialFreeLink(int code, AuthResponse resp)
		{
			_authService.OnAuthenticateResult -= AuthService_OnAuthenticateToOtherAccountAndSocialFreeLink;
			
			var success = resp != null;
			
			if (success)
			{
				_log.Debug("on auth other account and free link result");
			
				_authService.OnUnlinkSocialResult += AuthService_OnUnlinkSocialOnForceLinkResult;
				_authService.UnlinkSocial(_socialData.SocialType);
			}
			else
			{
				_log.Error("on auth other account and free link result");
				FinalizeLinking(false);
			}
			
			_sessionService.StopUpdateStorage = false;
		}

		private void AuthService_OnUnlinkSocialOnForceLinkResult(int code, UnlinkSocialResponse resp)
		{
			_authService.OnUnlinkSocialResult -= AuthService_OnUnlinkSocialOnForceLinkResult;

			var success = resp != null;
			
			if (success)
			{
				// The link token is reset only after the social account has been freed from the
				// other user.
				_sessionService.ResetLinkToken();
				
				_log.Debug("on unlink other account on force link");
			
				_authService.OnAuthenticateResult += AuthService_OnAuthenticateToSelfAfterUnlinkg;
				// Passing the saved device token and no social data authenticates back to the
				// original account.
				_authService.Authenticate(_currentDeviceToken, string.Empty, null);
			}
			else
			{
				_log.Error("on unlink other account on force link");
				FinalizeLinking(false);
			}
		}
		
		private void AuthService_OnAuthenticateToSelfAfterUnlinkg(int code, AuthResponse resp)
		{
			_authService.OnAuthenticateResult -= AuthService_OnAuthenticateToSelfAfterUnlinkg;

			var success = resp != null;
			
			if (success)
			{
				_log.Debug("on auth to self after unlinking");
			
				// The plain link handler is reused, so both link paths finish through the same
				// step.
				_authService.OnLinkSocialResult += AuthService_OnLinkSocialNoPrevLinkResult;
				_authService.LinkSocial(_socialData);
			}
			else
			{
				_log.Error("on auth to self after unlinking");
				FinalizeLinking(false);
			}
		}

		/// <summary>
		/// The callback runs before the fields are cleared, so a Link or Unlink started from inside
		/// it is rejected as still running.
		/// </summary>
		private void FinalizeLinking(bool isSuccess)
		{
			_onLinkUnlinkResult(isSuccess);
			
			_forceLinkToThisAccount = false;
			_onLinkUnlinkResult = null;
			_socialData = null;
			_currentDeviceToken = string.Empty;
		}

		public void Unlink(string socialType, Action<bool> callback)
		{
			if (_onLinkUnlinkResult != null)
			{
				callback(false);
				_log.Warn("link is already running");
				return;
			}
			
			_onLinkUnlinkResult = callback;
			// Unlink needs only the social type; the token is empty and the force flag is left
			// unchanged.
			_socialData = new SocialData(socialType, string.Empty);

			_authService.OnUnlinkSocialResult += AuthService_OnUnlinkSocialOnUnlinkResult;
			_log.Info("unlinking");
			_authService.UnlinkSocial(socialType);
		}

		private void AuthService_OnUnlinkSocialOnUnlinkResult(int code, UnlinkSocialResponse resp)
		{
			_authService.OnUnlinkSocialResult -= AuthService_OnUnlinkSocialOnUnlinkResult;
			
			var success = resp != null;
			
			if (success)
			{
				_log.Debug("on unlink");
				
				_sessionService.ResetLinkToken();
			}
			else
				_log.Error("on unlink");

			FinalizeLinking(success);
		}
		
		#region IService
		
		public override void Notify(AlleZo.Event serverEvent)
		{
		}

		public override void Notify(IRequest request)
		{
		}

		public override void Dispose()
		{
			base.Dispose();
			_authService = null;
		}

		#endregion
	}
}
