/*
 * Works out stakes for a set of selections so that the returns cover the total wallet. It reads
 * each ArbInfo's odds and writes its betSize and formatted strBetSize. GeneralCalcOne must run
 * before WorkOutEqual or WorkOutRounded, because both scale by the roundRatio it sets. The WorkOut
 * methods then fill in stakes and profit from totalWallet, and GeneralCalcTwo afterwards sums the
 * stakes into totalAmountBet and turns profit into cashRoi. All state is shared through the public
 * properties and the arbInfo array, which callers fill beforehand.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Test_Internet
{
    class ArbCalc
    {

        public decimal totalWallet { get; set; }
        public decimal overRound { get; set; }
        public string strOverRound { get; set; }
        /// <summary>
        /// Wallet multiplier, 1 / (sum of 1/odds); it keeps its previous value when that sum is
        /// zero.
        /// </summary>
        public decimal roundRatio { get; set; }

        public decimal totalAmountBet { get; set; }
        public decimal cashRoi { get; set; }
        public decimal profit { get; set; }

        /// <summary>
        /// Must be set before any calculation; every method matches stakes to items by their
        /// position in this array.
        /// </summary>
        public ArbInfo[] arbInfo;

        public void GeneralCalcOne()
        {
            decimal inverseOddsTotal = 0;
            totalAmountBet = 0;

            foreach (var item in arbInfo)
            {
                // Odds of 0 throw DivideByZeroException here. For example, two selections at 2.1
                // give 0.4762 + 0.4762 = 0.9524.
                inverseOddsTotal += (1 / item.odds);
            }

            if (inverseOddsTotal == 0)
            {
                // An empty array, or odds whose reciprocals cancel out, gets here; overRound then
                // reads 100 and roundRatio keeps its previous value.
                inverseOddsTotal = 1;
            }
            else
            {
                // A sum of 0.9524 gives 1.05, so stakes scaled by it return 105 for every 100 in
                // the wallet.
                roundRatio = 1 / inverseOddsTotal;
            }

            overRound = inverseOddsTotal * 100;
            strOverRound = overRound.ToString("#0.00");
        }

        public void GeneralCalcTwo()
        {
            totalAmountBet = 0;

            foreach (var item in arbInfo)
            {
                totalAmountBet += item.betSize;
            }

            // When either value is zero, cashRoi keeps its last value and no division by zero
            // happens.
            if (totalWallet != 0 && profit != 0)
            {
                cashRoi = (profit / totalWallet) * 100;
            }
        }

        public void WorkOutEqual()
        {
            foreach (var item in arbInfo)
            {
               // Stake times odds equals totalWallet * roundRatio for every item, so all returns
               // are equal. With a wallet of 100, odds 2.1 and 2.1 and a ratio of 1.05, each stake
               // is 50 and each return is 105.
               item.betSize = (totalWallet / item.odds) * roundRatio;
               item.strBetSize = item.betSize.ToString("#0.00");
               // Overwritten on each pass; because the returns are equal, the last item's value
               // stands, 105 - 100 = 5 in the example above.
               profit = (item.betSize * item.odds) - totalWallet;
            }
        }

        /// <summary>
        /// Changes totalWallet to the sum of the rounded stakes. When it returns false it puts the
        /// entered total back, so a later call scales from that.
        /// </summary>
        private bool AssignBetSizesAndRounding(int rounding)
        {
            int counter;
            int[] roundedValues = new int[arbInfo.Length];
            decimal total = 0;
            decimal enteredWallet = totalWallet;
            // Work out what the new lay amounts will be after rounding
            for (counter = 0; counter < arbInfo.Length; counter++)
            {
                arbInfo[counter].betSize = (totalWallet / arbInfo[counter].odds) * roundRatio;
                roundedValues[counter] = RoundToNearest(arbInfo[counter].betSize, rounding);
                total += roundedValues[counter];
            }
            // Set before the check, because CheckIfCanMakeAProfit compares each rounded return
            // against totalWallet.
            totalWallet = total;

            bool result = false;
            decimal averageReturn;

            if (CheckIfCanMakeAProfit(roundedValues) == true)
            {
                AssignRoundedValues(roundedValues);
                try
                {
                    // Rounded returns differ, so profit uses their mean; an empty array makes
                    // Average throw and ends up in the catch.
                    averageReturn = arbInfo.Average(item => (item.betSize * item.odds));
                    profit = averageReturn - totalWallet;
                    result = true;
                }
                catch
                {
                    result = false;
                }
            }
            else
            {
                totalWallet = enteredWallet;
                return false;
            }

            return result;
        }

        /// <summary>
        /// Tries coarser roundings first. If all three fail, each betSize holds the unrounded stake
        /// from the last attempt, strBetSize keeps its earlier text and totalWallet keeps the
        /// entered value.
        /// </summary>
        public void WorkOutRounded()
        {
            // Try to round to nearest 10
            if (AssignBetSizesAndRounding(10)) { return; }

            // Try to round to nearest 5
            if (AssignBetSizesAndRounding(5)) { return; }

            // Try to round to nearest 1
            if (AssignBetSizesAndRounding(1)) { return; }
        }

        private void AssignRoundedValues(int[] roundedValues)
        {
            int counter;
            int total = 0;

            for (counter = 0; counter < roundedValues.Length; counter++)
            {
                arbInfo[counter].betSize = roundedValues[counter];
                arbInfo[counter].strBetSize = arbInfo[counter].betSize.ToString("#0.00");
                total += roundedValues[counter];
            }

            totalWallet = total;
        }

        private bool CheckIfCanMakeAProfit(int[] betAmounts)
        {
            int counter;
            bool CanMakeProfit = true;

            for (counter = 0; counter < betAmounts.Length; counter++)
            {
                // A return equal to the total passes, so break-even counts as a profit; a single
                // shortfall fails the whole set.
                if ((betAmounts[counter] * arbInfo[counter].odds) - totalWallet < 0)
                {
                    CanMakeProfit = false;
                }
            }

            return CanMakeProfit;
        }

        public int RoundToNearest(decimal amount, int roundValue)
        {
            // Math.Round on a decimal rounds halves to even: 25 rounded to 10 becomes 2.5, which
            // rounds to 2, giving 20, while 35 gives 40.
            return (int)Math.Round(amount / roundValue, 0) * roundValue;
        }

        public void WorkOutFavourite()
        {
            decimal smallestOdds;
            int counter = 0;
            int iFavourite = 0;

            // Because of this start value, odds of 500 or more are never chosen and the first item
            // stays the favourite by default; on a tie the earliest item is kept.
            smallestOdds = 500;

            foreach (var item in arbInfo)
            {
                if (item.odds < smallestOdds)
                {
                    smallestOdds = item.odds;
                    iFavourite = counter;
                }

                counter++;
            }

            decimal total = 0;

            counter = 0;
            foreach (var item in arbInfo)
            {
                if (counter != iFavourite)
                {
                    // Each non-favourite stake returns exactly the wallet, so it breaks even if it
                    // wins.
                    item.betSize = (totalWallet / item.odds);
                    item.strBetSize = item.betSize.ToString("#0.00");
                    total += item.betSize;
                }

                counter++;
            }

            if (arbInfo.Length > 0)
            {
                // The favourite takes the rest. With a wallet of 100 and odds 1.5 and 4, the 4
                // gets 25 and the favourite 75, which returns 112.5 for a profit of 12.5.
                arbInfo[iFavourite].betSize = totalWallet - total;
                arbInfo[iFavourite].strBetSize = arbInfo[iFavourite].betSize.ToString("#0.00");
                profit = (arbInfo[iFavourite].betSize * arbInfo[iFavourite].odds) - totalWallet;
            }
        }

        public void WorkOutOutsider()
        {
            decimal highestOdds;
            int counter = 0;
            int iOutsider = 0;

            // With a start of 0, odds at or below 0 are never chosen and index 0 is the default;
            // on a tie the earliest item is kept.
            highestOdds = 0;

            foreach (var item in arbInfo)
            {
                if (item.odds > highestOdds)
                {
                    highestOdds = item.odds;
                    iOutsider = counter;
                }

                counter++;
            }

            decimal total = 0;

            counter = 0;
            foreach (var item in arbInfo)
            {
                if (counter != iOutsider)
                {
                    item.betSize = (totalWallet / item.odds);
                    item.strBetSize = item.betSize.ToString("#0.00");
                    total += item.betSize;
                }

                counter++;
            }

            if (arbInfo.Length > 0)
            {
                // Same split as WorkOutFavourite with the roles swapped: odds 1.5 and 4 put 66.67
                // on 1.5 and 33.33 on 4, which returns 133.33 for a profit of 33.33.
                arbInfo[iOutsider].betSize = totalWallet - total;
                arbInfo[iOutsider].strBetSize = arbInfo[iOutsider].betSize.ToString("#0.00");
                profit = (arbInfo[iOutsider].betSize * arbInfo[iOutsider].odds) - totalWallet;
            }
        }

    }
}
