namespace Test_Internet
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colOdds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.cboMethod = new System.Windows.Forms.ComboBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.lblOverRound = new System.Windows.Forms.Label();
            this.lblTotalBet = new System.Windows.Forms.Label();
            this.lblProfit = new System.Windows.Forms.Label();
            this.lblReturn = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOdds,
            this.colStake});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(360, 150);
            this.dataGridView1.TabIndex = 0;
            // 
            // colOdds
            // 
            this.colOdds.HeaderText = "Odds";
            this.colOdds.Name = "colOdds";
            // 
            // colStake
            // 
            this.colStake.HeaderText = "Stake";
            this.colStake.Name = "colStake";
            this.colStake.ReadOnly = true;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(12, 175);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(75, 13);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "Total to stake:";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(95, 172);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(80, 20);
            this.txtTotal.TabIndex = 2;
            // 
            // cboMethod
            // 
            this.cboMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMethod.Items.AddRange(new object[] {
            "Equal",
            "Rounded",
            "Favourite",
            "Outsider"});
            this.cboMethod.Location = new System.Drawing.Point(185, 172);
            this.cboMethod.Name = "cboMethod";
            this.cboMethod.Size = new System.Drawing.Size(90, 21);
            this.cboMethod.TabIndex = 3;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(285, 170);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(87, 23);
            this.btnCalculate.TabIndex = 4;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // lblOverRound
            // 
            this.lblOverRound.AutoSize = true;
            this.lblOverRound.Location = new System.Drawing.Point(12, 205);
            this.lblOverRound.Name = "lblOverRound";
            this.lblOverRound.Size = new System.Drawing.Size(0, 13);
            this.lblOverRound.TabIndex = 5;
            // 
            // lblTotalBet
            // 
            this.lblTotalBet.AutoSize = true;
            this.lblTotalBet.Location = new System.Drawing.Point(12, 225);
            this.lblTotalBet.Name = "lblTotalBet";
            this.lblTotalBet.Size = new System.Drawing.Size(0, 13);
            this.lblTotalBet.TabIndex = 6;
            // 
            // lblProfit
            // 
            this.lblProfit.AutoSize = true;
            this.lblProfit.Location = new System.Drawing.Point(12, 245);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(0, 13);
            this.lblProfit.TabIndex = 7;
            // 
            // lblReturn
            // 
            this.lblReturn.AutoSize = true;
            this.lblReturn.Location = new System.Drawing.Point(12, 265);
            this.lblReturn.Name = "lblReturn";
            this.lblReturn.Size = new System.Drawing.Size(0, 13);
            this.lblReturn.TabIndex = 8;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(12, 290);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 13);
            this.lblMessage.TabIndex = 9;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 316);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.cboMethod);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.lblOverRound);
            this.Controls.Add(this.lblTotalBet);
            this.Controls.Add(this.lblProfit);
            this.Controls.Add(this.lblReturn);
            this.Controls.Add(this.lblMessage);
            this.Name = "Form1";
            this.Text = "Arbitrage Calculator";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdds;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStake;
        private System.Windows.Forms.Label lblTotal;
        internal System.Windows.Forms.TextBox txtTotal;
        internal System.Windows.Forms.ComboBox cboMethod;
        internal System.Windows.Forms.Button btnCalculate;
        internal System.Windows.Forms.Label lblOverRound;
        internal System.Windows.Forms.Label lblTotalBet;
        internal System.Windows.Forms.Label lblProfit;
        internal System.Windows.Forms.Label lblReturn;
        internal System.Windows.Forms.Label lblMessage;
    }
}
