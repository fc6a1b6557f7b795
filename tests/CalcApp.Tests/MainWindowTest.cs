using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not safe across threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalcApp.Tests
{
	/// <summary>
	/// Opens the main window as Program builds it, a trial copy, and presses its keys.
	/// </summary>
	public abstract class MainWindowTest : IDisposable
	{
		protected Calcdefault calc;

		protected MainWindowTest()
		{
			calc = new Calcdefault();
			calc.a = "Trial";
			calc.Show();
		}

		public void Dispose()
		{
			// Disposing a form removes it from OpenForms, so the list is copied first.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
			{
				form.Dispose();
			}
		}

		protected static T Field<T>(object owner, string name)
		{
			// GetField only sees private fields declared on the object's own type. A wrong name
			// gives null and then a NullReferenceException.
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>
		/// Presses keys by their Basic labels (digits, + - * / = . +/- M+ MR) or by their field names.
		/// </summary>
		protected void Press(params string[] keys)
		{
			// OnClick is protected, so reflection raises Click on any control, not just buttons.
			MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
			foreach (string key in keys)
			{
				string name = key;
				switch (key)
				{
					case "+": name = "imgButtonPlus"; break;
					case "-": name = "imgBtnMinus"; break;
					case "*": name = "imgBtnMulty"; break;
					case "/": name = "imgBtnDivide"; break;
					case "=": name = "imgBtnEqual"; break;
					case ".": name = "imgBtndot"; break;
					case "+/-": name = "imgBtnPlusMinus"; break;
					case "M+": name = "imgBtnMplus"; break;
					case "MR": name = "imgBtnMR"; break;
					// Any other key is taken as a field name as it stands.
					default:
						if (key.Length == 1 && char.IsDigit(key[0]))
						{
							name = "imgBtn" + key;
						}
						break;
				}
				onClick.Invoke(Field<Control>(calc, name), new object[] { EventArgs.Empty });
			}
		}

		protected void Menu(string item)
		{
			Field<MenuItem>(calc, item).PerformClick();
		}

		protected string Display
		{
			get { return Field<Label>(calc, "label2").Text; }
		}

		protected T Opened<T>() where T : Form
		{
			// Throws unless exactly one form of that type is open.
			return Application.OpenForms.OfType<T>().Single();
		}
	}
}
