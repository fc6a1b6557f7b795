using System;

namespace CalcApp
{
	/// <summary>
	/// Summary description for Calculator.
	/// </summary>
	internal class Calculator
	{
		public bool op;
		public string value1 = null;
		public string value2 = null;
		/// <summary>
		/// x is scratch space for the factorial loop; total keeps the last numeric result between
		/// calls.
		/// </summary>
		public double total=0.0,x=0.0;
		classFunction function = new classFunction();
		/// <summary>
		/// A null operand string reads as 0, and non-numeric text throws FormatException before
		/// total changes. keypress is only tested for null: non-null selects degrees in the
		/// trigonometric cases, and null selects radians.
		/// </summary>
		public void count(string v1, string v2, string oper, string keypress)
		{
			switch(oper)
			{
				case "+":
					total = Convert.ToDouble(v1) + Convert.ToDouble(v2);
					value1 = Convert.ToString(total);
					break;
				case "-":
					total = Convert.ToDouble(v1) - Convert.ToDouble(v2);
					value1 = Convert.ToString(total);
					break;
				case "*":
					total = Convert.ToDouble(v1) * Convert.ToDouble(v2);
					value1 = Convert.ToString(total);
					break;
				case "/":
					total = Convert.ToDouble(v1) / Convert.ToDouble(v2);
					value1 = Convert.ToString(total);
					break;
				// Percent ignores v2 and only scales v1, so "50" gives 0.5.
				case "%":
					total = Convert.ToDouble(v1) / 100;
					value1 = Convert.ToString(total);
					break;
				// With double division, "0" yields Infinity rather than an exception.
				case "/x":
					total = 1.0/Convert.ToDouble(v1);
					value1 = Convert.ToString(total);
					break;
				case "sqrt":
					total = Math.Sqrt(Convert.ToDouble(v1));
					value1 = Convert.ToString(total);
					break;
				// Scientific entry: v1 "3" with v2 "2" gives 3 × 10² = 300.
				case "Exp":
					total = Convert.ToDouble(v1) * Math.Pow(10,Convert.ToDouble(v2));
					value1 = Convert.ToString(total);
					break;
				case "X2":
					total = Math.Pow(Convert.ToDouble(v1),2);
					value1 = Convert.ToString(total);
					break;
				case "Powery":
					total = Math.Pow(Convert.ToDouble(v1),Convert.ToDouble(v2));
					value1 = Convert.ToString(total);
					break;
				case "x3":
					total = Math.Pow(Convert.ToDouble(v1),3);
					value1 = Convert.ToString(total);
					break;
				// Multiplies x, x−1, … while x stays above zero, so "4" gives 24 and "2.5" gives
				// 2.5 × 1.5 × 0.5 = 1.875. Zero or negative input leaves 1.
				case "!":
					total=1;
					x = Convert.ToDouble(v1);
					while (x>0)
					{
						total *= x;
						x--;
					}
					value1 = Convert.ToString(total);
					break;
				case "Sin":
					// Degrees are turned into radians before Math.Sin, so "30" gives about 0.5.
					// Cos and Tan follow the same pattern.
					if (keypress != null)
					{
						total = Math.Sin(Convert.ToDouble(v1)*(Math.PI/180.0));
						value1 = Convert.ToString(total);
					}
					else
					{
						total = Math.Sin(Convert.ToDouble(v1));
						value1 = Convert.ToString(total);
					}
					break;
				case "Cos":
					if (keypress != null)
					{
						total = Math.Cos(Convert.ToDouble(v1)*(Math.PI/180.0));
						value1 = Convert.ToString(total);
					}
					else
					{
						total = Math.Cos(Convert.ToDouble(v1));
						value1 = Convert.ToString(total);
					}
					break;
				case "Tan":
					if (keypress != null)
					{
						total = Math.Tan(Convert.ToDouble(v1)*(Math.PI/180.0));
						value1 = Convert.ToString(total);
					}
					else
					{
						total = Math.Tan(Convert.ToDouble(v1));
						value1 = Convert.ToString(total);
					}
					break;
				case "Sin-1":
					// Inverse functions convert the other way: the radians from Math.Asin are
					// multiplied by 180/π, so "0.5" gives about 30.
					if (keypress != null)
					{
						total = Math.Asin(Convert.ToDouble(v1))*180.0/Math.PI;
						value1 = Convert.ToString(total);
					}
					else
					{
						total = Math.Asin(Convert.ToDouble(v1));
						value1 = Convert.ToString(total);
					}
					break;
				case "Cos-1":
					if (keypress != null)
					{
						total = Math.Acos(Convert.ToDouble(v1))*180.0/Math.PI;
						value1 = Convert.ToString(total);
					}
					else
					{
						total = Math.Acos(Convert.ToDouble(v1));
						value1 = Convert.ToString(total);
					}
					break;
				case "Tan-1":
					if (keypress != null)
					{
						total = Math.Atan(Convert.ToDouble(v1))*180.0/Math.PI;
						value1 = Convert.ToString(total);
					}
					else
					{
						total = Math.Atan(Convert.ToDouble(v1));
						value1 = Convert.ToString(total);
					}
					break;
				case "PI":
					total = Math.PI;
					value1 = Convert.ToString(total);
					break;
				// The hyperbolic cases take classFunction's double result as is, with no degree
				// handling here.
				case "Sinh":
					total = function.Sinh(v1,v2);
					value1 = Convert.ToString(total);
					break;
				case "Cosh":
					total = function.Cosh(v1,v2);
					value1 = Convert.ToString(total);
					break;
				case "Tanh":
					total = function.Tanh(v1,v2);
					value1 = Convert.ToString(total);
					break;
				case "Sinh-1":
					total = function.Sinhminus1(v1,v2);
					value1 = Convert.ToString(total);
					break;
				case "Cosh-1":
					total = function.Coshminus1(v1,v2);
					value1 = Convert.ToString(total);
					break;
				case "Tanh-1":
					total = function.Tanhminus1(v1,v2);
					value1 = Convert.ToString(total);
					break;
				case "10x":
					total = Math.Pow(10,Convert.ToDouble(v1));
					value1 = Convert.ToString(total);
					break;
				case "ex":
					total = Math.Exp(Convert.ToDouble(v1));
					value1 = Convert.ToString(total);
					break;
				case "Log":
					total = Math.Log10(Convert.ToDouble(v1));
					value1 = Convert.ToString(total);
					break;
				case "Ln":
					total =Math.Log(Convert.ToDouble(v1));
					value1 = Convert.ToString(total);
					break;
			}
		}
	}
}
