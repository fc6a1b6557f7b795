using System;

namespace CalcApp
{
	/// <summary>
	/// Hyperbolic functions and their inverses for the Trigo - Ext keys.
	/// </summary>
	internal class classFunction
	{
		public double Sinh(string v1, string v2)
		{
			return Math.Sinh(Convert.ToDouble(v1));
		}
		public double Cosh(string v1, string v2)
		{
			return Math.Cosh(Convert.ToDouble(v1));
		}
		public double Tanh(string v1, string v2)
		{
			return Math.Tanh(Convert.ToDouble(v1));
		}
		public double Sinhminus1(string v1, string v2)
		{
			double x = Convert.ToDouble(v1);
			return Math.Log(x + Math.Sqrt(x * x + 1));
		}
		public double Coshminus1(string v1, string v2)
		{
			double x = Convert.ToDouble(v1);
			// Below x = 1 the square root is NaN. For x = 2, ln(2+√3) ≈ 1.316957.
			return Math.Log(x + Math.Sqrt(x * x - 1));
		}
		public double Tanhminus1(string v1, string v2)
		{
			double x = Convert.ToDouble(v1);
			// For x = 0.5 this is ½·ln 3 ≈ 0.549306. At x = 1 the quotient is infinite.
			return 0.5 * Math.Log((1 + x) / (1 - x));
		}
	}
}
