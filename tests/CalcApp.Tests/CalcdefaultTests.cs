/*
 * Presses keys on the main calculator window and checks the text of its display label. Tests
 * switch modes first through menu items where needed. In other modes the same key fields carry
 * other functions, so those keys are named by field rather than label.
 */
using System.Windows.Forms;
using Xunit;

namespace CalcApp.Tests
{
	public class CalcdefaultTests : MainWindowTest
	{
		[Fact]
		public void BasicAdds()
		{
			Press("2", "+", "3", "=");
			Assert.Equal("5", Display);
		}

		/// <summary>
		/// Expected: 5! = 120, and 0! = 1, so 0! + 2 = 3.
		/// </summary>
		[Theory]
		[InlineData(new[] { "5", "imgBtnCE" }, "120")]
		[InlineData(new[] { "0", "imgBtnCE", "+", "2", "=" }, "3")]
		public void AlgebraFactorial(string[] keys, string expected)
		{
			Menu("mnItem2");
			Press(keys);
			Assert.Equal(expected, Display);
		}

		[Fact]
		public void TrigoBasicCosineInDegrees()
		{
			// The keys are expected to give cos 30° ≈ 0.866025, so angles are read as degrees.
			Menu("mnItem3");
			Press("imgBtnExp");
			Press("3", "0", "imgBtnMC");
			Assert.StartsWith("0.866025", Display);
		}

		/// <summary>
		/// The number is typed before the function key. Expected values: sinh 1 ≈ 1.175201, asinh 1
		/// ≈ 0.881373, acosh 2 ≈ 1.316957 and atanh 0.5 ≈ 0.549306.
		/// </summary>
		[Theory]
		[InlineData("imgBtnBackward", new[] { "1" }, "1.175201")]
		[InlineData("imgBtnCE", new[] { "1" }, "0.881373")]
		[InlineData("imgBtnPercent", new[] { "2" }, "1.316957")]
		[InlineData("imgBtn1divx", new[] { ".", "5" }, "0.549306")]
		public void TrigoExtHyperbolicAndInverses(string function, string[] number, string expected)
		{
			Menu("mnItem4");
			Press(number);
			Press(function);
			Assert.StartsWith(expected, Display);
		}

		/// <summary>
		/// A new operator first applies the pending one: 2*3 becomes 6 before +4 gives 10. In the
		/// last case 5+3 = 8 is squared to 64.
		/// </summary>
		[Theory]
		[InlineData(new[] { "2", "*", "3", "+", "4", "=" }, "10")]
		[InlineData(new[] { "2", "+", "3", "=", "+", "4", "=" }, "9")]
		[InlineData(new[] { "5", "+", "3", "imgBtnXpow2" }, "64")]
		public void ChainedOperatorsUseThePendingOne(string[] keys, string expected)
		{
			Press(keys);
			Assert.Equal(expected, Display);
		}

		/// <summary>
		/// Backspace drops the last digit. An entry left as only a sign, or a lone dot, counts as
		/// zero. A second dot is ignored, and the sign stays as digits follow it.
		/// </summary>
		[Theory]
		[InlineData(new[] { "1", "2", "3", "imgBtnBackward", "4" }, "124")]
		[InlineData(new[] { "5", "+/-", "imgBtnBackward", "+", "2", "=" }, "2")]
		[InlineData(new[] { "5", "+/-", "3" }, "-53")]
		[InlineData(new[] { "1", ".", ".", "5", "+", "1", "=" }, "2.5")]
		[InlineData(new[] { ".", "+", "2", "=" }, "2")]
		public void EditingTheNumberTyped(string[] keys, string expected)
		{
			Press(keys);
			Assert.Equal(expected, Display);
		}

		/// <summary>
		/// 123456789 squared is 15241578750190521, expected in exponent form with seven significant
		/// digits.
		/// </summary>
		[Theory]
		[InlineData(new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "imgBtnXpow2" }, "1.524158E+16")]
		[InlineData(new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "*", "1", "0", "0", "0", "0", "0", "0", "=" }, "1.234568E+14")]
		public void LongResultsKeepTheirMagnitude(string[] keys, string expected)
		{
			Press(keys);
			Assert.Equal(expected, Display);
		}

		/// <summary>
		/// Memory keys must not disturb a pending operation: 5 + 3 M+ = still gives 8.
		/// </summary>
		[Theory]
		[InlineData(new[] { "2", "M+", "3", "M+", "MR" }, "5")]
		[InlineData(new[] { "5", "+", "3", "M+", "=" }, "8")]
		[InlineData(new[] { "5", "+", "3", "imgBtnMS", "=" }, "8")]
		[InlineData(new[] { "5", "+", "M+", "3", "=" }, "8")]
		public void MemoryKeysKeepTheCalculation(string[] keys, string expected)
		{
			Press(keys);
			Assert.Equal(expected, Display);
		}

		[Fact]
		public void PlusMinusOnFirstNumber()
		{
			Press("5", "+/-");
			Assert.Equal("-5", Display);
		}

		/// <summary>
		/// +/- on the second operand negates only that operand: 5 + (−3) = 2.
		/// </summary>
		[Fact]
		public void PlusMinusOnSecondNumberKeepsOperator()
		{
			Press("5", "+", "3", "+/-", "=");
			Assert.Equal("2", Display);
		}

		[Fact]
		public void AboutShowsProduct()
		{
			// This menu item is expected to open the About window.
			Menu("menuItem4");
			Assert.Equal("Dalratec Calculator", Field<Label>(Opened<About>(), "lblProduct").Text);
		}
	}
}
