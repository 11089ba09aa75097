// Game server stand-in: what users share. Friends (requests, accepts, removals and blocks, each
// told to the other user as a notification), invite codes, topics (chat rooms: messages are kept
// and listed back, joins and messages pushed to the members online), ratings (every user by
// trophies, in the divisions of Ladder.json), notifications and the geoip call.
using System;
using System.Collections.Generic;
using System.Linq;
using AlleZo;
using BraroVo;
using Google.Protobuf;
using MSFriends;
using MSInvites;
using PelvoLix;
using TalreNia;
using ZalveRel;
using ZalvoNix;
using TopicMessage = TalreNia.TopicMessage;

namespace GameServer
{
    public static class SocialApi
    {
        // ResponseCode.CUSTOM_INVITES_CODE_NOT_FOUND.
        private const int InviteCodeNotFound = 620;
        private const uint TopicMessageLifetime = 7 * 86400;

        public static void Register(Server server)
        {
            server.Rpc<FriendsAddRequest>("/friends/FriendsAdd", true, (call, request) =>
            {
                foreach (var other in Others(call, request.Users.Select(u => u.UserID)))
                {
                    Befriend(call, call.User, other);
                }
                return new FriendsAddResponse();
            });
            server.Rpc<FriendsRemoveRequest>("/friends/FriendsRemove", true, (call, request) =>
            {
                foreach (var other in Others(call, request.Users.Select(u => u.UserID)))
                {
                    Unfriend(call, call.User, other, false);
                }
                return new FriendsRemoveResponse();
            });
            server.Rpc<FriendsBlockRequest>("/friends/FriendsBlock", true, (call, request) =>
            {
                foreach (var other in Others(call, request.Users.Select(u => u.UserID)))
                {
                    Unfriend(call, call.User, other, true);
                }
                return new FriendsBlockResponse();
            });
            server.Rpc<FriendsListRequest>("/friends/FriendsList", true, (call, request) =>
            {
                var response = new FriendsListResponse();
                foreach (var pair in call.User.Friends)
                {
                    var other = call.State.Find(pair.Key);
                    var friend = new Friend { UserID = pair.Key, State = (uint)pair.Value };
                    if (request.InDetails && other != null)
                    {
                        friend.Details = new Friend.Types.ExtraInfo
                        {
                            UserID = other.UserID,
                            Name = other.Name,
                            Lang = other.Lang,
                            Region = other.Region,
                            ExtendedInfo = Profiles.ExtendedInfo(other).ToByteString(),
                        };
                    }
                    response.Friends.Add(friend);
                }
                return response;
            });

            server.Rpc<MSInvites.GetProfileRequest>("/invites/GetProfile", true, (call, request) => new MSInvites.GetProfileResponse
            {
                ProfileEntry = new MSInvites.GetProfileResponse.Types.Entry
                {
                    Profile = new TelteVio.PDataInvites { Version = new TelteVio.Version { Ver = call.User.BaseVersion }, Invites = call.User.Base.Invites }.ToByteString(),
                },
            });
            server.Rpc<ActivateInviteCodeRequest>("/invites/ActivateInviteCode", true, ActivateInviteCode);
            server.Rpc<GetReferralRewardRequest>("/invites/GetReferralReward", true, (call, request) =>
            {
                var invites = call.User.Base.Invites;
                if (string.IsNullOrEmpty(invites.ReferrerID) || invites.ReferrerRewardGotten)
                {
                    throw new ApiError(400);
                }
                RewardReferrer(call, call.User);
                return new GetReferralRewardResponse();
            });

            server.Rpc<NotificationsListRequest>("/notifications/NotificationsList", true, (call, request) =>
            {
                var response = new NotificationsListResponse();
                var limit = request.Limit > 0 ? (int)Math.Min(request.Limit, int.MaxValue) : int.MaxValue;
                response.Notifications.AddRange(call.User.Notes.Skip(Math.Max(0, call.User.Notes.Count - limit)).Select(n => new Notification { Code = n.Code }));
                return response;
            });
            server.Rpc<NotificationsConfirmRequest>("/notifications/NotificationsConfirm", true, (call, request) =>
            {
                call.User.Notes.RemoveAll(n => request.NotificationIDs.Contains(n.ID));
                call.Changed = true;
                return new NotificationsConfirmResponse();
            });
            server.Rpc<SetPushTokenRequest>("/notifications/SetPushToken", true, (call, request) =>
            {
                call.User.PushToken = request.PushToken;
                call.Changed = true;
                return new SetPushTokenResponse();
            });

            server.Rpc<TopicsJoinRequest>("/topics/TopicsJoin", true, TopicsJoin);
            server.Rpc<TopicsListRequest>("/topics/TopicsList", true, (call, request) =>
            {
                var response = new TopicsListResponse();
                foreach (var topic in call.State.Topics.Where(t => t.Members.Contains(call.User.UserID)))
                {
                    var entry = new TopicsListResponse.Types.Entry { TopicID = topic.TopicID, Type = (TopicType)topic.Type, Name = topic.Name, Self = Presence(call.User) };
                    entry.Presences.AddRange(topic.Members.Where(call.State.IsOnline).Select(m => Presence(call.State.Find(m))));
                    response.Topics.Add(entry);
                }
                return response;
            });
            server.Rpc<TopicsLeaveRequest>("/topics/TopicsLeave", true, (call, request) =>
            {
                foreach (var topic in request.Topics.Select(t => FindTopic(call, t.TopicID)))
                {
                    topic.Members.Remove(call.User.UserID);
                    var presence = new TopicPresence { TopicID = topic.TopicID, Leaves = { Presence(call.User) } };
                    PushToMembers(call, topic, EventType.EttopicPresence, presence.ToByteString());
                }
                call.Changed = true;
                return new TopicsLeaveResponse();
            });
            server.Rpc<TopicMessageSendRequest>("/topics/TopicMessageSend", true, MessageSend);
            server.Rpc<TopicMessagesListRequest>("/topics/TopicMessagesList", true, MessagesList);
            server.Rpc<GetPresencesRequest>("/topics/GetPresences", true, (call, request) =>
            {
                var response = new GetPresencesResponse();
                response.Presences.AddRange(request.Users.Select(u => new GetPresencesResponse.Types.Entry
                {
                    UserID = u.UserID,
                    Status = call.State.IsOnline(u.UserID) ? UserStatus.Online : UserStatus.Offline,
                }));
                return response;
            });

            server.Rpc<GetRatingDistributionRequest>("/ratings/GetRatingDistribution", true, (call, request) =>
            {
                var response = new GetRatingDistributionResponse();
                foreach (var division in Ladder(call, request.RatingType).GroupBy(r => r.Division))
                {
                    response.RatingDistribution.Add(new GetRatingDistributionResponse.Types.Entry
                    {
                        Division = division.Key,
                        From = division.Min(r => r.Rating),
                        To = division.Max(r => r.Rating),
                        Count = (ulong)division.Count(),
                    });
                }
                return response;
            });
            server.Rpc<GetRecordsRequest>("/ratings/GetRatingRecords", true, (call, request) =>
                Records(Ladder(call, request.RatingType).Skip((int)Math.Min(request.SkipRecords, int.MaxValue)), request.Limit));
            server.Rpc<GetRecordsForDivisionRequest>("/ratings/GetRatingRecordsForDivision", true, (call, request) =>
                Records(Ladder(call, request.RatingType).Where(r => r.Division == request.Division), request.Limit));
            server.Rpc<GetRecordsHaystackRequest>("/ratings/GetRatingRecordsHaystack", true, (call, request) =>
            {
                var ladder = Ladder(call, request.RatingType);
                var limit = request.Limit == 0 ? 10 : (int)request.Limit;
                var at = Math.Max(0, ladder.FindIndex(r => r.UserID == request.UserID));
                return Records(ladder.Skip(Math.Max(0, Math.Min(at - limit / 2, ladder.Count - limit))), (uint)limit);
            });
            server.Rpc<GetFriendsRatingRecordsRequest>("/ratings/GetFriendsRatingRecords", true, (call, request) =>
                Records(Ladder(call, request.RatingType).Where(r =>
                {
                    var user = call.State.Find(r.UserID);
                    return user == call.User || (user.Socials.ContainsKey(request.SocialType) && request.SocialIDs.Contains(user.Socials[request.SocialType]));
                }), 0));

            server.Rpc<MSGeoip.GetGeoDataByIPRequest>("/geoip/GetGeoDataByIP", false, (call, request) => new MSGeoip.GetGeoDataByIPResponse());
        }

        private static IEnumerable<User> Others(Call call, IEnumerable<string> userIds)
        {
            var others = userIds.Select(call.State.Find).ToList();
            if (others.Any(u => u == null || u == call.User))
            {
                throw new ApiError(400);
            }
            call.Changed = true;
            return others;
        }

        private static int StateOf(User user, User other)
        {
            int state;
            return user.Friends.TryGetValue(other.UserID, out state) ? state : -1;
        }

        /// <summary>
        /// A request to someone who asked first is an accept; otherwise it is a request the other
        /// user sees as received (unless they blocked the sender).
        /// </summary>
        private static void Befriend(Call call, User user, User other)
        {
            if (StateOf(user, other) == (int)FriendState.Invite)
            {
                user.Friends[other.UserID] = (int)FriendState.Friend;
                other.Friends[user.UserID] = (int)FriendState.Friend;
                Notify(call, other, ChangeStates.CONFIRMFRIENDSHIP);
                return;
            }
            if (StateOf(user, other) == (int)FriendState.Friend)
            {
                return;
            }
            user.Friends[other.UserID] = (int)FriendState.Invited;
            if (StateOf(other, user) != (int)FriendState.Blocked)
            {
                other.Friends[user.UserID] = (int)FriendState.Invite;
                Notify(call, other, ChangeStates.APPLYFRIENDSHIP);
            }
        }

        private static void Unfriend(Call call, User user, User other, bool block)
        {
            if (block)
            {
                user.Friends[other.UserID] = (int)FriendState.Blocked;
            }
            else
            {
                user.Friends.Remove(other.UserID);
            }
            if (StateOf(other, user) >= 0 && StateOf(other, user) != (int)FriendState.Blocked)
            {
                other.Friends.Remove(user.UserID);
                Notify(call, other, ChangeStates.REMOVEFRIENDSHIP);
            }
        }

        /// <summary>
        /// Keeps a notification for the user and pushes it on their socket.
        /// </summary>
        private static void Notify(Call call, User user, ChangeStates code)
        {
            user.Notes.Add(new Note { ID = call.State.NewId("n"), Code = (int)code });
            var list = new NotificationsListResponse { Notifications = { new Notification { Code = (int)code } } };
            call.Push(user.UserID, EventType.Etnotifications, list.ToByteString());
            call.Changed = true;
        }

        /// <summary>
        /// An invite code names its owner: the caller becomes their referral (and friend, when
        /// asked), and the owner gets the referral reward; both invite profiles change.
        /// </summary>
        private static IMessage ActivateInviteCode(Call call, ActivateInviteCodeRequest request)
        {
            var owner = call.State.Users.FirstOrDefault(u => u.Base.Invites.InviteCode == request.InviteCode);
            if (string.IsNullOrEmpty(request.InviteCode) || owner == null)
            {
                throw new ApiError(InviteCodeNotFound);
            }
            if (owner == call.User || !string.IsNullOrEmpty(call.User.Base.Invites.ReferrerID))
            {
                throw new ApiError(400);
            }
            call.User.Base.Invites.ReferrerID = owner.UserID;
            owner.Base.Invites.InviteCodeActivationsCount++;
            if (request.NeedFriendAdd && StateOf(call.User, owner) != (int)FriendState.Friend)
            {
                call.User.Friends[owner.UserID] = (int)FriendState.Friend;
                owner.Friends[call.User.UserID] = (int)FriendState.Friend;
                Notify(call, owner, ChangeStates.CONFIRMFRIENDSHIP);
            }
            RewardReferrer(call, call.User);
            return new ActivateInviteCodeResponse();
        }

        /// <summary>
        /// The balance's referral reward goes into the referrer's profile, once for each referral;
        /// neither response carries a diff, so both changes go out on the sockets.
        /// </summary>
        private static void RewardReferrer(Call call, User referral)
        {
            var referrer = call.State.Find(referral.Base.Invites.ReferrerID);
            referral.Base.Invites.ReferrerRewardGotten = true;
            var fields = Profiles.Grant(referrer.Base, call.Balance.ReferralReward, referrer.Base.Kitchens.ActiveKitchenID);
            fields.Add(Profiles.FieldInvites);
            Profiles.ChangeBase(call, referral, new[] { Profiles.FieldInvites });
            Profiles.ChangeBase(call, referrer, fields);
        }

        private static UserPresence Presence(User user)
        {
            return new UserPresence { UserID = user.UserID, Name = user.Name };
        }

        private static Topic FindTopic(Call call, string topicId)
        {
            var topic = call.State.Topics.FirstOrDefault(t => t.TopicID == topicId);
            if (topic == null || !topic.Members.Contains(call.User.UserID))
            {
                throw new ApiError(400);
            }
            return topic;
        }

        private static void PushToMembers(Call call, Topic topic, EventType type, ByteString payload)
        {
            foreach (var member in topic.Members.Where(m => m != call.User.UserID))
            {
                call.Push(member, type, payload);
            }
        }

        /// <summary>
        /// A direct topic is shared by two users, a room by its name, a group topic by the group.
        /// </summary>
        private static IMessage TopicsJoin(Call call, TopicsJoinRequest request)
        {
            var response = new TopicsJoinResponse();
            foreach (var entry in request.Topics)
            {
                string topicId;
                var members = new List<string> { call.User.UserID };
                switch (entry.Type)
                {
                    case TopicType.Ttdirect:
                        var other = call.State.Find(entry.UserID);
                        if (other == null || other == call.User)
                        {
                            throw new ApiError(400);
                        }
                        members.Add(other.UserID);
                        topicId = "direct/" + string.Join("/", members.OrderBy(m => m, StringComparer.Ordinal));
                        break;
                    case TopicType.Ttroom:
                        topicId = "room/" + entry.Name;
                        break;
                    default:
                        topicId = "group/" + entry.GroupID;
                        break;
                }
                var topic = call.State.Topics.FirstOrDefault(t => t.TopicID == topicId);
                if (topic == null)
                {
                    topic = new Topic { TopicID = topicId, Name = entry.Name, GroupID = entry.GroupID, Type = (int)entry.Type };
                    call.State.Topics.Add(topic);
                }
                foreach (var member in members.Where(m => !topic.Members.Contains(m)))
                {
                    topic.Members.Add(member);
                }
                var presence = new TopicPresence { TopicID = topicId, Joins = { Presence(call.User) } };
                PushToMembers(call, topic, EventType.EttopicPresence, presence.ToByteString());
                response.Topics.Add(new TopicsJoinResponse.Types.Entry { TopicID = topicId });
            }
            call.Changed = true;
            return response;
        }

        private static IMessage MessageSend(Call call, TopicMessageSendRequest request)
        {
            var topic = FindTopic(call, request.TopicID);
            var message = new TopicMessage
            {
                TopicID = topic.TopicID,
                UserID = call.User.UserID,
                MessageID = call.State.NewId("m"),
                CreatedAt = call.Now,
                ExpiresAt = call.Now + TopicMessageLifetime,
                Name = call.User.Name,
                Type = request.Type,
                Data = request.Data,
            };
            topic.Messages.Add(message.ToByteString().ToBase64());
            PushToMembers(call, topic, EventType.EttopicMessage, message.ToByteString());
            call.Changed = true;
            return new TopicMessageSendResponse { MessageID = message.MessageID };
        }

        /// <summary>
        /// The topic's messages after the cursor (Forward) or before it, oldest first; the answer's
        /// cursor is the last message given.
        /// </summary>
        private static IMessage MessagesList(Call call, TopicMessagesListRequest request)
        {
            var topic = FindTopic(call, request.TopicID);
            var messages = topic.Messages.Select(m => TopicMessage.Parser.ParseFrom(ByteString.FromBase64(m))).Where(m => m.ExpiresAt > call.Now).ToList();
            var at = messages.FindIndex(m => m.MessageID == request.Cursor);
            var limit = request.Limit > 0 ? (int)Math.Min(request.Limit, int.MaxValue) : messages.Count;
            IEnumerable<TopicMessage> page;
            if (at < 0)
            {
                page = messages.Skip(Math.Max(0, messages.Count - limit));
            }
            else if (request.Forward)
            {
                page = messages.Skip(at + 1).Take(limit);
            }
            else
            {
                page = messages.Take(at).Skip(Math.Max(0, at - limit));
            }
            var response = new TopicMessagesListResponse();
            response.Messages.AddRange(page);
            response.Cursor = response.Messages.Count > 0 ? response.Messages.Last().MessageID : request.Cursor;
            return response;
        }

        /// <summary>
        /// Every user by trophies, highest first, with the division the Ladder's percents give
        /// their place.
        /// </summary>
        private static List<GetRecordsResponse.Types.Entry> Ladder(Call call, uint ratingType)
        {
            if (ratingType != (uint)RatingType.TrophiesRating)
            {
                throw new ApiError(400);
            }
            var divisions = call.Balance.Get<ConfigLadderDivisions>(ConfigDataID.Ladder).LadderEntries.OrderBy(d => d.Division).ToList();
            var users = call.State.Users.OrderByDescending(Profiles.Trophies).ThenBy(u => u.UserID, StringComparer.Ordinal).ToList();
            var records = new List<GetRecordsResponse.Types.Entry>();
            for (var place = 0; place < users.Count; place++)
            {
                uint division = 1;
                var share = 0u;
                foreach (var entry in divisions)
                {
                    division = entry.Division;
                    share += entry.Percents;
                    if (place < Math.Ceiling(users.Count * share / 100.0))
                    {
                        break;
                    }
                }
                var user = users[place];
                var rating = Profiles.Trophies(user);
                records.Add(new GetRecordsResponse.Types.Entry
                {
                    UserID = user.UserID,
                    Rating = rating,
                    Name = user.Name,
                    Division = division,
                    Region = user.Region,
                    Lang = user.Lang,
                    PrevRating = rating,
                    PrevDivision = division,
                });
            }
            return records;
        }

        private static GetRecordsResponse Records(IEnumerable<GetRecordsResponse.Types.Entry> records, uint limit)
        {
            var response = new GetRecordsResponse();
            response.RatingRecordItems.AddRange(limit == 0 ? records : records.Take((int)limit));
            return response;
        }
    }
}
