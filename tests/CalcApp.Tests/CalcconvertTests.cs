/*
 * Opens the converter window through the main window's menu and sets its private controls by
 * reflection, then reads the result label. It also checks single conversion factors on
 * converterclass directly.
 */
using System.Windows.Forms;
using Xunit;

namespace CalcApp.Tests
{
	public class CalcconvertTests : MainWindowTest
	{
		private string Convert(string kind, string from, string to, string value)
		{
			// Opened requires exactly one Calcconvert to be open after this menu click.
			Menu("mnItem5");
			Calcconvert conv = Opened<Calcconvert>();
			// The kind is set first because choosing it refills both unit lists; from and to must
			// then be items of that kind.
			Field<ComboBox>(conv, "cmbKind").SelectedItem = kind;
			Field<ComboBox>(conv, "cmbFrom").SelectedItem = from;
			Field<ComboBox>(conv, "cmbTo").SelectedItem = to;
			Field<TextBox>(conv, "txtValue").Text = value;
			Field<Button>(conv, "btnConvert").PerformClick();
			return Field<Label>(conv, "lblResult").Text;
		}

		[Theory]
		[InlineData("Length", "km", "miles", "2", "1.2428")]
		[InlineData("Temperature", "celcius", "fahrenheit", "100", "212")]
		[InlineData("Area", "Sq meters", "Sq ft", "1", "10.76")]
		public void ConvertsTheValueTyped(string kind, string from, string to, string value, string expected)
		{
			Assert.Equal(expected, Convert(kind, from, to, value));
		}

		[Theory]
		[InlineData("")]
		[InlineData("2x")]
		public void ValueThatIsNoNumberShowsNothing(string value)
		{
			// Empty and partly numeric text both fail the parse, so the label stays cleared.
			Assert.Equal("", Convert("Length", "km", "miles", value));
		}

		[Theory]
		[InlineData("chains", "km", 0.0201)]
		[InlineData("Sq inches", "Sq miles", 2.49e-10)]
		[InlineData("Sq rods", "Sq miles", 0.000009766)]
		[InlineData("cm/sec/sec", "km/hr/sec", 0.036)]
		[InlineData("ft/sec/sec", "knots/sec", 0.5925)]
		[InlineData("Kg-meters", "Btu", 0.00929)]
		[InlineData("Cubic Inches", "Cubic Yards", 0.00002143)]
		public void MendedFactors(string from, string to, double factor)
		{
			// Converting 1 makes the result equal the factor itself. Both sides are rounded to 12
			// decimals before comparing.
			converterclass conv = new converterclass();
			conv.ConvertCount("1", from, to);
			Assert.Equal(factor, conv.result, 12);
		}
	}
}
