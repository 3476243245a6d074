using Liberty.ltyClasses;
using Xunit;

namespace Liberty.Tests
{
    public class FrequencyRuleTests
    {
        [Fact]
        public void RxFrequencyFindsItsBandAndDerivesTheTxOffset()
        {
            var rx = new ltyFreq(851012500, ltyFreq.E_FreqChan_t.E_RxFreq);
            Assert.True(rx.IsValid());
            Assert.Equal(ltyFreq.E_FreqBand_t.E_800, rx.GetBandType());
            ltyFreq tx = rx.GetTxFreqFromRx();
            Assert.True(tx.IsValid());
            Assert.Equal(806012500, tx.GetAsIntHz());
        }

        [Fact]
        public void FrequencyOutsideEveryBandIsInvalid()
        {
            Assert.False(new ltyFreq(600000000, ltyFreq.E_FreqChan_t.E_RxFreq).IsValid());
            Assert.False(new ltyFreq("not a number", ltyFreq.E_FreqChan_t.E_TxFreq).IsValid());
        }

        [Fact]
        public void TxAt806MHzCountsAs800Band()
        {
            Assert.Equal(ltyFreq.E_FreqBand_t.E_800, new ltyFreq(806000000, ltyFreq.E_FreqChan_t.E_TxFreq).GetBandType());
        }

        [Fact]
        public void RoundToStepMovesToTheNearestChannelStep()
        {
            var f = new ltyFreq(851013000, ltyFreq.E_FreqChan_t.E_RxFreq);
            f.RoundToStep(6250);
            Assert.Equal(851012500, f.GetAsIntHz());
        }

        [Fact]
        public void GenericFrequencyChecksItsRangeAndParsesDisplayUnits()
        {
            var f = new ltyGenericFreq("Offset", "5000000", 0, 10000000, 12500, 1000000, false, false);
            Assert.True(f.IsValid());
            f.SetFormattedStr("20");
            Assert.False(f.IsValid());
            f.SetFormattedStr("abc");
            Assert.False(f.IsValid());
        }

        [Fact]
        public void TypedFrequenciesAreStoredToTheNearestHertz()
        {
            Assert.Equal(512018750, new ltyFreq("512.01875", ltyFreq.E_FreqChan_t.E_RxFreq).GetAsIntHz());
            var spacing = new ltyGenericFreq("Spacing", "6250", 125, 127875, 125, 1000, false, false);
            spacing.SetFormattedStr("1.001");
            Assert.Equal(1001, spacing.GetAsIntHz());
        }

        [Fact]
        public void RangeIsInclusiveAndIteratesToItsMax()
        {
            var r = new ltyRange<int>(0, 10);
            Assert.True(r.contains(10));
            Assert.False(r.contains(11));
            Assert.Equal(new[] { 0, 4, 8 }, r.toList(x => x + 4));
        }
    }

    public class BlacklistTests
    {
        [Fact]
        public void DownloadBlacklistRefusesOldVersionsAndAllowsNewer()
        {
            Assert.False(ltyBlacklist.IsAllowed(ltyBlacklist.E_Blacklist_Type.Download, "06.1.4"));
            Assert.True(ltyBlacklist.IsAllowed(ltyBlacklist.E_Blacklist_Type.Download, "06.3.0"));
            Assert.True(ltyBlacklist.IsAllowed(ltyBlacklist.E_Blacklist_Type.Open, "01.0"));
        }
    }
}
