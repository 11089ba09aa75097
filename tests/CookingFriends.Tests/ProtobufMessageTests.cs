/*
 * Three round-trip tests on the generated protobuf messages. The first two build messages with
 * nested, repeated and map fields, serialize them with ToByteArray and parse them back with the
 * type's Parser. They compare the parsed copy to the original by value, then spot-check single
 * fields after parsing. The third copies the fields listed in a diff, by number, through the
 * message descriptor's reflection accessors. The tests share no state.
 */
using BelvaTro;
using Google.Protobuf;
using Xunit;

namespace CookingFriends.Tests
{
    public class ProtobufMessageTests
    {
        [Fact]
        public void LevelsConfigWithCustomersAndRewardSurvivesTheWire()
        {
            var customer = new ZalvoNix.LevelCustomer { Id = 1, CustomerId = CustomerTypeID.DefaultCustomer, TimeSpawn = 5 };
            // One past the None member, so the repeated field holds a value other than None; the
            // random-recipe rarity below is built the same way.
            customer.Recipes.Add(RecipeTypeID.RecipeNone + 1);
            customer.RandomRecipes.Add(new ZalvoNix.RandomRecipe { RarityTypeId = RarityTypeID.NoRarity + 1 });
            var reward = new ZalvoNix.Reward { Energy = new ZalvoNix.Energy { Count = 2 } };
            reward.Tokens.Add(new ZalvoNix.Token { TokenTypeID = TokenTypeID.Gold, Count = 50 });
            reward.Units.Add(new ZalvoNix.Unit { UnitTypeID = DeviceTypeID.DeviceNone + 1, Count = 1 });
            var level = new ZalvoNix.LevelConfig { Id = 1, Goal = 3, Timer = 90, Reward = reward, GoalTypeID = LevelGoalTypeID.LevelGoalTypeServeCustomers };
            level.Customers.Add(customer);
            var kitchen = new ZalvoNix.KitchenLevelConfig { KitchenID = KitchenTypeID.BurgerKitchen };
            kitchen.Levels.Add(level);
            var config = new ZalvoNix.ConfigLevels();
            config.LevelData.Add(kitchen);

            // Serialize and parse into a fresh instance, so nothing is shared between config and
            // parsed.
            var parsed = ZalvoNix.ConfigLevels.Parser.ParseFrom(config.ToByteArray());

            // Generated messages compare by value across every field, nested messages and repeated
            // entries included, so this one check covers the whole tree; the asserts below read
            // individual fields of the parsed copy.
            Assert.Equal(config, parsed);
            var back = parsed.LevelData[0].Levels[0];
            Assert.Equal(CustomerTypeID.DefaultCustomer, back.Customers[0].CustomerId);
            // The suffix matches the unsigned count so Assert.Equal compares the same type.
            Assert.Equal(50u, back.Reward.Tokens[0].Count);
            Assert.Equal(2, back.Reward.Energy.Count);
        }

        [Fact]
        public void CfglPurchaseRequestAndProfileResponseSurviveTheWire()
        {
            var request = new DradeRix.MakeInGamePurchaseRequest
            {
                LotTypeID = "lot",
                ExtraParams = new DradeRix.MakeInGamePurchaseRequest.Types.ExtraParams
                {
                    ContentType = (uint)InGamePurchaseContentType.Device,
                    ContentTypeID = 4,
                    KitchenTypeID = (uint)KitchenTypeID.BurgerKitchen,
                    ContentPosition = new DradeRix.Position { X = 3, Y = -2 },
                    Rotation = 90
                }
            };
            var response = new DradeRix.GetProfileResponse();
            // Profiles is a map field keyed by profile id, so Profiles[3] below is a key lookup,
            // not an index.
            response.Profiles.Add(3, new DradeRix.GetProfileResponse.Types.Entry { ProfileID = 3, Version = 7, Payload = ByteString.CopyFrom(1, 2, 3) });

            var parsedRequest = DradeRix.MakeInGamePurchaseRequest.Parser.ParseFrom(request.ToByteArray());
            var parsedResponse = DradeRix.GetProfileResponse.Parser.ParseFrom(response.ToByteArray());

            Assert.Equal(request, parsedRequest);
            // A negative coordinate must come back with its sign after the round trip.
            Assert.Equal(-2, parsedRequest.ExtraParams.ContentPosition.Y);
            Assert.Equal(response, parsedResponse);
            // The version is compared as an unsigned 64-bit value.
            Assert.Equal(7ul, parsedResponse.Profiles[3].Version);
        }

        [Fact]
        public void GameBaseDiffFieldsAreCopiedByFieldNumber()
        {
            // A server diff names its changed fields by number; the profile copies each one
            // through the descriptor (field 12 is Recipes, 16 is Quests).
            var pdata = new TelteVio.PDataGameBase { Energy = new TelteVio.Energy() };
            var diff = new TelteVio.PDataGameBase { ChangedFields = new TelteVio.ChangedFields(), Recipes = new TelteVio.RecipesList() };
            diff.Recipes.Recipes.Add(new TelteVio.Recipe { ID = RecipeTypeID.RecipeNone + 2, Count = 4, Level = 1 });
            diff.Quests = new TelteVio.Quests();
            diff.Quests.Slots.Add(new TelteVio.SlotEntity { SlotID = 1, LastUpdate = 1000 });
            diff.ChangedFields.ChangedFields_.Add(new uint[] { 12, 16 });

            foreach (var number in diff.ChangedFields.ChangedFields_)
            {
                // Looks up the field descriptor for the number the diff lists.
                var field = TelteVio.PDataGameBase.Descriptor.FindFieldByNumber((int)number);
                field.Accessor.SetValue(pdata, field.Accessor.GetValue(diff));
            }

            Assert.Equal(4u, pdata.Recipes.Recipes[0].Count);
            Assert.Equal(1u, pdata.Quests.Slots[0].SlotID);
            Assert.NotNull(pdata.Energy);
            // Confirms that number 12 names the Recipes field, tying the numbers in the diff to
            // the fields asserted above.
            Assert.Equal("Recipes", TelteVio.PDataGameBase.Descriptor.FindFieldByNumber(12).Name);
        }
    }
}
