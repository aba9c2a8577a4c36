/*
 * Reads odds from the grid's Odds column, checks each one and the total, and then drives ArbCalc:
 * GeneralCalcOne, then the chosen stake method, then GeneralCalcTwo. The stakes it reads back are
 * written into the grid rows they came from, and the figures go into the labels. Any bad input
 * stops the click with a red message before ArbCalc is created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Test_Internet
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Index 0 is "Equal", the same method the switch below falls back to.
            cboMethod.SelectedIndex = 0;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Clears the labels first, so a click that fails shows no figures left over from an
            // earlier click.
            lblMessage.Text = lblOverRound.Text = lblTotalBet.Text = lblProfit.Text = lblReturn.Text = "";
            List<ArbInfo> arbInfos = new List<ArbInfo>();

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;
                // The stake is cleared before the odds are checked, so a failing row and every row
                // above it show no stale stake.
                row.Cells[colStake.Index].Value = null;
                string odds = Convert.ToString(row.Cells[colOdds.Index].Value).Trim();
                // A blank row gets no stake. With "-200", blank, "+300" the stakes read "72.73",
                // "", "27.27".
                if (odds == "") continue;

                if (!Utility.CheckOddsAreValid(odds))
                {
                    // row.Index is zero-based, so one is added for the user.
                    lblMessage.Text = "The odds in row " + (row.Index + 1) + " are not valid.";
                    return;
                }

                // rowNo is kept because skipped blank rows make the arbInfo index differ from the
                // grid row index.
                arbInfos.Add(new ArbInfo { odds = Utility.GetDecimalValueOdds(odds), rowNo = row.Index, colNo = colOdds.Index });
            }

            decimal totalWallet;
            if (!decimal.TryParse(txtTotal.Text, out totalWallet))
            {
                lblMessage.Text = "The total to stake is not a number.";
                return;
            }

            ArbCalc arbCalc = new ArbCalc { totalWallet = totalWallet, arbInfo = arbInfos.ToArray() };
            arbCalc.GeneralCalcOne();

            // Index 0 and any other value fall to Equal.
            switch (cboMethod.SelectedIndex)
            {
                case 1: arbCalc.WorkOutRounded(); break;
                case 2: arbCalc.WorkOutFavourite(); break;
                case 3: arbCalc.WorkOutOutsider(); break;
                default: arbCalc.WorkOutEqual(); break;
            }

            arbCalc.GeneralCalcTwo();

            foreach (var item in arbCalc.arbInfo)
            {
                dataGridView1.Rows[item.rowNo].Cells[colStake.Index].Value = item.strBetSize;
            }

            // "#0.00" always gives two decimals, so 5 shows as "5.00".
            lblOverRound.Text = "Overround: " + arbCalc.strOverRound + " %";
            lblTotalBet.Text = "Total bet: " + arbCalc.totalAmountBet.ToString("#0.00");
            lblProfit.Text = "Profit: " + arbCalc.profit.ToString("#0.00");
            lblReturn.Text = "Return: " + arbCalc.cashRoi.ToString("#0.00") + " %";
        }
    }
}
