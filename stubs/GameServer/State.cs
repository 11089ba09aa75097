// Game server stand-in: the server's state (users with their tokens and profiles, friends,
// notifications, topics), kept in memory and in state.json under the server's data folder, so
// that a second start finds its users. Session tokens live in memory only: after a restart the
// client's 403 makes it authenticate again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Google.Protobuf;
using TelteVio;

namespace GameServer
{
    public class Note
    {
        public string ID;
        public int Code;
    }

    public class User
    {
        public string UserID;
        public string DeviceID;
        public string DeviceToken;
        public string LinkToken;
        public string Region;
        public string Lang;
        public string PushToken;
        public uint StoreRating;
        /// <summary>
        /// Social network type to the token linked to this user.
        /// </summary>
        public Dictionary<string, string> Socials = new Dictionary<string, string>();
        /// <summary>
        /// Other users by id, with the MSFriends.FriendState this user sees them in.
        /// </summary>
        public Dictionary<string, int> Friends = new Dictionary<string, int>();
        public List<Note> Notes = new List<Note>();
        public ulong SharedVersion;
        public ulong BaseVersion;
        public string SharedData;
        public string BaseData;

        [JsonIgnore] public PDataShared Shared;
        [JsonIgnore] public PDataGameBase Base;

        [JsonIgnore] public string Name { get { return Shared.Settings.NameData.Name; } }
    }

    public class Topic
    {
        public string TopicID;
        public string Name;
        public string GroupID;
        public int Type;
        public List<string> Members = new List<string>();
        /// <summary>
        /// TalreNia.TopicMessage, as base64 protobuf, oldest first.
        /// </summary>
        public List<string> Messages = new List<string>();
    }

    public class State
    {
        private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { IncludeFields = true, WriteIndented = true };

        public long LastId;
        public List<User> Users = new List<User>();
        public List<Topic> Topics = new List<Topic>();

        private readonly Dictionary<string, User> sessions = new Dictionary<string, User>();
        private string file;
        private Func<string, bool> online;

        public static State Load(string folder, Func<string, bool> isOnline)
        {
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "state.json");
            var state = File.Exists(file) ? JsonSerializer.Deserialize<State>(File.ReadAllText(file), Options) : new State();
            state.file = file;
            state.online = isOnline;
            foreach (var user in state.Users)
            {
                user.Shared = PDataShared.Parser.ParseFrom(Convert.FromBase64String(user.SharedData));
                user.Base = PDataGameBase.Parser.ParseFrom(Convert.FromBase64String(user.BaseData));
            }
            return state;
        }

        public void Save()
        {
            foreach (var user in Users)
            {
                user.SharedData = user.Shared.ToByteString().ToBase64();
                user.BaseData = user.Base.ToByteString().ToBase64();
            }
            File.WriteAllText(file + ".tmp", JsonSerializer.Serialize(this, Options));
            File.Move(file + ".tmp", file, true);
        }

        public bool IsOnline(string userId)
        {
            return online(userId);
        }

        public string NewId(string prefix)
        {
            LastId++;
            return prefix + LastId;
        }

        public static string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }

        public string NewSession(User user)
        {
            var token = NewToken();
            sessions[token] = user;
            return token;
        }

        public User FindBySession(string token)
        {
            User user;
            return token != null && sessions.TryGetValue(token, out user) ? user : null;
        }

        public User Find(string userId)
        {
            return Users.FirstOrDefault(u => u.UserID == userId);
        }

        public User FindByDevice(string deviceToken)
        {
            return string.IsNullOrEmpty(deviceToken) ? null : Users.FirstOrDefault(u => u.DeviceToken == deviceToken);
        }

        public User FindByLink(string linkToken)
        {
            return string.IsNullOrEmpty(linkToken) ? null : Users.FirstOrDefault(u => u.LinkToken == linkToken);
        }

        public User FindBySocial(string socialType, string socialToken)
        {
            return Users.FirstOrDefault(u => u.Socials.ContainsKey(socialType) && u.Socials[socialType] == socialToken);
        }
    }
}
