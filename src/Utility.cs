/*
 * Validates odds typed as text, in plain decimal or fractional form, and converts them to decimal
 * odds. CheckOddsAreValid decides whether a string can be used, and GetDecimalValueOdds turns it
 * into a decimal. Both parse with the current culture's number format, but they check the
 * backslash and slash separators in opposite order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace Test_Internet
{
    static class Utility
    {
        /// <summary>
        /// Accepts a plain decimal, or two decimals separated by one backslash or slash, such as
        /// "5/2", the second not 0. Null is rejected. The catch covers a separator with nothing
        /// after it.
        /// </summary>
        public static bool CheckOddsAreValid(string odds)
        {
            decimal decOdds;
            // Any plain number passes, including zero and negatives, which GetDecimalValueOdds
            // handles in its later branches.
            if (decimal.TryParse(odds, out decOdds))
            {
                 return true;
            }
            else
            {
                if (odds == null) return false;

                if (odds.Contains("\\"))
                {
                    try
                    {
                        string[] splitOdds = odds.Split('\\');
                        // The second parse overwrites decOdds, so the non-zero test applies to the
                        // divisor; parts after the second are ignored, so 1\2\3 passes.
                        if (decimal.TryParse(splitOdds[0], out decOdds) && decimal.TryParse(splitOdds[1], out decOdds) && decOdds != 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
                else if (odds.Contains("/"))
                {
                    try
                    {
                        // Same rules as the backslash branch; a string holding both separators is
                        // split on the backslash above, not here.
                        string[] splitOdds = odds.Split('/');
                        if (decimal.TryParse(splitOdds[0], out decOdds) && decimal.TryParse(splitOdds[1], out decOdds) && decOdds != 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        public static decimal GetDecimalValueOdds(string odds)
        {
            decimal myVal;

            // Plain values from 1 up to just under 100 are taken as decimal odds already.
            if (decimal.TryParse(odds, out myVal) && myVal >= 1 && myVal < 100)
            {
                return myVal;
            }

            // A null string fails the TryParse above and then throws here on Contains.
            if (odds.Contains("/"))
            {
                string[] split = odds.Split('/');
                decimal div1, div2;
                decimal.TryParse(split[0], out div1);
                decimal.TryParse(split[1], out div2);
                // Fractional to decimal: 5/2 gives 2.5 + 1 = 3.5. A part that does not parse reads
                // as 0, and a 0 divisor, which CheckOddsAreValid rejects, throws.
                return ((div1 / div2) + 1);
            }
            else if (odds.Contains("\\"))
            {
                string[] split = odds.Split('\\');
                decimal div1, div2;
                decimal.TryParse(split[0], out div1);
                decimal.TryParse(split[1], out div2);
                return ((div1 / div2) + 1);
            }
            else if (decimal.TryParse(odds, out myVal) && myVal < 0)
            {
                // Negative numbers: -200 gives 100 / 200 + 1 = 1.5.
                return (100 / -myVal) + 1;
            }
            else
            {
                decimal.TryParse(odds, out myVal);
                // Remaining numbers, such as 150, give 150 / 100 + 1 = 2.5, and 0.5 gives 1.005;
                // text that does not parse reads as 0 and returns 1.
                return (myVal / 100) + 1;
            }
        }

    }
}
