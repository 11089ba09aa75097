// Game server stand-in: the auth calls (register, authenticate, social links), the shared
// profile (/profiles/*), the ads calls and the balance (/config/GetFullConfig).
using System;
using System.Collections.Generic;
using System.Linq;
using BraroVo;
using Google.Protobuf;
using EvviVio;
using MimeVo;
using TelteVio;
using ValneVo;

namespace GameServer
{
    public static class AuthApi
    {
        // ResponseCode.CUSTOM_USER_NOT_FOUND and CUSTOM_AUTH_SOCIAL_USER_NOT_FOUND.
        private const int UserNotFound = 601;
        private const int SocialUserNotFound = 604;

        public static void Register(Server server)
        {
            server.Rpc<RegisterRequest>("/auth/register", false, Register);
            server.Rpc<AuthRequest>("/auth/authenticate", false, Authenticate);
            server.Rpc<LinkSocialRequest>("/auth/linksocial", true, LinkSocial);
            server.Rpc<UnlinkSocialRequest>("/auth/unlinksocial", true, (call, request) =>
            {
                call.User.Socials.Remove(request.SocialType);
                call.Changed = true;
                return new UnlinkSocialResponse();
            });
            server.Rpc<GetSocialInfoRequest>("/auth/getsocialinfo", true, (call, request) =>
            {
                var user = call.State.FindBySocial(request.SocialType, request.SocialToken);
                if (user == null)
                {
                    throw new ApiError(SocialUserNotFound);
                }
                return new GetSocialInfoResponse { UserID = user.UserID, LinkToken = user.LinkToken };
            });
        }

        private static IMessage Register(Call call, RegisterRequest request)
        {
            if (request.Social != null && call.State.FindBySocial(request.Social.SocialType, request.Social.SocialToken) != null)
            {
                throw new ApiError(400);
            }
            var user = new User
            {
                UserID = call.State.NewId("u"),
                DeviceID = request.DeviceID,
                DeviceToken = State.NewToken(),
                LinkToken = string.Empty,
                Region = request.Region,
                Lang = string.Empty,
                SharedVersion = 1,
                BaseVersion = 1,
            };
            if (request.Social != null)
            {
                user.Socials[request.Social.SocialType] = request.Social.SocialToken;
                user.LinkToken = State.NewToken();
            }
            user.Shared = Profiles.NewShared(user.UserID);
            user.Base = Profiles.NewBase(call.Balance, InviteCode(call.State.LastId, call.Balance.Referrals.InviteCodeLength), call.Now);
            CfglApi.Refresh(call, user.Base);
            call.State.Users.Add(user);
            call.Changed = true;
            return new RegisterResponse { UserID = user.UserID, DeviceToken = user.DeviceToken, LinkToken = user.LinkToken, SessionToken = call.State.NewSession(user) };
        }

        /// <summary>
        /// The invite code of the user of that number: the number times a prime to 36, modulo
        /// 36^length, in that many letters and digits; one to one for the numbers below 36^length.
        /// </summary>
        public static string InviteCode(long number, uint length)
        {
            const string digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            var value = number * 1234567891 % (long)Math.Pow(digits.Length, length);
            var code = new char[length];
            for (var i = code.Length - 1; i >= 0; i--)
            {
                code[i] = digits[(int)(value % digits.Length)];
                value /= digits.Length;
            }
            return new string(code);
        }

        /// <summary>
        /// One credential: a social account, else a link token, else the device token. An unknown
        /// one is 601 (604 for a social account), which makes the client register anew.
        /// </summary>
        private static IMessage Authenticate(Call call, AuthRequest request)
        {
            User user;
            if (request.Social != null)
            {
                user = call.State.FindBySocial(request.Social.SocialType, request.Social.SocialToken);
                if (user == null)
                {
                    throw new ApiError(SocialUserNotFound);
                }
            }
            else if (request.Link != null)
            {
                user = call.State.FindByLink(request.Link.LinkToken);
            }
            else
            {
                user = call.State.FindByDevice(request.Device == null ? null : request.Device.DeviceToken);
            }
            if (user == null)
            {
                throw new ApiError(UserNotFound);
            }

            var isNewDevice = user.DeviceID != request.DeviceID;
            user.DeviceID = request.DeviceID;
            user.Base.Stats.LoginUnixTime = (uint)call.Now;
            call.Changed = true;
            return new AuthResponse
            {
                UserID = user.UserID,
                SessionToken = call.State.NewSession(user),
                DeviceToken = user.DeviceToken,
                LinkToken = user.LinkToken,
                IsNewDevice = isNewDevice,
            };
        }

        /// <summary>
        /// Links a social account to the caller and gives the link token other devices log in
        /// with; an account linked to someone else is refused.
        /// </summary>
        private static IMessage LinkSocial(Call call, LinkSocialRequest request)
        {
            var owner = call.State.FindBySocial(request.SocialType, request.SocialToken);
            if (string.IsNullOrEmpty(request.SocialType) || (owner != null && owner != call.User))
            {
                throw new ApiError(400);
            }
            call.User.Socials[request.SocialType] = request.SocialToken;
            if (string.IsNullOrEmpty(call.User.LinkToken))
            {
                call.User.LinkToken = State.NewToken();
            }
            call.Changed = true;
            return new LinkSocialResponse { LinkToken = call.User.LinkToken };
        }
    }

    public static class ProfilesApi
    {
        /// <summary>
        /// Ads watches started and not yet ended, by transaction id.
        /// </summary>
        private static readonly HashSet<string> watching = new HashSet<string>();

        public static void Register(Server server)
        {
            server.Rpc<BraroVo.GetProfileRequest>("/profiles/GetProfile", true, (call, request) =>
            {
                var response = new BraroVo.GetProfileResponse();
                var profileType = (uint)BelvaTro.ProfileType.GizmoShared;
                response.Profiles.Add(profileType, new BraroVo.GetProfileResponse.Types.Entry
                {
                    ProfileID = profileType,
                    Version = call.User.SharedVersion,
                    Payload = call.User.Shared.ToByteString(),
                });
                return response;
            });
            server.Rpc<ChangeNameRequest>("/profiles/ChangeName", true, (call, request) =>
            {
                if (string.IsNullOrWhiteSpace(request.Name))
                {
                    throw new ApiError(400);
                }
                call.User.Shared.Settings.NameData.Name = request.Name.Trim();
                return new ChangeNameResponse { PDataDiff = Profiles.ChangeShared(call, call.User, push: false) };
            });
            server.Rpc<ChangeLanguageRequest>("/profiles/ChangeLanguage", true, (call, request) =>
            {
                call.User.Lang = request.Lang;
                return new ChangeLanguageResponse { PDataDiff = Profiles.ChangeShared(call, call.User, push: false) };
            });
            server.Rpc<ChangeRegionRequest>("/profiles/ChangeRegion", true, (call, request) =>
            {
                call.User.Region = request.Region;
                return new ChangeRegionResponse { PDataDiff = Profiles.ChangeShared(call, call.User, push: false) };
            });
            server.Rpc<SetRatingRequest>("/profiles/SetRating", true, (call, request) =>
            {
                call.User.StoreRating = request.Rating;
                return new SetRatingResponse { PDataDiff = Profiles.ChangeShared(call, call.User, push: false) };
            });
            server.Rpc<GetUsersSettingsRequest>("/profiles/GetUsersSettings", true, (call, request) =>
            {
                var response = new GetUsersSettingsResponse();
                foreach (var user in request.Users.Select(u => call.State.Find(u.UserID)).Where(u => u != null))
                {
                    response.UserSettings.Add(new GetUsersSettingsResponse.Types.Entry
                    {
                        UserID = user.UserID,
                        Name = user.Name,
                        Lang = user.Lang,
                        Region = user.Region,
                        ExtendedInfo = Profiles.ExtendedInfo(user).ToByteString(),
                    });
                }
                return response;
            });
            server.Rpc<WipeProfileRequest>("/profiles/CheatWipeProfile", true, (call, request) =>
            {
                var user = call.User;
                user.Shared = Profiles.NewShared(user.UserID);
                user.Base = Profiles.NewBase(call.Balance, user.Base.Invites.InviteCode, call.Now);
                CfglApi.Refresh(call, user.Base);
                Profiles.ChangeShared(call, user);
                Profiles.ChangeBase(call, user, Profiles.AllFields());
                return new WipeProfileResponse();
            });
            server.Rpc<OnWatchingStartedRequest>("/ads/OnWatchingStarted", true, (call, request) =>
            {
                watching.Add(call.User.UserID + "/" + request.TransactionID);
                return new OnWatchingStartedResponse();
            });
            server.Rpc<OnWatchingEndedRequest>("/ads/OnWatchingEnded", true, (call, request) =>
            {
                if (!watching.Remove(call.User.UserID + "/" + request.TransactionID))
                {
                    throw new ApiError(400);
                }
                return new OnWatchingEndedResponse();
            });
            server.Rpc<GetFullConfigRequest>("/config/GetFullConfig", true, (call, request) =>
            {
                var response = new GetFullConfigResponse();
                response.Configs.Add(call.Balance.Changed(request.Crcs));
                return response;
            });
        }
    }
}
