/*
 * Runs the main keypad form of a calculator. Button clicks build an entry string in label2, commit
 * it as an operand to the shared Calculator object cal, and ask cal.count to apply the operator
 * named in btnoperator, then show cal.total. Shared fields decide what the next key does: key is
 * the text being typed. flag and cal.op decide whether a digit replaces or extends the display.
 * lastkey and lastkeyequal decide whether a new number first discards the stored operands. The
 * Functions menu sets mnItemclick, and ten function keys switch on it, so the same buttons give
 * basic, algebra, trigonometric or hyperbolic operations.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Kolsoft.SecureTrial;
namespace CalcApp
{
	/// <summary>
	/// The window that owns every keypad button and all calculation state; each Click handler reads
	/// and updates the shared fields below and the operands held in cal.
	/// </summary>
	public class Calcdefault : System.Windows.Forms.Form
	{
		/// <summary>
		/// key is the text of the number being typed or recalled, and operator keys commit it as an
		/// operand. keypress is null in radian mode and "press" in degree mode, and it is passed to
		/// every cal.count call. ans holds cal.total converted to text before it is fitted to the
		/// display.
		/// </summary>
		public string key, keypress, ans ;
		/// <summary>
		/// tempresult is the memory register: MS sets it, M+ adds to it, MR shows it and MC in
		/// Basic mode zeroes it. numpress counts entry presses since the last reset, and entry keys
		/// act only while it stays below 15, so at most 14 presses are taken.
		/// </summary>
		public double tempresult, numpress;
		/// <summary>
		/// btnoperator names the operation cal.count applies next. mnItemclick names the keypad
		/// mode and is matched by exact string in each switch. lastkey holds "digit", "operator",
		/// "=" or null. lastkeyequal set to "oper" makes the next digit discard the stored
		/// operands.
		/// </summary>
		public string btnoperator, mnItemclick, keyback, lastkey, lastkeyequal, keyMplus;
		/// <summary>
		/// When true, and the display is "0" or cal.op is set, the next digit or dot replaces the
		/// display instead of appending. Operators and results set it, and the first key of a new
		/// entry clears it.
		/// </summary>
		public Boolean flag=true;
		/// <summary>
		/// Form1_Load compares this with "Trial" to decide whether to run the trial-period check;
		/// this form never assigns it.
		/// </summary>
		public string a;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnItem2;
		private System.Windows.Forms.MenuItem mnItem3;
		private System.Windows.Forms.MenuItem mnItem1;
		private System.Windows.Forms.MenuItem mnItem4;
		private System.Windows.Forms.MenuItem mnItem5;
		private System.Windows.Forms.MenuItem menuItem2;
		/// <summary>
		/// Shared calculation engine: handlers put operand text in value1 and value2, set op, call
		/// count and read total back.
		/// </summary>
		private Calculator cal = new Calculator();
		private Controlbutton.Imagesbutton imgBtnMinus;
		private Controlbutton.Imagesbutton imgBtnMulty;
		private Controlbutton.Imagesbutton imgBtnDivide;
		private Controlbutton.Imagesbutton imgBtnExp;
		private Controlbutton.Imagesbutton imgBtnXpow2;
		private Controlbutton.Imagesbutton imgBtndot;
		private Controlbutton.Imagesbutton imgBtn2;
		private Controlbutton.Imagesbutton imgBtn5;
		private Controlbutton.Imagesbutton imgBtn8;
		private Controlbutton.Imagesbutton imgBtn1divx;
		private Controlbutton.Imagesbutton imgBtn0;
		private Controlbutton.Imagesbutton imgBtnMS;
		private Controlbutton.Imagesbutton imgBtnMR;
		private Controlbutton.Imagesbutton imgBtnEqual;
		private Controlbutton.Imagesbutton imgBtn3;
		private Controlbutton.Imagesbutton imgBtn6;
		private Controlbutton.Imagesbutton imgBtn9;
		private Controlbutton.Imagesbutton imgBtnSqrt;
		private Controlbutton.Imagesbutton imgBtnXpowY;
		private Controlbutton.Imagesbutton imgBtn1;
		private Controlbutton.Imagesbutton imgBtn4;
		private Controlbutton.Imagesbutton imgBtn7;
		private Controlbutton.Imagesbutton imgBtnPercent;
		private Controlbutton.Imagesbutton imgBtnMC;
		private Controlbutton.Imagesbutton imgBtnMplus;
		private Controlbutton.Imagesbutton imgBtnPlusMinus;
		private Controlbutton.Imagesbutton imgBtnC;
		private Controlbutton.Imagesbutton imgBtnCE;
		private Controlbutton.Imagesbutton imgBtnBackward;
		private System.Windows.Forms.Label label1;
		private Controlbutton.Imagesbutton imgButtonPlus;
		private System.Windows.Forms.Label lblMM;
		private System.Windows.Forms.Label lblDegR;
		private System.Windows.Forms.TextBox txtCount;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.MenuItem mnItem6;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Only builds the controls; the starting mode, display and indicator labels are set later
		/// in Form1_Load.
		/// </summary>
		public Calcdefault()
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
			// disposing is true on an explicit Dispose call, the only case where owned managed
			// components are released; the base call runs either way.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calcdefault));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnItem1 = new System.Windows.Forms.MenuItem();
			this.mnItem2 = new System.Windows.Forms.MenuItem();
			this.mnItem3 = new System.Windows.Forms.MenuItem();
			this.mnItem4 = new System.Windows.Forms.MenuItem();
			this.mnItem5 = new System.Windows.Forms.MenuItem();
			this.mnItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.lblMM = new System.Windows.Forms.Label();
			this.lblDegR = new System.Windows.Forms.Label();
			this.txtCount = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.imgButtonPlus = new Controlbutton.Imagesbutton();
			this.imgBtnMinus = new Controlbutton.Imagesbutton();
			this.imgBtnMulty = new Controlbutton.Imagesbutton();
			this.imgBtnDivide = new Controlbutton.Imagesbutton();
			this.imgBtnExp = new Controlbutton.Imagesbutton();
			this.imgBtnXpow2 = new Controlbutton.Imagesbutton();
			this.imgBtndot = new Controlbutton.Imagesbutton();
			this.imgBtn2 = new Controlbutton.Imagesbutton();
			this.imgBtn5 = new Controlbutton.Imagesbutton();
			this.imgBtn8 = new Controlbutton.Imagesbutton();
			this.imgBtn1divx = new Controlbutton.Imagesbutton();
			this.imgBtn0 = new Controlbutton.Imagesbutton();
			this.imgBtnMS = new Controlbutton.Imagesbutton();
			this.imgBtnMR = new Controlbutton.Imagesbutton();
			this.imgBtnEqual = new Controlbutton.Imagesbutton();
			this.imgBtn3 = new Controlbutton.Imagesbutton();
			this.imgBtn6 = new Controlbutton.Imagesbutton();
			this.imgBtn9 = new Controlbutton.Imagesbutton();
			this.imgBtnSqrt = new Controlbutton.Imagesbutton();
			this.imgBtnXpowY = new Controlbutton.Imagesbutton();
			this.imgBtn1 = new Controlbutton.Imagesbutton();
			this.imgBtn4 = new Controlbutton.Imagesbutton();
			this.imgBtn7 = new Controlbutton.Imagesbutton();
			this.imgBtnPercent = new Controlbutton.Imagesbutton();
			this.imgBtnMC = new Controlbutton.Imagesbutton();
			this.imgBtnMplus = new Controlbutton.Imagesbutton();
			this.imgBtnPlusMinus = new Controlbutton.Imagesbutton();
			this.imgBtnC = new Controlbutton.Imagesbutton();
			this.imgBtnCE = new Controlbutton.Imagesbutton();
			this.imgBtnBackward = new Controlbutton.Imagesbutton();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// menuItem1
			// 
			this.menuItem1.MenuItems.Add(this.mnItem1);
			this.menuItem1.MenuItems.Add(this.mnItem2);
			this.menuItem1.MenuItems.Add(this.mnItem3);
			this.menuItem1.MenuItems.Add(this.mnItem4);
			this.menuItem1.MenuItems.Add(this.mnItem5);
			this.menuItem1.MenuItems.Add(this.mnItem6);
			this.menuItem1.MenuItems.Add(this.menuItem3);
			this.menuItem1.MenuItems.Add(this.menuItem4);
			this.menuItem1.Text = "Functions";
			// 
			// mnItem1
			// 
			this.mnItem1.Checked = true;
			this.mnItem1.Text = "Basic";
			this.mnItem1.Click += new System.EventHandler(this.mnItem1_Click);
			// 
			// mnItem2
			// 
			this.mnItem2.Text = "Algebra";
			this.mnItem2.Click += new System.EventHandler(this.mnItem2_Click);
			// 
			// mnItem3
			// 
			this.mnItem3.Text = "Trigo - Basic";
			this.mnItem3.Click += new System.EventHandler(this.mnItem3_Click);
			// 
			// mnItem4
			// 
			this.mnItem4.Text = "Trigo - Ext";
			this.mnItem4.Click += new System.EventHandler(this.mnItem4_Click);
			// 
			// mnItem5
			// 
			this.mnItem5.Text = "Unit Converters";
			this.mnItem5.Click += new System.EventHandler(this.mnItem5_Click);
			// 
			// mnItem6
			// 
			this.mnItem6.Text = "Finance";
			this.mnItem6.Click += new System.EventHandler(this.mnItem6_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(12, 124);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(219, 25);
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblMM
			// 
			this.lblMM.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblMM.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular);
			this.lblMM.Location = new System.Drawing.Point(12, 27);
			this.lblMM.Name = "lblMM";
			this.lblMM.Size = new System.Drawing.Size(14, 14);
			// 
			// lblDegR
			// 
			this.lblDegR.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblDegR.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular);
			this.lblDegR.Location = new System.Drawing.Point(13, 15);
			this.lblDegR.Name = "lblDegR";
			this.lblDegR.Size = new System.Drawing.Size(25, 10);
			// 
			// txtCount
			// 
			this.txtCount.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular);
			this.txtCount.Location = new System.Drawing.Point(5, 9);
			this.txtCount.MaxLength = 20;
			this.txtCount.Name = "txtCount";
			this.txtCount.Size = new System.Drawing.Size(232, 37);
			this.txtCount.TabIndex = 0;
			this.txtCount.TabStop = false;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(10, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(222, 28);
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// imgButtonPlus
			// 
			this.imgButtonPlus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgButtonPlus.Image = ((System.Drawing.Image)(resources.GetObject("imgButtonPlus.Image")));
			this.imgButtonPlus.imageText = " +";
			this.imgButtonPlus.Location = new System.Drawing.Point(192, 230);
			this.imgButtonPlus.Name = "imgButtonPlus";
			this.imgButtonPlus.Size = new System.Drawing.Size(47, 38);
			this.imgButtonPlus.TabIndex = 103;
			this.imgButtonPlus.Click += new System.EventHandler(this.imgButtonPlus_Click);
			// 
			// imgBtnMinus
			// 
			this.imgBtnMinus.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular);
			this.imgBtnMinus.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMinus.Image")));
			this.imgBtnMinus.imageText = "-";
			this.imgBtnMinus.Location = new System.Drawing.Point(192, 196);
			this.imgBtnMinus.Name = "imgBtnMinus";
			this.imgBtnMinus.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMinus.TabIndex = 75;
			this.imgBtnMinus.Click += new System.EventHandler(this.imgBtnMinus_Click);
			// 
			// imgBtnMulty
			// 
			this.imgBtnMulty.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular);
			this.imgBtnMulty.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMulty.Image")));
			this.imgBtnMulty.imageText = "*";
			this.imgBtnMulty.Location = new System.Drawing.Point(192, 161);
			this.imgBtnMulty.Name = "imgBtnMulty";
			this.imgBtnMulty.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMulty.TabIndex = 74;
			this.imgBtnMulty.Click += new System.EventHandler(this.imgBtnMulty_Click);
			// 
			// imgBtnDivide
			// 
			this.imgBtnDivide.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgBtnDivide.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnDivide.Image")));
			this.imgBtnDivide.imageText = " /";
			this.imgBtnDivide.Location = new System.Drawing.Point(192, 127);
			this.imgBtnDivide.Name = "imgBtnDivide";
			this.imgBtnDivide.Size = new System.Drawing.Size(47, 38);
			this.imgBtnDivide.TabIndex = 73;
			this.imgBtnDivide.Click += new System.EventHandler(this.imgBtnDivide_Click);
			// 
			// imgBtnExp
			// 
			this.imgBtnExp.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnExp.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnExp.Image")));
			this.imgBtnExp.imageText = "Exp";
			this.imgBtnExp.Location = new System.Drawing.Point(192, 93);
			this.imgBtnExp.Name = "imgBtnExp";
			this.imgBtnExp.Size = new System.Drawing.Size(47, 38);
			this.imgBtnExp.TabIndex = 72;
			this.imgBtnExp.Click += new System.EventHandler(this.imgBtnExp_Click);
			// 
			// imgBtnXpow2
			// 
			this.imgBtnXpow2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnXpow2.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnXpow2.Image")));
			this.imgBtnXpow2.imageText = " x^2";
			this.imgBtnXpow2.Location = new System.Drawing.Point(192, 58);
			this.imgBtnXpow2.Name = "imgBtnXpow2";
			this.imgBtnXpow2.Size = new System.Drawing.Size(47, 38);
			this.imgBtnXpow2.TabIndex = 70;
			this.imgBtnXpow2.Click += new System.EventHandler(this.imgBtnXpow2_Click);
			// 
			// imgBtndot
			// 
			this.imgBtndot.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtndot.Image = ((System.Drawing.Image)(resources.GetObject("imgBtndot.Image")));
			this.imgBtndot.imageText = " .";
			this.imgBtndot.Location = new System.Drawing.Point(98, 230);
			this.imgBtndot.Name = "imgBtndot";
			this.imgBtndot.Size = new System.Drawing.Size(47, 38);
			this.imgBtndot.TabIndex = 71;
			this.imgBtndot.Click += new System.EventHandler(this.imgBtndot_Click);
			// 
			// imgBtn2
			// 
			this.imgBtn2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn2.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn2.Image")));
			this.imgBtn2.imageText = " 2";
			this.imgBtn2.Location = new System.Drawing.Point(98, 196);
			this.imgBtn2.Name = "imgBtn2";
			this.imgBtn2.Size = new System.Drawing.Size(47, 38);
			this.imgBtn2.TabIndex = 87;
			this.imgBtn2.Click += new System.EventHandler(this.imgBtn2_Click);
			// 
			// imgBtn5
			// 
			this.imgBtn5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn5.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn5.Image")));
			this.imgBtn5.imageText = " 5";
			this.imgBtn5.Location = new System.Drawing.Point(98, 161);
			this.imgBtn5.Name = "imgBtn5";
			this.imgBtn5.Size = new System.Drawing.Size(47, 38);
			this.imgBtn5.TabIndex = 86;
			this.imgBtn5.Click += new System.EventHandler(this.imgBtn5_Click);
			// 
			// imgBtn8
			// 
			this.imgBtn8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn8.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn8.Image")));
			this.imgBtn8.imageText = " 8";
			this.imgBtn8.Location = new System.Drawing.Point(98, 127);
			this.imgBtn8.Name = "imgBtn8";
			this.imgBtn8.Size = new System.Drawing.Size(47, 38);
			this.imgBtn8.TabIndex = 85;
			this.imgBtn8.Click += new System.EventHandler(this.imgBtn8_Click);
			// 
			// imgBtn1divx
			// 
			this.imgBtn1divx.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtn1divx.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn1divx.Image")));
			this.imgBtn1divx.imageText = " 1/x";
			this.imgBtn1divx.Location = new System.Drawing.Point(98, 93);
			this.imgBtn1divx.Name = "imgBtn1divx";
			this.imgBtn1divx.Size = new System.Drawing.Size(47, 38);
			this.imgBtn1divx.TabIndex = 84;
			this.imgBtn1divx.Click += new System.EventHandler(this.imgBtn1divx_Click_1);
			// 
			// imgBtn0
			// 
			this.imgBtn0.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn0.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn0.Image")));
			this.imgBtn0.imageText = " 0";
			this.imgBtn0.Location = new System.Drawing.Point(51, 230);
			this.imgBtn0.Name = "imgBtn0";
			this.imgBtn0.Size = new System.Drawing.Size(47, 38);
			this.imgBtn0.TabIndex = 69;
			this.imgBtn0.Click += new System.EventHandler(this.imgBtn0_Click);
			// 
			// imgBtnMS
			// 
			this.imgBtnMS.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnMS.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMS.Image")));
			this.imgBtnMS.imageText = " MS";
			this.imgBtnMS.Location = new System.Drawing.Point(98, 58);
			this.imgBtnMS.Name = "imgBtnMS";
			this.imgBtnMS.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMS.TabIndex = 83;
			this.imgBtnMS.Click += new System.EventHandler(this.imgBtnMS_Click);
			// 
			// imgBtnMR
			// 
			this.imgBtnMR.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgBtnMR.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMR.Image")));
			this.imgBtnMR.imageText = "MR";
			this.imgBtnMR.Location = new System.Drawing.Point(4, 230);
			this.imgBtnMR.Name = "imgBtnMR";
			this.imgBtnMR.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMR.TabIndex = 68;
			this.imgBtnMR.Click += new System.EventHandler(this.imgBtnMR_Click);
			// 
			// imgBtnEqual
			// 
			this.imgBtnEqual.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtnEqual.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnEqual.Image")));
			this.imgBtnEqual.imageText = " =";
			this.imgBtnEqual.Location = new System.Drawing.Point(145, 230);
			this.imgBtnEqual.Name = "imgBtnEqual";
			this.imgBtnEqual.Size = new System.Drawing.Size(47, 38);
			this.imgBtnEqual.TabIndex = 77;
			this.imgBtnEqual.Click += new System.EventHandler(this.imgBtnEqual_Click);
			// 
			// imgBtn3
			// 
			this.imgBtn3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn3.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn3.Image")));
			this.imgBtn3.imageText = " 3";
			this.imgBtn3.Location = new System.Drawing.Point(145, 196);
			this.imgBtn3.Name = "imgBtn3";
			this.imgBtn3.Size = new System.Drawing.Size(47, 38);
			this.imgBtn3.TabIndex = 82;
			this.imgBtn3.Click += new System.EventHandler(this.imgBtn3_Click);
			// 
			// imgBtn6
			// 
			this.imgBtn6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn6.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn6.Image")));
			this.imgBtn6.imageText = " 6";
			this.imgBtn6.Location = new System.Drawing.Point(145, 161);
			this.imgBtn6.Name = "imgBtn6";
			this.imgBtn6.Size = new System.Drawing.Size(47, 38);
			this.imgBtn6.TabIndex = 81;
			this.imgBtn6.Click += new System.EventHandler(this.imgBtn6_Click);
			// 
			// imgBtn9
			// 
			this.imgBtn9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn9.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn9.Image")));
			this.imgBtn9.imageText = " 9";
			this.imgBtn9.Location = new System.Drawing.Point(145, 127);
			this.imgBtn9.Name = "imgBtn9";
			this.imgBtn9.Size = new System.Drawing.Size(47, 38);
			this.imgBtn9.TabIndex = 80;
			this.imgBtn9.Click += new System.EventHandler(this.imgBtn9_Click);
			// 
			// imgBtnSqrt
			// 
			this.imgBtnSqrt.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnSqrt.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnSqrt.Image")));
			this.imgBtnSqrt.imageText = "Sqrt";
			this.imgBtnSqrt.Location = new System.Drawing.Point(145, 93);
			this.imgBtnSqrt.Name = "imgBtnSqrt";
			this.imgBtnSqrt.Size = new System.Drawing.Size(47, 38);
			this.imgBtnSqrt.TabIndex = 79;
			this.imgBtnSqrt.Click += new System.EventHandler(this.imgBtnSqrt_Click);
			// 
			// imgBtnXpowY
			// 
			this.imgBtnXpowY.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnXpowY.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnXpowY.Image")));
			this.imgBtnXpowY.imageText = " x^y";
			this.imgBtnXpowY.Location = new System.Drawing.Point(145, 58);
			this.imgBtnXpowY.Name = "imgBtnXpowY";
			this.imgBtnXpowY.Size = new System.Drawing.Size(47, 38);
			this.imgBtnXpowY.TabIndex = 78;
			this.imgBtnXpowY.Click += new System.EventHandler(this.imgBtnXpowY_Click);
			// 
			// imgBtn1
			// 
			this.imgBtn1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn1.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn1.Image")));
			this.imgBtn1.imageText = " 1";
			this.imgBtn1.Location = new System.Drawing.Point(51, 196);
			this.imgBtn1.Name = "imgBtn1";
			this.imgBtn1.Size = new System.Drawing.Size(47, 38);
			this.imgBtn1.TabIndex = 97;
			this.imgBtn1.Click += new System.EventHandler(this.imgBtn1_Click);
			// 
			// imgBtn4
			// 
			this.imgBtn4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn4.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn4.Image")));
			this.imgBtn4.imageText = " 4";
			this.imgBtn4.Location = new System.Drawing.Point(51, 161);
			this.imgBtn4.Name = "imgBtn4";
			this.imgBtn4.Size = new System.Drawing.Size(47, 38);
			this.imgBtn4.TabIndex = 96;
			this.imgBtn4.Click += new System.EventHandler(this.imgBtn4_Click);
			// 
			// imgBtn7
			// 
			this.imgBtn7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn7.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn7.Image")));
			this.imgBtn7.imageText = " 7";
			this.imgBtn7.Location = new System.Drawing.Point(51, 127);
			this.imgBtn7.Name = "imgBtn7";
			this.imgBtn7.Size = new System.Drawing.Size(47, 38);
			this.imgBtn7.TabIndex = 95;
			this.imgBtn7.Click += new System.EventHandler(this.imgBtn7_Click);
			// 
			// imgBtnPercent
			// 
			this.imgBtnPercent.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnPercent.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnPercent.Image")));
			this.imgBtnPercent.imageText = " %";
			this.imgBtnPercent.Location = new System.Drawing.Point(51, 93);
			this.imgBtnPercent.Name = "imgBtnPercent";
			this.imgBtnPercent.Size = new System.Drawing.Size(47, 38);
			this.imgBtnPercent.TabIndex = 94;
			this.imgBtnPercent.Click += new System.EventHandler(this.imgBtnPercent_Click);
			// 
			// imgBtnMC
			// 
			this.imgBtnMC.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnMC.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMC.Image")));
			this.imgBtnMC.imageText = " MC";
			this.imgBtnMC.Location = new System.Drawing.Point(51, 58);
			this.imgBtnMC.Name = "imgBtnMC";
			this.imgBtnMC.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMC.TabIndex = 93;
			this.imgBtnMC.Click += new System.EventHandler(this.imgBtnMC_Click_1);
			// 
			// imgBtnMplus
			// 
			this.imgBtnMplus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgBtnMplus.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMplus.Image")));
			this.imgBtnMplus.imageText = " M+";
			this.imgBtnMplus.Location = new System.Drawing.Point(4, 196);
			this.imgBtnMplus.Name = "imgBtnMplus";
			this.imgBtnMplus.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMplus.TabIndex = 92;
			this.imgBtnMplus.Click += new System.EventHandler(this.imgBtnMplus_Click);
			// 
			// imgBtnPlusMinus
			// 
			this.imgBtnPlusMinus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgBtnPlusMinus.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnPlusMinus.Image")));
			this.imgBtnPlusMinus.imageText = "+/-";
			this.imgBtnPlusMinus.Location = new System.Drawing.Point(4, 161);
			this.imgBtnPlusMinus.Name = "imgBtnPlusMinus";
			this.imgBtnPlusMinus.Size = new System.Drawing.Size(47, 38);
			this.imgBtnPlusMinus.TabIndex = 91;
			this.imgBtnPlusMinus.Click += new System.EventHandler(this.imgBtnPlusMinus_Click);
			// 
			// imgBtnC
			// 
			this.imgBtnC.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgBtnC.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnC.Image")));
			this.imgBtnC.imageText = " C";
			this.imgBtnC.Location = new System.Drawing.Point(4, 127);
			this.imgBtnC.Name = "imgBtnC";
			this.imgBtnC.Size = new System.Drawing.Size(47, 38);
			this.imgBtnC.TabIndex = 90;
			this.imgBtnC.Click += new System.EventHandler(this.imgBtnC_Click);
			// 
			// imgBtnCE
			// 
			this.imgBtnCE.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnCE.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnCE.Image")));
			this.imgBtnCE.imageText = " CE";
			this.imgBtnCE.Location = new System.Drawing.Point(4, 93);
			this.imgBtnCE.Name = "imgBtnCE";
			this.imgBtnCE.Size = new System.Drawing.Size(47, 38);
			this.imgBtnCE.TabIndex = 89;
			this.imgBtnCE.Click += new System.EventHandler(this.imgBtnCE_Click_1);
			// 
			// imgBtnBackward
			// 
			this.imgBtnBackward.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnBackward.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnBackward.Image")));
			this.imgBtnBackward.imageText = "<--";
			this.imgBtnBackward.Location = new System.Drawing.Point(4, 58);
			this.imgBtnBackward.Name = "imgBtnBackward";
			this.imgBtnBackward.Size = new System.Drawing.Size(47, 38);
			this.imgBtnBackward.TabIndex = 88;
			this.imgBtnBackward.Click += new System.EventHandler(this.imgBtnBackward_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "About";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// Calcdefault
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblMM);
			this.Controls.Add(this.lblDegR);
			this.Controls.Add(this.imgButtonPlus);
			this.Controls.Add(this.imgBtnMinus);
			this.Controls.Add(this.imgBtnMulty);
			this.Controls.Add(this.imgBtnDivide);
			this.Controls.Add(this.imgBtnExp);
			this.Controls.Add(this.imgBtnXpow2);
			this.Controls.Add(this.imgBtndot);
			this.Controls.Add(this.imgBtn2);
			this.Controls.Add(this.imgBtn5);
			this.Controls.Add(this.imgBtn8);
			this.Controls.Add(this.imgBtn1divx);
			this.Controls.Add(this.imgBtn0);
			this.Controls.Add(this.imgBtnMS);
			this.Controls.Add(this.imgBtnMR);
			this.Controls.Add(this.imgBtnEqual);
			this.Controls.Add(this.imgBtn3);
			this.Controls.Add(this.imgBtn6);
			this.Controls.Add(this.imgBtn9);
			this.Controls.Add(this.imgBtnSqrt);
			this.Controls.Add(this.imgBtnXpowY);
			this.Controls.Add(this.imgBtn1);
			this.Controls.Add(this.imgBtn4);
			this.Controls.Add(this.imgBtn7);
			this.Controls.Add(this.imgBtnPercent);
			this.Controls.Add(this.imgBtnMC);
			this.Controls.Add(this.imgBtnMplus);
			this.Controls.Add(this.imgBtnPlusMinus);
			this.Controls.Add(this.imgBtnC);
			this.Controls.Add(this.imgBtnCE);
			this.Controls.Add(this.imgBtnBackward);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtCount);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "Calcdefault";
			this.Text = "Calculator";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// Puts the form into Basic mode with "0" displayed, radians shown, memory indicator blank
		/// and the key counter at zero, then may run the trial check.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			mnItemclick ="Basic";
			label2.Text="0";
			lblDegR.Text="RAD";
			lblMM.Text="";
			mnItem1.Checked=true;
			mnItem2.Checked=false;
			mnItem3.Checked=false;
			mnItem4.Checked=false;
			mnItem5.Checked=false;
			mnItem6.Checked=false;
			numpress=0;
			// The trial check runs only when a equals "Trial"; otherwise the form starts with no
			// licensing step.
			if(a == "Trial")
			{
				SecureTrial stCalc = new SecureTrial("DalratecCalculatorRel1.0",15,"www.handango.com","YOUR_TRIAL_KEY");
				// If the SecureTrial object reports the trial period is not valid, the form closes
				// as soon as it has loaded.
				if( !stCalc.CheckTrialPeriod() )
				{
					Close();
				}	
			}
		}

		/// <summary>
		/// Switches the keypad to the "Trigo - Basic" mode: it checks only this menu item and
		/// relabels ten function keys with trigonometric captions. The switch statements in the key
		/// handlers then select the trigonometric branch.
		/// </summary>
		private void mnItem3_Click(object sender, System.EventArgs e)
		{
			mnItem1.Checked=false;
			mnItem2.Checked=false;
			mnItem3.Checked=true;
			mnItem4.Checked=false;
			mnItem5.Checked=false;
			mnItem6.Checked=false;
			// Resets the press counter so a new entry gets its full 14-press allowance after the
			// mode change.
			numpress=0;
			mnItemclick ="Trigo - Basic";
			imgBtnBackward.imageText ="Sin";
			imgBtnCE.imageText ="Sin-1";
			imgBtnMC.imageText ="Cos";
			imgBtnPercent.imageText ="Cos-1";
			imgBtnMS.imageText ="Tan";
			imgBtn1divx.imageText ="Tan-1";
			imgBtnXpow2.imageText ="Pi";
			// In this mode the Exp and Sqrt keys both act as the degree/radian toggle, though
			// their captions differ.
			imgBtnExp.imageText ="DR>";
			imgBtnSqrt.imageText ="DR";
			imgBtnXpowY.imageText ="x^y";
			// Each relabelled button is invalidated so it repaints with its new caption.
			imgBtnCE.Invalidate();
			imgBtnPercent.Invalidate();
			imgBtnBackward.Invalidate();
			imgBtnMC.Invalidate();
			imgBtnMS.Invalidate();
			imgBtn1divx.Invalidate();
			imgBtnXpow2.Invalidate();
			imgBtnXpowY.Invalidate();
			imgBtnExp.Invalidate();
			imgBtnSqrt.Invalidate();
		}

		/// <summary>
		/// Restores Basic mode captions: CE, %, backspace, the memory keys, 1/x, squares, powers,
		/// Exp and square root.
		/// </summary>
		private void mnItem1_Click(object sender, System.EventArgs e)
		{
			mnItem1.Checked=true;
			mnItem2.Checked=false;
			mnItem3.Checked=false;
			mnItem4.Checked=false;
			mnItem5.Checked=false;
			mnItem6.Checked=false;
			numpress=0;
			mnItemclick ="Basic";
			imgBtnCE.imageText ="CE";
			imgBtnPercent.imageText ="%";
			imgBtnBackward.imageText ="<--";
			imgBtnMC.imageText ="MC";
			imgBtnMS.imageText ="MS";
			imgBtn1divx.imageText ="1/x";
			imgBtnXpow2.imageText ="x^2";
			imgBtnXpowY.imageText ="x^y";
			imgBtnExp.imageText ="Exp";
			imgBtnSqrt.imageText ="sqrt";
			imgBtnCE.Invalidate();
			imgBtnPercent.Invalidate();
			imgBtnBackward.Invalidate();
			imgBtnMC.Invalidate();
			imgBtnMS.Invalidate();
			imgBtn1divx.Invalidate();
			imgBtnXpow2.Invalidate();
			imgBtnXpowY.Invalidate();
			imgBtnExp.Invalidate();
			imgBtnSqrt.Invalidate();
		}

		/// <summary>
		/// Algebra mode: the backspace and MC keys become "(" and ")", CE becomes factorial and MS
		/// becomes cube; the other keys keep their Basic operations.
		/// </summary>
		private void mnItem2_Click(object sender, System.EventArgs e)
		{
			mnItem1.Checked=false;
			mnItem2.Checked=true;
			mnItem3.Checked=false;
			mnItem4.Checked=false;
			mnItem5.Checked=false;
			mnItem6.Checked=false;
			numpress=0;
			mnItemclick ="Algebra";
			imgBtnCE.imageText ="!";
			imgBtnPercent.imageText ="%";
			imgBtnBackward.imageText ="(";
			imgBtnMC.imageText =")";
			imgBtnMS.imageText ="x^3";
			imgBtnXpow2.imageText ="x^2";
			imgBtnExp.imageText ="Exp";
			imgBtnSqrt.imageText ="sqrt";
			imgBtn1divx.imageText ="1/x";
			imgBtnXpowY.imageText ="x^y";
			imgBtnCE.Invalidate();
			imgBtnPercent.Invalidate();
			imgBtnBackward.Invalidate();
			imgBtnMC.Invalidate();
			imgBtnMS.Invalidate();
			imgBtn1divx.Invalidate();
			imgBtnXpow2.Invalidate();
			imgBtnXpowY.Invalidate();
			imgBtnExp.Invalidate();
			imgBtnSqrt.Invalidate();
		}

		/// <summary>
		/// Hyperbolic mode: sinh, cosh and tanh with their inverses, 10^x, e^z, Log and Ln.
		/// </summary>
		private void mnItem4_Click(object sender, System.EventArgs e)
		{
			mnItem1.Checked=false;
			mnItem2.Checked=false;
			mnItem3.Checked=false;
			mnItem4.Checked=true;
			mnItem5.Checked=false;
			mnItem6.Checked=false;
			numpress=0;
			mnItemclick ="Trigo - Ext";
			imgBtnBackward.imageText ="Sinh";
			// The six-character captions get an 8-point bold font. No other mode handler sets
			// these three fonts, so the smaller font stays after leaving this mode.
			imgBtnCE.Font = new Font("Arial", 8, FontStyle.Bold);
			imgBtnCE.imageText ="Sinh-1";
			imgBtnMC.imageText ="Cosh";
			imgBtnPercent.Font = new Font("Arial", 8, FontStyle.Bold);
			imgBtnPercent.imageText ="Cosh-1";
			imgBtnMS.imageText ="Tanh";
			imgBtn1divx.Font = new Font("Arial", 8, FontStyle.Bold);
			imgBtn1divx.imageText ="Tanh-1";
			imgBtnXpowY.imageText ="10^x";
			imgBtnXpow2.imageText =" E^z";
			imgBtnExp.imageText ="Log";
			imgBtnSqrt.imageText ="Ln";
			imgBtnCE.Invalidate();
			imgBtnPercent.Invalidate();
			imgBtnBackward.Invalidate();
			imgBtnMC.Invalidate();
			imgBtnMS.Invalidate();
			imgBtn1divx.Invalidate();
			imgBtnXpow2.Invalidate();
			imgBtnXpowY.Invalidate();
			imgBtnExp.Invalidate();
			imgBtnSqrt.Invalidate();
		}

		/// <summary>
		/// Opens the converter form without blocking this one. mnItemclick is left alone, so the
		/// keypad keeps running the previous mode's functions while "Unit Converters" is checked.
		/// </summary>
		private void mnItem5_Click(object sender, System.EventArgs e)
		{
			Calcconvert conv = new Calcconvert();
			conv.Show();
			mnItem5.Checked=true;
			mnItem1.Checked=false;
			mnItem2.Checked=false;
			mnItem3.Checked=false;
			mnItem4.Checked=false;
			mnItem6.Checked=false;
			numpress=0;
		}

		/// <summary>
		/// The second top-level menu item has an empty caption and a click handler that does
		/// nothing.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Digit handler. The handlers for 1 to 9 follow the same steps with their own digit. Each
		/// press counts toward the 14-press limit, either starts a new entry or appends to the
		/// current one, and keeps key equal to the display so operators can commit it.
		/// </summary>
		private void imgBtn0_Click(object sender, System.EventArgs e)
		{
			numpress = numpress + 1;
			// A new entry starts when the display is "0" or an operator has run (cal.op), but only
			// while flag is still true, meaning this is the first key after that event.
			if((label2.Text=="0" || cal.op==true) && flag==true)
			{
				// After "=" or a unary result (lastkey "="), or after a key that set lastkeyequal
				// to "oper", typing a number starts a new calculation, so both stored operands are
				// dropped.
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				// The counter was already incremented, so the 15th press since the last reset
				// changes nothing; e.g. after 14 digits the next press gives numpress 15 and is
				// ignored.
				if(numpress < 15)
				{
					label2.Text="0";
					key=label2.Text;
					// Clearing flag makes later digits take the append branch even though cal.op
					// is still true.
					flag=false;
				}
			}
			else
			{
				// The same operand reset applies when appending, so continuing to type after a
				// result does not extend the old calculation.
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					// Appends to the displayed text; with 12 shown, pressing 0 gives 120 and key
					// becomes "120".
					label2.Text=label2.Text +"0";
					key=label2.Text;
				}
			}
			// Marks the last key as a digit so the next operator or "=" commits key as an operand,
			// and clears the "oper" marker now that it has been acted on.
			lastkey ="digit";
			lastkeyequal =null ;
		}

		/// <summary>
		/// Same flow as imgBtn0_Click with the digit 1.
		/// </summary>
		private void imgBtn1_Click(object sender, System.EventArgs e)
		{
			numpress = numpress + 1;
			if((label2.Text=="0" || cal.op==true) && flag==true)
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text="1";
					key=label2.Text;
					flag=false;
				}
			}
			else
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text=label2.Text +"1";
					key=label2.Text;
				}
			}
			lastkey ="digit";
			lastkeyequal =null ;
		}

		/// <summary>
		/// Same flow as imgBtn0_Click with the digit 2.
		/// </summary>
		private void imgBtn2_Click(object sender, System.EventArgs e)
		{
			numpress = numpress + 1;
			if((label2.Text=="0" || cal.op==true) && flag==true)
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text="2";
					key=label2.Text;
					flag=false;
				}
			}
			else
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text=label2.Text +"2";
					key=label2.Text;
				}
			}
			lastkey ="digit";
			lastkeyequal =null ;
		}

		/// <summary>
		/// Same flow as imgBtn0_Click with the digit 3.
		/// </summary>
		private void imgBtn3_Click(object sender, System.EventArgs e)
		{
			numpress = numpress + 1;
			if((label2.Text=="0" || cal.op==true) && flag==true)
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text="3";
					key=label2.Text;
					flag=false;
				}
			}
			else
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text=label2.Text +"3";
					key=label2.Text;
				}
			}
			lastkey ="digit";
			lastkeyequal =null ;
		}

		/// <summary>
		/// Same flow as imgBtn0_Click with the digit 4.
		/// </summary>
		private void imgBtn4_Click(object sender, System.EventArgs e)
		{
			numpress = numpress + 1;
			if((label2.Text=="0" || cal.op==true) && flag==true)
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text="4";
					key=label2.Text;
					flag=false;
				}
			}
			else
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text=label2.Text +"4";
					key=label2.Text;
				}
			}
			lastkey ="digit";
			lastkeyequal =null ;
		}

		/// <summary>
		/// Same flow as imgBtn0_Click with the digit 5.
		/// </summary>
		private void imgBtn5_Click(object sender, System.EventArgs e)
		{
			numpress = numpress + 1;
			if((label2.Text=="0" || cal.op==true) && flag==true)
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text="5";
					key=label2.Text;
					flag=false;
				}
			}
			else
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text=label2.Text +"5";
					key=label2.Text;
				}
			}
			lastkey ="digit";
			lastkeyequal =null ;
		}

		/// <summary>
		/// Same flow as imgBtn0_Click with the digit 6.
		/// </summary>
		private void imgBtn6_Click(object sender, System.EventArgs e)
		{
			numpress = numpress + 1;
			if((label2.Text=="0" || cal.op==true) && flag==true)
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text="6";
					key=label2.Text;
					flag=false;
				}
			}
			else
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text=label2.Text +"6";
					key=label2.Text;
				}
			}
			lastkey ="digit";
			lastkeyequal =null ;
		}

		/// <summary>
		/// Same flow as imgBtn0_Click with the digit 7.
		/// </summary>
		private void imgBtn7_Click(object sender, System.EventArgs e)
		{
			numpress = numpress + 1;
			if((label2.Text=="0" || cal.op==true) && flag==true)
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text="7";
					key=label2.Text;
					flag=false;
				}
			}
			else
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text=label2.Text +"7";
					key=label2.Text;
				}
			}
			lastkey ="digit";
			lastkeyequal =null ;
		}
		/// <summary>
		/// Same flow as imgBtn0_Click with the digit 8.
		/// </summary>
		private void imgBtn8_Click(object sender, System.EventArgs e)
		{
			numpress = numpress + 1;
			if((label2.Text=="0" || cal.op==true) && flag==true)
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text="8";
					key=label2.Text;
					flag=false;
				}
			}
			else
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text=label2.Text +"8";
					key=label2.Text;
				}
			}
			lastkey ="digit";
			lastkeyequal =null ;
		}

		/// <summary>
		/// Same flow as imgBtn0_Click with the digit 9.
		/// </summary>
		private void imgBtn9_Click(object sender, System.EventArgs e)
		{
			numpress = numpress + 1;
			if((label2.Text=="0" || cal.op==true) && flag==true)
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text="9";
					key=label2.Text;
					flag=false;
				}
			}
			else
			{
				if (lastkey =="=" || lastkeyequal =="oper")
				{
					cal.value1=null;
					cal.value2=null;
				}
				if(numpress < 15)
				{
					label2.Text=label2.Text +"9";
					key=label2.Text;
				}
			}
			lastkey ="digit";
			lastkeyequal =null ;
		}
		/// <summary>
		/// Shortens a result string for the display. Callers use it only for strings of at least 14
		/// characters, which the Substring call relies on.
		/// </summary>
		private string FitDisplay(string ans)
		{
			// Cuts to the first 14 characters only when the text has no exponent and its integer
			// part (the text before the dot, or all of it) is at most 14 characters long.
			if(ans.IndexOf("E")<0 && (ans.IndexOf(".")<0 ? ans.Length : ans.IndexOf("."))<=14)
			{
				// Example: "123.45678901234567" has its dot at index 3, so it becomes
				// "123.4567890123", keeping only the leading fraction digits.
				return ans.Substring(0,14);
			}
			// Long integers and exponent forms are reformatted with at most six decimals:
			// "123456789012345" has 15 integer digits and becomes "1.234568E+14".
			return Convert.ToDouble(ans).ToString("0.######E+0");
		}
		/// <summary>
		/// Commits the typed number and, when two operands are stored, evaluates the pending
		/// operator and shows the total.
		/// </summary>
		private void imgBtnEqual_Click(object sender, System.EventArgs e)
		{
			// Only a freshly typed or recalled number is committed; it fills value1 first and
			// value2 once value1 holds a value.
			if(lastkey == "digit")
			{
				if(cal.value1 == null)
				{
					cal.value1=key;
				}
				else
				{
					cal.value2=key;
				}
			}
  
			// With only one operand, for example "=" pressed twice, nothing is computed and only
			// lastkey changes.
			if (cal.value1 != null & cal.value2 != null)
			{
				cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
				ans=Convert.ToString(cal.total);
				// Results shorter than 14 characters are shown as they are; longer ones go through
				// FitDisplay.
				if(ans.Length <14)
				{
					label2.Text=ans;
				}
				else
				{
					label2.Text=FitDisplay(ans);
				}
				// Keeps value1 for chaining, drops value2 and the operator, and sets flag and
				// cal.op so the next digit replaces the result.
				cal.op=true;
				cal.value2=null;
				btnoperator=null;
				numpress =0;
				flag=true;
			}
			// With lastkey "=", the next digit clears both operands and starts a new calculation.
			lastkey ="=";
		}
		/// <summary>
		/// Binary operator key. Minus, multiply and divide follow the same steps. It commits the
		/// typed number, evaluates any pending operator when both operands are present, then
		/// records "+" as the pending operator.
		/// </summary>
		private void imgButtonPlus_Click(object sender, System.EventArgs e)
		{
			if(lastkey == "digit")
			{
				if(cal.value1 == null)
				{
					cal.value1=key;
				}
				else
				{
					cal.value2=key;
				}
			}
		
			// Marks that an operator has run, so the next digit replaces the display and gets a
			// new 14-press allowance.
			cal.op=true;
			flag=true;
			numpress =0;
			// Chaining: for "2 + 3 +", the second press stores "3" in value2 and applies the
			// earlier "+" before recording the new one. The display is not refreshed here; the
			// total appears on "=" or a unary key.
			if (cal.value1 != null & cal.value2 != null)
			{
				cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
			}
			// Recorded only after the evaluation, so count is called with the previous operator,
			// not this one.
			btnoperator="+";
			lastkey ="operator";
		}
		/// <summary>
		/// Same steps as imgButtonPlus_Click with "-" as the new pending operator.
		/// </summary>
		private void imgBtnMinus_Click(object sender, System.EventArgs e)
		{
			if(lastkey == "digit")
			{
				if(cal.value1 == null)
				{
					cal.value1=key;
				}
				else
				{
					cal.value2=key;
				}
			}

			cal.op=true;
			flag =true;
			numpress =0;
			if (cal.value1 != null & cal.value2 != null)
			{
				cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
			}
			btnoperator="-";
			lastkey ="operator";
		}

		/// <summary>
		/// Same steps as imgButtonPlus_Click with "*" as the new pending operator.
		/// </summary>
		private void imgBtnMulty_Click(object sender, System.EventArgs e)
		{
			if(lastkey == "digit")
			{
				if(cal.value1 == null)
				{
					cal.value1=key;
				}
				else
				{
					cal.value2=key;
				}
			}
			
			cal.op=true;
			flag=true;
			numpress=0;
			if (cal.value1 != null & cal.value2 != null)
			{
				cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
			}
			btnoperator="*";
			lastkey ="operator";
		}

		/// <summary>
		/// Same steps as imgButtonPlus_Click with "/" as the new pending operator.
		/// </summary>
		private void imgBtnDivide_Click(object sender, System.EventArgs e)
		{
			if(lastkey == "digit")
			{
				if(cal.value1 == null)
				{
					cal.value1=key;
				}
				else
				{
					cal.value2=key;
				}
			}

			cal.op=true;
			flag=true;
			numpress=0;
			if (cal.value1 != null & cal.value2 != null)
			{
				cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
			}
			btnoperator="/";
			lastkey ="operator";
		}

		/// <summary>
		/// Full clear: display, total, both operands, operator and key history go back to their
		/// starting values. Memory and the degree/radian setting are kept.
		/// </summary>
		private void imgBtnC_Click(object sender, System.EventArgs e)
		{
			label2.Text ="0";
			flag=true;
			numpress =0;
			cal.total  = 0;
			cal.value1=null;
			cal.value2=null;
			cal.op=false;
			btnoperator =null;
			lastkey =null;
		}

		/// <summary>
		/// Decimal point key. It starts a new entry as "0." or appends a dot, and it counts as an
		/// entry press.
		/// </summary>
		private void imgBtndot_Click(object sender, System.EventArgs e)
		{
			numpress=numpress +1;
			if((label2.Text=="0" || cal.op==true) && flag==true)
			{
				if(numpress < 15)
				{
					// Unlike the digit keys, only lastkey "=" drops the stored operands here; the
					// "oper" marker is not checked.
					if (lastkey =="=")
					{
						cal.value1=null;
						cal.value2=null;
					}
					label2.Text="0.";
					key=label2.Text;
					flag=false;
				}
			}
			else
			{
				// A dot is appended only when the display has none yet, so "12.5" ignores a second
				// dot.
				if(numpress < 15 && label2.Text.IndexOf(".")<0)
				{
					if (lastkey =="=")
					{
						cal.value1=null;
						cal.value2=null;
					}
					label2.Text=label2.Text +".";
					key=label2.Text;
				}
			}
			lastkey ="digit";
			lastkeyequal =null ;
		}

		/// <summary>
		/// x² key. The Basic and Algebra branches square, and the hyperbolic branch applies "ex".
		/// The trigonometric branch instead enters pi as a number.
		/// </summary>
		private void imgBtnXpow2_Click(object sender, System.EventArgs e)
		{
			switch(mnItemclick)
			{
				case"Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							// A pending binary operation is finished first with the typed number
							// as its second operand, so "2 + 3 x²" applies "+" to 2 and 3 before
							// squaring.
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					btnoperator="X2";
					// A unary operator is applied with value2 null, and its result is read back
					// from cal.total.
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					// lastkey ends as "=", so the next digit starts a new calculation instead of
					// extending the result.
					lastkey ="operator";
					lastkey ="=";
					break;
				case"Algebra":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					btnoperator="X2";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					lastkey ="=";
					break;
				// Pi is entered like a typed number: it replaces the display, sets key and marks
				// lastkey "digit", so a following operator commits it. It does not change
				// numpress.
				case "Trigo - Basic":
					if((label2.Text=="0" || cal.op==true) && flag==true)
					{
						if (lastkey =="=" || lastkeyequal =="oper")
						{
							cal.value1=null;
							cal.value2=null;
						}
						ans=Convert.ToString(Math.PI);
						// Only the first 14 characters of Math.PI's text are shown and used,
						// giving "3.141592653589".
						label2.Text=ans.Substring(0,14);
						key=label2.Text;
						flag=false;
					}
					else
					{
						if (lastkey =="=" || lastkeyequal =="oper")
						{
							cal.value1=null;
							cal.value2=null;
						}
						ans=Convert.ToString(Math.PI);
						label2.Text=ans.Substring(0,14);
						key=label2.Text;
					}
					lastkey ="digit";
					lastkeyequal =null ;
					break;
				case "Trigo - Ext":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Hyperbolic mode uses this key for the operation named "ex", with the same
					// commit-then-apply steps as squaring.
					btnoperator="ex";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					lastkey ="=";
					break;
			}				
		}
		/// <summary>
		/// x^y key. In three modes it acts as a binary operator like "+", recording "Powery". In
		/// hyperbolic mode it is a unary "10x" key.
		/// </summary>
		private void imgBtnXpowY_Click(object sender, System.EventArgs e)
		{
			switch(mnItemclick)
			{
				case"Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.value2=key;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// The earlier pending operator is applied before "Powery" replaces it, so y is
					// taken from the next entry and applied on "=".
					if (cal.value1!=null & cal.value2!=null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					btnoperator="Powery";
					lastkey ="operator";
					break;
				case"Algebra":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.value2=key;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					if (cal.value1!=null & cal.value2!=null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					btnoperator="Powery";
					lastkey ="operator";
					break;
				case"Trigo - Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.value2=key;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					if (cal.value1!=null & cal.value2!=null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					btnoperator="Powery";
					lastkey ="operator";
					break;
				case "Trigo - Ext":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Hyperbolic mode: a unary operation applied at once to value1, with the
					// result shown and lastkey left as "=".
					btnoperator="10x";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					lastkey ="=";
					break;
			}
		}

		/// <summary>
		/// Sign change. It works on the typed entry when the last key was a digit, and otherwise on
		/// the stored value1 result. It counts toward the 14-press limit.
		/// </summary>
		private void imgBtnPlusMinus_Click(object sender, System.EventArgs e)
		{
			numpress = numpress +1;
			if(lastkey == "digit")
			{
				if(numpress < 15)
				{
					// Positive values get a leading minus sign; zero and negatives are replaced by
					// their absolute value, so "-5" becomes "5" and "0" stays "0".
					if(Convert.ToDouble(key)>0)
					{
						label2.Text="-"+key;
					}
					else
					{
						label2.Text =Convert.ToString(Math.Abs(Convert.ToDouble(key)));
					}
					key=label2.Text;
					cal.op=true;
					// flag is false, so digits typed after the sign change append to the negated
					// entry: "-5" then 3 gives "-53".
					flag=false;
				}
			}    
			else
			{
				if(numpress < 15)
				{
					// Toggles the stored result itself and writes it back to value1, so the next
					// operation uses the negated value.
					key=cal.value1;
					if(Convert.ToDouble(key)>0)
					{
						label2.Text="-"+key;
					}
					else
					{
						label2.Text =Convert.ToString(Math.Abs(Convert.ToDouble(key)));
					}
					cal.value1=label2.Text;
				}
			}
		}

		/// <summary>
		/// Memory add: adds the typed number, or value1 when no number was just typed, to
		/// tempresult and shows the "M" indicator.
		/// </summary>
		private void imgBtnMplus_Click(object sender, System.EventArgs e)
		{
			if(lastkey == "digit")
			{
				tempresult+=Convert.ToDouble(key);
			}
			else
			{
				tempresult+=Convert.ToDouble(cal.value1);
			}
			lblMM.Text ="M";	
			keyMplus="Mplus";
			// After a result, value1 is dropped so the next entry starts a new calculation.
			if(lastkey == "=")
			{
				cal.value1=null;
			}
			cal.op=true;
			flag=true;
			numpress=0;
		}
		/// <summary>
		/// In Basic mode this is backspace; in other modes it is "(", sine or hyperbolic sine.
		/// </summary>
		private void imgBtnBackward_Click(object sender, System.EventArgs e)
		{
			string txtCalc;
			switch(mnItemclick)
			{
				case"Basic":
					txtCalc=label2.Text;
					if (lastkey =="=")
					{
						// A shown result cannot be edited: backspace after "=" does nothing.
						break;
					}
					else
					{
						// The minus sign is ignored when counting, so "-7" and "7" both fall back
						// to "0", while "123" becomes "12".
						if(txtCalc.TrimStart('-').Length >1)
						{
							txtCalc=txtCalc.Substring(0,txtCalc.Length-1);
						}
						else
						{
							txtCalc ="0";
						}
						label2.Text=txtCalc;
						key=label2.Text;
						cal.op=true;
						// Only a display reduced to "0" lets the next digit replace it; otherwise
						// typing continues the shortened entry.
						flag=txtCalc=="0";
						// The press counter restarts, so up to 14 more presses are accepted
						// whatever length remains.
						numpress=0;
					}
					break;
				// Algebra "(" only shows "(" and commits the typed number as an operand; no
				// nesting is tracked, and the pending operator is kept.
				case"Algebra":
					label2.Text ="(";
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.value2=key;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					lastkey =("operator");
					break;
				case"Trigo - Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Sine uses the common trigonometric steps: finish any pending operation, then
					// apply the function to value1 with keypress choosing degrees or radians.
					btnoperator="Sin";
					// Both branches make the same count call and display the result the same way,
					// so the shown value does not depend on this condition.
					if (cal.value1!=null & cal.value2==null & keypress==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					else
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					lastkey ="operator";
					break;
				case "Trigo - Ext":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Hyperbolic sine applied at once to value1; lastkey becomes "operator", so
					// the result stays in value1 for a following operator.
					btnoperator="Sinh";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					break;
			}
		}
		/// <summary>
		/// Memory clear, or the mode function on the MC key. The body matches imgBtnMC_Click_1,
		/// which the designer code attaches to the button.
		/// </summary>
		private void imgBtnMC_Click(object sender, System.EventArgs e)
		{
			// The "M" indicator is cleared in every mode, but tempresult is zeroed only in Basic
			// mode.
			lblMM.Text="";
			switch(mnItemclick)
			{
				case"Basic":
					tempresult=0;
					break;
				// Algebra ")" acts like "=": it shows ")" briefly, commits the typed number, and
				// evaluates when both operands are present.
				case"Algebra":
					label2.Text =")";
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.value2=key;
						}
					}
					if(cal.value1!=null & cal.value2!=null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
						cal.op=true;
						cal.value2=null;
						btnoperator=null;
						numpress=0;
						flag=true;
					}
					lastkey ="=";
					break;
				case"Trigo - Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Cosine, with the same steps as sine on the backspace key.
					btnoperator="Cos";
					if (cal.value1!=null & cal.value2==null & keypress==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					else
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					lastkey ="operator";
					break;
				case "Trigo - Ext":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Hyperbolic cosine, applied at once to value1.
					btnoperator="Cosh";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					break;
			}
		}
		/// <summary>
		/// Memory recall. It shows tempresult as the current entry only when a new entry could
		/// start (display "0" or cal.op, and flag true); otherwise it changes nothing but the key
		/// markers.
		/// </summary>
		private void imgBtnMR_Click(object sender, System.EventArgs e)
		{
			if(label2.Text=="0" || cal.op==true )
			{
				if(flag==true)
				{	
					// Recalling after a result drops the stored operands, as typing a digit does.
					if (lastkey =="=" || lastkeyequal =="oper")
					{
						cal.value1=null;
						cal.value2=null;
					}
					label2.Text=Convert.ToString(tempresult);
					key=label2.Text;
					numpress=0;
					cal.op=true;
					// flag stays true, so a digit typed after recall replaces the recalled value
					// rather than appending to it.
					flag=true;
				}
			}
			// Marked as a digit so the next operator or "=" commits the recalled value as an
			// operand.
			lastkey ="digit";
			lastkeyequal =null ;
		}
		/// <summary>
		/// CE key. In Basic mode it clears the entry and all stored operands; in other modes it is
		/// factorial, arcsine or inverse hyperbolic sine.
		/// </summary>
		private void imgBtnCE_Click_1(object sender, System.EventArgs e)
		{
			switch(mnItemclick)
			{
				// Same reset as the C key except that lastkey is kept.
				case"Basic":
					label2.Text ="0";
					flag=true;
					cal.total  = 0;
					cal.value1=null;
					cal.value2=null;
					cal.op=false;
					numpress =0;
					btnoperator =null;
					break;
				case"Algebra":
				//CE=! Factorial
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Factorial is a unary operation applied at once to value1, and lastkey ends
					// as "=".
					btnoperator="!";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					lastkey ="=";
					break;
				case"Trigo - Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Arcsine, with the common trigonometric steps; keypress picks degrees or
					// radians for the result.
					btnoperator="Sin-1";
					if (cal.value1!=null & cal.value2==null & keypress==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					else
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					lastkey ="operator";
					break;
				case "Trigo - Ext":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					btnoperator="Sinh-1";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					// lastkey is not changed in this branch, so a following operator may still see
					// "digit" and commit key again.
					break;
			}
		}

		/// <summary>
		/// MC key as wired in the designer: clears the "M" indicator. In Basic mode it zeroes
		/// memory; in other modes it is ")", cosine or hyperbolic cosine.
		/// </summary>
		private void imgBtnMC_Click_1(object sender, System.EventArgs e)
		{
			lblMM.Text="";
			switch(mnItemclick)
			{
				case"Basic":
					tempresult=0;
					break;
				// ")" evaluates like "=" when both operands are present and always leaves lastkey
				// "=".
				case"Algebra":
					label2.Text =")";
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.value2=key;
						}
					}
					if(cal.value1!=null & cal.value2!=null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
						cal.op=true;
						cal.value2=null;
						btnoperator=null;
						numpress=0;
						flag=true;
					}
					lastkey ="=";
					break;
				case"Trigo - Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Cosine, with the same steps as the other Trigo - Basic keys.
					btnoperator="Cos";
					if (cal.value1!=null & cal.value2==null & keypress==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					else
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					lastkey ="operator";
					break;
				case "Trigo - Ext":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Hyperbolic cosine applied at once to value1.
					btnoperator="Cosh";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					break;
			} 
		}

		/// <summary>
		/// Percent key in Basic and Algebra modes, arccosine in Trigo - Basic and inverse
		/// hyperbolic cosine in Trigo - Ext. Each finishes any pending operation and then applies
		/// its operation to value1.
		/// </summary>
		private void imgBtnPercent_Click(object sender, System.EventArgs e)
		{
			switch(mnItemclick)
			{
				case"Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Percent is applied to value1 alone with value2 null; the result is read from
					// cal.total.
					btnoperator="%";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					lastkey ="=";
					break;
				case"Algebra":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					btnoperator="%";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					lastkey ="=";
					break;
				case"Trigo - Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Arccosine with degree or radian handling chosen by keypress.
					btnoperator="Cos-1";
					if (cal.value1!=null & cal.value2==null & keypress==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					else
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					lastkey ="operator";
					// Setting lastkeyequal to "oper" makes the next digit discard the stored
					// operands, so a new number starts fresh after the arccosine.
					lastkeyequal ="oper";
					break;
				case "Trigo - Ext":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Inverse hyperbolic cosine applied at once to value1.
					btnoperator="Cosh-1";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					break;
			}
		}

		/// <summary>
		/// Memory store in Basic mode; cube, tangent or hyperbolic tangent in the other modes.
		/// </summary>
		private void imgBtnMS_Click(object sender, System.EventArgs e)
		{
			switch(mnItemclick)
			{
				case"Basic":
					if(lastkey == "digit")
					{
						tempresult=Convert.ToDouble(key);
					}
					else
					{
						tempresult=Convert.ToDouble(cal.value1);
					}
					lblMM.Text ="M";	
					keyMplus="Mplus";
					// As with M+, storing after a result drops value1 so the next entry starts a
					// new calculation.
					if(lastkey == "=")
					{
						cal.value1=null;
					}
					cal.op=true;
					flag=true;
					numpress=0;
					break;
				case"Algebra":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Cube, applied at once to value1.
					btnoperator="x3";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					lastkey ="=";
					break;
				case"Trigo - Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Tangent with the common trigonometric steps.
					btnoperator="Tan";
					if (cal.value1!=null & cal.value2==null & keypress==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					else
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					lastkey ="operator";
					break;
				case "Trigo - Ext":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Hyperbolic tangent applied at once to value1.
					btnoperator="Tanh";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					break;
			}
		}

		/// <summary>
		/// Reciprocal in Basic and Algebra modes, arctangent in Trigo - Basic and inverse
		/// hyperbolic tangent in Trigo - Ext.
		/// </summary>
		private void imgBtn1divx_Click_1(object sender, System.EventArgs e)
		{
			switch(mnItemclick)
			{
				case"Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Reciprocal uses the operation name "/x", applied to value1 alone, with
					// lastkey ending as "=".
					btnoperator="/x";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					lastkey ="=";
					break;
				case"Algebra":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					btnoperator="/x";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					lastkey ="=";
					break;
				case"Trigo - Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Arctangent, applied the same way as the other Trigo - Basic functions.
					btnoperator="Tan-1";
					if (cal.value1!=null & cal.value2==null & keypress==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					else
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
						ans=Convert.ToString(cal.total);
						if(ans.Length <14)
						{
							label2.Text=ans;
						}
						else
						{
							label2.Text=FitDisplay(ans);
						}
					}
					lastkey ="operator";
					break;
				case "Trigo - Ext":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Inverse hyperbolic tangent applied at once to value1.
					btnoperator="Tanh-1";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					break;
			}
		}

		/// <summary>
		/// Exp key. It applies "Exp" in Basic and Algebra modes, toggles degrees/radians in Trigo -
		/// Basic, and applies base-10 "Log" in Trigo - Ext.
		/// </summary>
		private void imgBtnExp_Click(object sender, System.EventArgs e)
		{
			switch(mnItemclick)
			{
				case"Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					btnoperator="Exp";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					// The test here is "longer than 14", so a 14-character result is passed to
					// FitDisplay, which returns it unchanged when its integer part fits.
					if(ans.Length >14)
					{
						label2.Text=FitDisplay(ans);
					}
					else
					{
						label2.Text=ans;
					}
					// lastkey is "operator", not "=", so the result stays in value1 and a
					// following digit does not clear it.
					lastkey ="operator";
					break;
				case"Algebra":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					btnoperator="Exp";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length >14)
					{
						label2.Text=FitDisplay(ans);
					}
					else
					{
						label2.Text=ans;
					}
					lastkey ="operator";
					break;
				// The first press switches to degrees ("press") and the next back to radians
				// (null). Every later cal.count call receives this value.
				case"Trigo - Basic":
					if (keypress==null)
					{
						lblDegR.Text ="DEG";
						keypress ="press";
					}
					else
					{
						lblDegR.Text ="RAD";
						keypress =null;
					}
					break;
				case "Trigo - Ext":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					btnoperator="Log";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length >14)
					{
						label2.Text=FitDisplay(ans);
					}
					else
					{
						label2.Text=ans;
					}
					lastkey ="operator";
					// After Log, value1 is dropped, so the next typed number starts a new
					// calculation even though lastkey is not "=".
					cal.value1=null;
					break;
			}
		}

		/// <summary>
		/// Square root in Basic and Algebra modes, the degree/radian toggle in Trigo - Basic, and
		/// natural log in Trigo - Ext.
		/// </summary>
		private void imgBtnSqrt_Click(object sender, System.EventArgs e)
		{
			switch(mnItemclick)
			{
				case"Basic":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Square root applied at once to value1, with lastkey ending as "=".
					btnoperator="sqrt";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					lastkey ="=";
					break;
				case"Algebra":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					btnoperator="sqrt";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					lastkey ="=";
					break;
				case"Trigo - Basic":
					if (keypress==null)
					{
						lblDegR.Text ="DEG";
						keypress ="press";
					}
					else
					{
						lblDegR.Text ="RAD";
						keypress =null;
					}
					break;
				case "Trigo - Ext":
					if(lastkey == "digit")
					{
						if(cal.value1 == null)
						{
							cal.value1=key;
						}
						else
						{
							cal.count(cal.value1 ,key,btnoperator,keypress) ;
							cal.value2=null;
						}
					}
					cal.op=true;
					flag=true;
					numpress=0;
					// Natural log; like Log, it drops value1 after showing the result.
					btnoperator="Ln";
					if (cal.value1!=null & cal.value2==null)
					{
						cal.count(cal.value1 ,cal.value2,btnoperator,keypress) ;
					}
					ans=Convert.ToString(cal.total);
					if(ans.Length <14)
					{
						label2.Text=ans;
					}
					else
					{
						label2.Text=FitDisplay(ans);
					}
					lastkey ="operator";
					cal.value1=null;
					break;
			}
		}

		/// <summary>
		/// Opens the finance form without blocking this one. mnItemclick is unchanged, so the
		/// keypad keeps its previous mode while "Finance" is checked.
		/// </summary>
		private void mnItem6_Click(object sender, System.EventArgs e)
		{
			Finance fin = new Finance();
			fin.Show();
			mnItem1.Checked=false;
			mnItem2.Checked=false;
			mnItem3.Checked=false;
			mnItem4.Checked=false;
			mnItem5.Checked=false;
			mnItem6.Checked=true;
			numpress=0;
		}

		/// <summary>
		/// Shows the About form without blocking this one; no calculator state changes.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			About abt = new About();
			abt.Show();
		}
	}
}
