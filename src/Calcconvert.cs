/*
 * A unit conversion window. The user picks a quantity kind, a source unit and a target unit, types
 * a value, and one converterclass instance computes the result. Loading the form selects the first
 * kind, which raises the kind handler to fill both unit lists and preselect their first and second
 * entries. On Convert, the typed value is parsed only as a check. The text itself and the two unit
 * names go to the converter, whose result field is then shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace CalcApp
{
	public class Calcconvert : System.Windows.Forms.Form
	{
		/// <summary>
		/// One converter serves every click, and its fields are overwritten before each conversion.
		/// </summary>
		private converterclass conv = new converterclass();
		private System.Windows.Forms.Label lblKind;
		private System.Windows.Forms.ComboBox cmbKind;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.ComboBox cmbFrom;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.ComboBox cmbTo;
		private System.Windows.Forms.Label lblValue;
		private System.Windows.Forms.TextBox txtValue;
		private System.Windows.Forms.Button btnConvert;
		private System.Windows.Forms.Label lblResult;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public Calcconvert()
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
			this.lblKind = new System.Windows.Forms.Label();
			this.cmbKind = new System.Windows.Forms.ComboBox();
			this.lblFrom = new System.Windows.Forms.Label();
			this.cmbFrom = new System.Windows.Forms.ComboBox();
			this.lblTo = new System.Windows.Forms.Label();
			this.cmbTo = new System.Windows.Forms.ComboBox();
			this.lblValue = new System.Windows.Forms.Label();
			this.txtValue = new System.Windows.Forms.TextBox();
			this.btnConvert = new System.Windows.Forms.Button();
			this.lblResult = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblKind
			// 
			this.lblKind.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.lblKind.Location = new System.Drawing.Point(8, 12);
			this.lblKind.Name = "lblKind";
			this.lblKind.Size = new System.Drawing.Size(64, 20);
			this.lblKind.Text = "Unit";
			// 
			// cmbKind
			// 
			this.cmbKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbKind.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.cmbKind.Items.Add("Length");
			this.cmbKind.Items.Add("Area");
			this.cmbKind.Items.Add("Liquid");
			this.cmbKind.Items.Add("Speed");
			this.cmbKind.Items.Add("Acceleration");
			this.cmbKind.Items.Add("Temperature");
			this.cmbKind.Items.Add("Energy");
			this.cmbKind.Items.Add("Volume");
			this.cmbKind.Location = new System.Drawing.Point(80, 8);
			this.cmbKind.Name = "cmbKind";
			this.cmbKind.Size = new System.Drawing.Size(152, 23);
			this.cmbKind.TabIndex = 0;
			this.cmbKind.SelectedIndexChanged += new System.EventHandler(this.cmbKind_SelectedIndexChanged);
			// 
			// lblFrom
			// 
			this.lblFrom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.lblFrom.Location = new System.Drawing.Point(8, 44);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(64, 20);
			this.lblFrom.Text = "From";
			// 
			// cmbFrom
			// 
			this.cmbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFrom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.cmbFrom.Location = new System.Drawing.Point(80, 40);
			this.cmbFrom.Name = "cmbFrom";
			this.cmbFrom.Size = new System.Drawing.Size(152, 23);
			this.cmbFrom.TabIndex = 1;
			// 
			// lblTo
			// 
			this.lblTo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.lblTo.Location = new System.Drawing.Point(8, 76);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(64, 20);
			this.lblTo.Text = "To";
			// 
			// cmbTo
			// 
			this.cmbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.cmbTo.Location = new System.Drawing.Point(80, 72);
			this.cmbTo.Name = "cmbTo";
			this.cmbTo.Size = new System.Drawing.Size(152, 23);
			this.cmbTo.TabIndex = 2;
			// 
			// lblValue
			// 
			this.lblValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.lblValue.Location = new System.Drawing.Point(8, 108);
			this.lblValue.Name = "lblValue";
			this.lblValue.Size = new System.Drawing.Size(64, 20);
			this.lblValue.Text = "Value";
			// 
			// txtValue
			// 
			this.txtValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.txtValue.Location = new System.Drawing.Point(80, 104);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new System.Drawing.Size(152, 22);
			this.txtValue.TabIndex = 3;
			// 
			// btnConvert
			// 
			this.btnConvert.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.btnConvert.Location = new System.Drawing.Point(80, 140);
			this.btnConvert.Name = "btnConvert";
			this.btnConvert.Size = new System.Drawing.Size(80, 26);
			this.btnConvert.TabIndex = 4;
			this.btnConvert.Text = "Convert";
			this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
			// 
			// lblResult
			// 
			this.lblResult.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblResult.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
			this.lblResult.Location = new System.Drawing.Point(8, 180);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(224, 28);
			this.lblResult.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Calcconvert
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblKind);
			this.Controls.Add(this.cmbKind);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.cmbFrom);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.cmbTo);
			this.Controls.Add(this.lblValue);
			this.Controls.Add(this.txtValue);
			this.Controls.Add(this.btnConvert);
			this.Controls.Add(this.lblResult);
			this.MinimizeBox = false;
			this.Name = "Calcconvert";
			this.Text = "Unit Converters";
			this.Load += new System.EventHandler(this.Calcconvert_Load);
			this.ResumeLayout(false);
		}
		#endregion
		private void Calcconvert_Load(object sender, System.EventArgs e)
		{
			// Setting the index raises SelectedIndexChanged, so the Length units are loaded before
			// the user sees the lists.
			cmbKind.SelectedIndex=0;
		}

		private void cmbKind_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string[] units;
			// Switches on the displayed kind text. "Length" has no case of its own and falls to
			// default, as would any unlisted text.
			switch(cmbKind.Text)
			{
				case"Area":
					units = new string[] {"Sq meters", "Sq inches", "Sq ft", "Sq yards", "Sq rods", "Sq chains", "roods", "acres", "Sq miles"};
					break;
				case"Liquid":
					units = new string[] {"minims", "drams", "ounces", "gills", "pints", "quarts", "gallons", "barrels"};
					break;
				case"Speed":
					units = new string[] {"cm/sec", "m/sec", "m/min", "km/hr", "ft/sec", "ft/min", "mi/hr", "knots"};
					break;
				case"Acceleration":
					units = new string[] {"cm/sec/sec", "m/sec/sec", "m/hr/sec", "km/hr/sec", "ft/hr/sec", "ft/sec/sec", "ft/min/min", "mi/hr/sec", "knots/sec"};
					break;
				case"Temperature":
					units = new string[] {"celcius", "fahrenheit", "kelvin"};
					break;
				case"Energy":
					units = new string[] {"Joules", "Kg-meters", "Ft-lbs", "Kw-hrs", "Mt Hp-hrs", "US Hp-hrs", "Liter-atm", "K-cal", "Btu"};
					break;
				case"Volume":
					units = new string[] {"Cubic Inches", "Cubic Ft", "Cubic Yards", "Fluid Ounces", "Liquid Quarts", "Dry Quarts", "US Gallons", "US Bushels", "Liters"};
					break;
				default:
					// Length units. These strings are what btnConvert_Click later passes to the
					// converter as unit names.
					units = new string[] {"cm", "km", "meters", "inches", "feet", "yards", "chains", "miles", "mm"};
					break;
			}
			// Both lists are cleared before refilling so a kind change replaces rather than
			// appends. From starts at the first unit and To at the second, which needs at least
			// two units per kind; the smallest list, Temperature, has three.
			cmbFrom.Items.Clear();
			cmbTo.Items.Clear();
			cmbFrom.Items.AddRange(units);
			cmbTo.Items.AddRange(units);
			cmbFrom.SelectedIndex=0;
			cmbTo.SelectedIndex=1;
			// A result left from the previous kind would no longer match the lists.
			lblResult.Text="";
		}

		private void btnConvert_Click(object sender, System.EventArgs e)
		{
			double number;
			lblResult.Text="";
			// On a failed parse, such as empty text or "2x", the label stays blank and the
			// converter is not called.
			if(!double.TryParse(txtValue.Text, out number))
			{
				return;
			}
			conv.conv1=cmbFrom.Text;
			conv.conv2=cmbTo.Text;
			// The converter receives the raw text, not the parsed number.
			conv.value=txtValue.Text;
			conv.ConvertCount(conv.value,conv.conv1,conv.conv2);
			// The tests expect, for example, 2 km to miles to show 1.2428.
			lblResult.Text=Convert.ToString(conv.result);
		}
	}
}
