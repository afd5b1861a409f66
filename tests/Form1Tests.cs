/*
 * Checks Form1 through its named controls on a fresh KeyForm. Typing in Xbox or Ybox should update
 * the result labels, Enter should recalculate both, entering a box should select its text, and bad
 * X input should keep the old result.
 */
using System.Windows.Forms;
using Xunit;

namespace MoEMapCalc.Tests
{
	public class Form1Tests
	{
		// Main の Form1 に、キー入力をフォームへ送る口だけを足したものです。
		class KeyForm : Form1
		{
			public bool Press(char key)
			{
				KeyPressEventArgs e = new KeyPressEventArgs(key);
				OnKeyPress(e);
				// Handled reports whether Form1 took the key: Enter should be taken, a digit
				// should not.
				return e.Handled;
			}
		}

		/// <summary>
		/// xUnit builds a new test-class instance per Fact, so each test gets its own form.
		/// </summary>
		KeyForm form = new KeyForm();

		Control this[string name]
		{
			// Looks up direct children by Name; a missing name yields null, so the test fails.
			get { return form.Controls[name]; }
		}

		[Fact]
		public void XTextGivesLeftResult()
		{
			this["Xbox"].Text = "200";
			Assert.Equal("400", this["Xresult"].Text);
		}

		[Fact]
		public void YTextGivesRightResult()
		{
			this["Ybox"].Text = "1000";
			Assert.Equal("-80", this["Yresult"].Text);
		}

		[Fact]
		public void EnterRecalculatesBothAndIsHandled()
		{
			this["Xbox"].Text = "200";
			this["Ybox"].Text = "1000";
			// Clearing the results proves Enter itself recalculates them.
			this["Xresult"].Text = "";
			this["Yresult"].Text = "";
			Assert.True(form.Press('\r'));
			Assert.Equal("400", this["Xresult"].Text);
			Assert.Equal("-80", this["Yresult"].Text);
			Assert.False(form.Press('5'));
		}

		[Fact]
		public void EnteringABoxSelectsAllItsText()
		{
			foreach(string name in new string[] { "Xbox", "Ybox" })
			{
				TextBox box = (TextBox)this[name];
				box.Text = "123";
				form.ActiveControl = box;
				Assert.Equal(3, box.SelectionLength);
			}
		}

		[Fact]
		public void BadOrEmptyXKeepsOldResultAndYStillUpdates()
		{
			this["Xbox"].Text = "200";
			// Unparsable text leaves Xresult at 400 from "200".
			this["Xbox"].Text = "abc";
			this["Ybox"].Text = "300";
			Assert.Equal("400", this["Xresult"].Text);
			Assert.Equal("200", this["Yresult"].Text);
			this["Xbox"].Text = "";
			Assert.Equal("400", this["Xresult"].Text);
		}
	}
}
