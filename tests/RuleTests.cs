/*
 * Calls Utility's odds parsing and ArbCalc's rounding and stake methods directly, without the
 * form.
 */
using Xunit;

namespace Test_Internet.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Decimal odds, fractions written with / or \, and signed or unsigned moneyline are
        /// accepted. A zero denominator is rejected, and null gives false.
        /// </summary>
        [Theory]
        [InlineData("2.1", true)]
        [InlineData("5/2", true)]
        [InlineData("5\\2", true)]
        [InlineData("-200", true)]
        [InlineData("5/", false)]
        [InlineData("5\\x", false)]
        [InlineData("5\\0", false)]
        [InlineData("x", false)]
        [InlineData(null, false)]
        public void CheckOddsAreValidTakesTheThreeForms(string odds, bool valid)
        {
            Assert.Equal(valid, Utility.CheckOddsAreValid(odds));
        }

        /// <summary>
        /// A fraction a/b becomes 1 + a/b, so 5/2 gives 3.5. +150 gives 1 + 150/100 = 2.5, and
        /// "150" without a sign gives the same. -200 gives 1 + 100/200 = 1.5.
        /// </summary>
        [Theory]
        [InlineData("2.1", 2.1)]
        [InlineData("5/2", 3.5)]
        [InlineData("5\\2", 3.5)]
        [InlineData("+150", 2.5)]
        [InlineData("150", 2.5)]
        [InlineData("-200", 1.5)]
        public void GetDecimalValueOddsTurnsEachFormIntoDecimal(string odds, double expected)
        {
            Assert.Equal((decimal)expected, Utility.GetDecimalValueOdds(odds));
        }

        /// <summary>
        /// 25/10 = 2.5 rounds down to 2, giving 20. 35/10 = 3.5 rounds up to 4, giving 40. 12.6/5 =
        /// 2.52 rounds to 3, giving 15.
        /// </summary>
        [Theory]
        [InlineData(26, 10, 30)]
        [InlineData(25, 10, 20)]
        [InlineData(35, 10, 40)]
        [InlineData(12.6, 5, 15)]
        public void RoundToNearestRoundsHalvesToEven(double amount, int roundValue, int expected)
        {
            Assert.Equal(expected, new ArbCalc().RoundToNearest((decimal)amount, roundValue));
        }

        [Fact]
        public void FavouriteAndOutsiderProfitIsNotAddedToAnEarlierOne()
        {
            var arbCalc = new ArbCalc { totalWallet = 100, arbInfo = new[] { new ArbInfo { odds = 1.5m }, new ArbInfo { odds = 4 } } };
            arbCalc.GeneralCalcOne();
            // Equal sets a profit first, so Favourite's 12.5 (75 at 1.5 returns 112.5) shows it is
            // not added to that profit. Outsider's 33.33 comes from 33.33 at 4 returning 133.33.
            arbCalc.WorkOutEqual();
            arbCalc.WorkOutFavourite();
            Assert.Equal(12.5m, arbCalc.profit);
            arbCalc.WorkOutOutsider();
            Assert.Equal(33.33m, decimal.Round(arbCalc.profit, 2));
        }

        /// <summary>
        /// 35 at 1.5 returns 52.5 and 15 at 4 returns 60, both over 50. 54 at 1.9 returns 102.6 and
        /// 46 at 2.2 returns 101.2, both over 100.
        /// </summary>
        [Theory]
        // Nearest 10 gives 40 and 10, and 10 at 4.0 loses; nearest 5 pays.
        [InlineData(1.5, 4, 50, 35, 15)]
        // Nearest 10 gives 50 and 50, nearest 5 gives 55 and 45, and both lose; nearest 1 pays.
        [InlineData(1.9, 2.2, 100, 54, 46)]
        public void RoundedFallsBackFromTenToFiveToOne(double odds1, double odds2, int total, int stake1, int stake2)
        {
            var arbCalc = new ArbCalc
            {
                totalWallet = total,
                arbInfo = new[] { new ArbInfo { odds = (decimal)odds1 }, new ArbInfo { odds = (decimal)odds2 } }
            };
            arbCalc.GeneralCalcOne();
            arbCalc.WorkOutRounded();
            // Checks the numeric betSize, not the display string.
            Assert.Equal(new decimal[] { stake1, stake2 }, new[] { arbCalc.arbInfo[0].betSize, arbCalc.arbInfo[1].betSize });
        }
    }
}
