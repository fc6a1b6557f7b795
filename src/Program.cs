using System;
using System.Windows.Forms;

namespace CalcApp
{
	/// <summary>
	/// Starts the calculator. Nothing registers a copy, so every start is a trial.
	/// </summary>
	public class Program
	{
		/// <summary>
		/// Windows Forms needs its UI thread in a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Calcdefault calc = new Calcdefault();
			calc.a = "Trial";
			Application.Run(calc);
		}
	}
}
