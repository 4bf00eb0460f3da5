using System;
using System.IO;
using TorraVex.Core.Services;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// The rule under the free ride's ad-free time: the reward's time and the reminder are saved as
    /// the other data sets are (through their base type) and load back.
    /// </summary>
    public class FreeRideRulesTests
    {
        [Fact]
        public void TheRewardsTimeAndTheReminderSurviveASave()
        {
            var viewed = new DateTime(2026, 8, 1, 12, 0, 0, DateTimeKind.Utc);
            var stream = new MemoryStream();
            ProtoBuf.Serializer.Serialize<SyncableData>(stream, new RewardedData { ViewedRewardTime = viewed, EnableRemind = true });
            stream.Position = 0;

            var loaded = ProtoBuf.Serializer.Deserialize<RewardedData>(stream);
            Assert.Equal(viewed, loaded.ViewedRewardTime.ToUniversalTime());
            Assert.True(loaded.EnableRemind);
        }
    }
}
