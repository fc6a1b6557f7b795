/*
 * An information window with two centred labels: a bold product name above a smaller release line,
 * on a light steel blue 240 by 268 client area with no minimize box. The constructor only runs the
 * layout setup, and Dispose releases the designer container before the base form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace CalcApp
{
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Label lblRelease;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public About()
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
			// Owned components are released only on an explicit Dispose. The base call runs either
			// way.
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
			this.lblProduct = new System.Windows.Forms.Label();
			this.lblRelease = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblProduct
			// 
			this.lblProduct.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.lblProduct.Location = new System.Drawing.Point(8, 80);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(224, 28);
			this.lblProduct.Text = "Dalratec Calculator";
			this.lblProduct.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblRelease
			// 
			this.lblRelease.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.lblRelease.Location = new System.Drawing.Point(8, 116);
			this.lblRelease.Name = "lblRelease";
			this.lblRelease.Size = new System.Drawing.Size(224, 20);
			this.lblRelease.Text = "Release 1.0";
			this.lblRelease.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.lblRelease);
			this.MinimizeBox = false;
			this.Name = "About";
			this.Text = "About";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
