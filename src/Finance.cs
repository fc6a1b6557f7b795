/*
 * A loan payment window. Calculate reads the amount, the yearly percentage rate and the month
 * count, then shows the fixed monthly payment to two decimals. It leaves the label blank when any
 * of the three fails to parse.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace CalcApp
{
	public class Finance : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.TextBox txtAmount;
		private System.Windows.Forms.Label lblRate;
		private System.Windows.Forms.TextBox txtRate;
		private System.Windows.Forms.Label lblMonths;
		private System.Windows.Forms.TextBox txtMonths;
		private System.Windows.Forms.Button btnCalculate;
		private System.Windows.Forms.Label lblPayment;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public Finance()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblAmount = new System.Windows.Forms.Label();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.lblRate = new System.Windows.Forms.Label();
			this.txtRate = new System.Windows.Forms.TextBox();
			this.lblMonths = new System.Windows.Forms.Label();
			this.txtMonths = new System.Windows.Forms.TextBox();
			this.btnCalculate = new System.Windows.Forms.Button();
			this.lblPayment = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblAmount
			// 
			this.lblAmount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.lblAmount.Location = new System.Drawing.Point(8, 12);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(120, 20);
			this.lblAmount.Text = "Loan amount";
			// 
			// txtAmount
			// 
			this.txtAmount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.txtAmount.Location = new System.Drawing.Point(136, 8);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(96, 22);
			this.txtAmount.TabIndex = 0;
			// 
			// lblRate
			// 
			this.lblRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.lblRate.Location = new System.Drawing.Point(8, 44);
			this.lblRate.Name = "lblRate";
			this.lblRate.Size = new System.Drawing.Size(120, 20);
			this.lblRate.Text = "Interest % a year";
			// 
			// txtRate
			// 
			this.txtRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.txtRate.Location = new System.Drawing.Point(136, 40);
			this.txtRate.Name = "txtRate";
			this.txtRate.Size = new System.Drawing.Size(96, 22);
			this.txtRate.TabIndex = 1;
			// 
			// lblMonths
			// 
			this.lblMonths.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.lblMonths.Location = new System.Drawing.Point(8, 76);
			this.lblMonths.Name = "lblMonths";
			this.lblMonths.Size = new System.Drawing.Size(120, 20);
			this.lblMonths.Text = "Months";
			// 
			// txtMonths
			// 
			this.txtMonths.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.txtMonths.Location = new System.Drawing.Point(136, 72);
			this.txtMonths.Name = "txtMonths";
			this.txtMonths.Size = new System.Drawing.Size(96, 22);
			this.txtMonths.TabIndex = 2;
			// 
			// btnCalculate
			// 
			this.btnCalculate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.btnCalculate.Location = new System.Drawing.Point(136, 108);
			this.btnCalculate.Name = "btnCalculate";
			this.btnCalculate.Size = new System.Drawing.Size(96, 26);
			this.btnCalculate.TabIndex = 3;
			this.btnCalculate.Text = "Calculate";
			this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
			// 
			// lblPayment
			// 
			this.lblPayment.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblPayment.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
			this.lblPayment.Location = new System.Drawing.Point(8, 148);
			this.lblPayment.Name = "lblPayment";
			this.lblPayment.Size = new System.Drawing.Size(224, 28);
			this.lblPayment.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Finance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblAmount);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.lblRate);
			this.Controls.Add(this.txtRate);
			this.Controls.Add(this.lblMonths);
			this.Controls.Add(this.txtMonths);
			this.Controls.Add(this.btnCalculate);
			this.Controls.Add(this.lblPayment);
			this.MinimizeBox = false;
			this.Name = "Finance";
			this.Text = "Finance";
			this.ResumeLayout(false);
		}
		#endregion
		private void btnCalculate_Click(object sender, System.EventArgs e)
		{
			double amount, rate, months, payment;
			lblPayment.Text="";
			if(!double.TryParse(txtAmount.Text, out amount) || !double.TryParse(txtRate.Text, out rate) || !double.TryParse(txtMonths.Text, out months))
			{
				return;
			}
			// Yearly percent to a monthly fraction: 12 becomes 12/1200 = 0.01.
			rate=rate/1200;
			// At a zero rate the annuity formula would divide by zero, so the amount is split
			// evenly: 1200 over 12 months gives 100.00.
			if(rate==0)
			{
				payment=amount/months;
			}
			else
			{
				// Annuity payment A·r/(1−(1+r)^−n). For 1000 at 0.01 over 12 months, 1−1.01^−12 ≈
				// 0.11255, giving 88.85.
				payment=amount*rate/(1-Math.Pow(1+rate,-months));
			}
			lblPayment.Text=payment.ToString("0.00");
		}
	}
}
