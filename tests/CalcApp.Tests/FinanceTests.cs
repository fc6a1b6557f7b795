/*
 * Fills the loan window's three boxes after opening it through the main window's menu, then reads
 * the payment label. 1000 at 12% over 12 months gives 88.85, a zero rate splits evenly, and an
 * empty or mistyped field leaves the label blank.
 */
using System.Windows.Forms;
using Xunit;

namespace CalcApp.Tests
{
	public class FinanceTests : MainWindowTest
	{
		private string Payment(string amount, string rate, string months)
		{
			Menu("mnItem6");
			Finance fin = Opened<Finance>();
			Field<TextBox>(fin, "txtAmount").Text = amount;
			Field<TextBox>(fin, "txtRate").Text = rate;
			Field<TextBox>(fin, "txtMonths").Text = months;
			Field<Button>(fin, "btnCalculate").PerformClick();
			return Field<Label>(fin, "lblPayment").Text;
		}

		[Theory]
		[InlineData("1000", "12", "12", "88.85")]
		[InlineData("1200", "0", "12", "100.00")]
		[InlineData("1000", "", "12", "")]
		[InlineData("1o00", "12", "12", "")]
		public void MonthlyPayment(string amount, string rate, string months, string expected)
		{
			Assert.Equal(expected, Payment(amount, rate, months));
		}
	}
}
