/*
 * Drives Form1 only through its controls. Each test fills the grid, sets the total and the method,
 * clicks Calculate twice, and then reads the Stake column and the labels. The tests cover each
 * stake method, fractional and moneyline odds, a blank row, and each kind of bad input.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Test_Internet.Tests
{
    public class Form1Tests
    {
        // Odds are comma-separated grid rows; an empty one is a row left blank.
        private static Form1 Calculate(string method, string total, string odds)
        {
            var form = new Form1();
            form.Show();
            // Each comma-separated part becomes one row, and an empty part becomes a blank row, so
            // ",," adds three rows.
            foreach (var cell in odds.Split(',')) form.dataGridView1.Rows.Add(cell);
            form.txtTotal.Text = total;
            // The method is chosen by its text, which must match a combo item exactly.
            form.cboMethod.SelectedItem = method;
            // Twice, since a second click must not carry profit over from the first.
            form.btnCalculate.PerformClick();
            form.btnCalculate.PerformClick();
            return form;
        }

        private static string Stakes(Form1 form)
        {
            // Cells[1] is the Stake column, and the new-row placeholder is left out. A null stake
            // joins as "", so two cleared rows give ",".
            return string.Join(",", form.dataGridView1.Rows.Cast<DataGridViewRow>()
                .Where(row => !row.IsNewRow).Select(row => Convert.ToString(row.Cells[1].Value)));
        }

        /// <summary>
        /// In the Equal case with 2.1 and 2.1, the overround is 1/2.1 + 1/2.1 = 95.24 %, and 50 at
        /// 2.1 returns 105, a profit of 5. "1/2" and "3\1" act as 1.5 and 4. Equal stakes give the
        /// same return on each side: 72.73 at 1.5 and 27.27 at 4 both return about 109.09.
        /// </summary>
        [Theory]
        [InlineData("Equal", "2.1,2.1", "50.00,50.00", "Overround: 95.24 %|Total bet: 100.00|Profit: 5.00|Return: 5.00 %")]
        [InlineData("Rounded", "1.5,4", "70.00,30.00", "Overround: 91.67 %|Total bet: 100.00|Profit: 12.50|Return: 12.50 %")]
        [InlineData("Favourite", "1.5,4", "75.00,25.00", "Overround: 91.67 %|Total bet: 100.00|Profit: 12.50|Return: 12.50 %")]
        [InlineData("Outsider", "1.5,4", "66.67,33.33", "Overround: 91.67 %|Total bet: 100.00|Profit: 33.33|Return: 33.33 %")]
        [InlineData("Equal", "1/2,3\\1", "72.73,27.27", "Overround: 91.67 %|Total bet: 100.00|Profit: 9.09|Return: 9.09 %")]
        [InlineData("Equal", "-200,,+300", "72.73,,27.27", "Overround: 91.67 %|Total bet: 100.00|Profit: 9.09|Return: 9.09 %")]
        public void CalculateShowsStakesAndFigures(string method, string odds, string stakes, string figures)
        {
            using (var form = Calculate(method, "100", odds))
            {
                Assert.Equal("", form.lblMessage.Text);
                Assert.Equal(stakes, Stakes(form));
                Assert.Equal(figures, string.Join("|", form.lblOverRound.Text, form.lblTotalBet.Text, form.lblProfit.Text, form.lblReturn.Text));
            }
        }

        /// <summary>
        /// Row 2 holds the bad odds, so its number shows in the message. In the "lots" case the
        /// loop has already cleared both stakes before the total is read.
        /// </summary>
        [Theory]
        [InlineData("100", "2.1,5/x", "The odds in row 2 are not valid.")]
        [InlineData("100", "2.1,1/0", "The odds in row 2 are not valid.")]
        [InlineData("lots", "2.1,2.1", "The total to stake is not a number.")]
        public void MistakesAreToldOnTheFormAndNothingIsCalculated(string total, string odds, string message)
        {
            using (var form = Calculate("Equal", total, odds))
            {
                Assert.Equal(message, form.lblMessage.Text);
                // "," means both rows were left without a stake.
                Assert.Equal(",", Stakes(form));
                Assert.Equal("", form.lblOverRound.Text);
            }
        }
    }
}
