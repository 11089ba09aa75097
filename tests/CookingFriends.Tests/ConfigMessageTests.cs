using Google.Protobuf;
using Xunit;
using ZalvoNix;

namespace CookingFriends.Tests
{
    public class ConfigMessageTests
    {
        [Fact]
        public void MatchTypesConfigSurvivesTheWireFieldByField()
        {
            var duel = new MatchType { PlayersCount = 2, KickPeriod = 30, BotsCount = 1, Description = "duel", DevelopMode = true };
            duel.OnKickSwitchToMatchTypes.Add(new uint[] { 3, 5 });
            var config = new ConfigMatchTypes();
            config.MatchTypes.Add(2, duel);
            config.MatchTypes.Add(7, new MatchType { PlayersCount = 4 });

            var parsed = ConfigMatchTypes.Parser.ParseFrom(config.ToByteArray());

            Assert.Equal(2, parsed.MatchTypes.Count);
            var back = parsed.MatchTypes[2];
            Assert.Equal(2, back.PlayersCount);
            Assert.Equal(30, back.KickPeriod);
            Assert.Equal(1, back.BotsCount);
            Assert.Equal(new uint[] { 3, 5 }, back.OnKickSwitchToMatchTypes);
            Assert.Equal("duel", back.Description);
            Assert.True(back.DevelopMode);
            Assert.Equal(4, parsed.MatchTypes[7].PlayersCount);
            Assert.Equal("", parsed.MatchTypes[7].Description);
            Assert.Equal(config, parsed);
        }
    }
}
