/*
 * The solver button on Form1 reads four operands and a goal from text boxes and writes answers or
 * a fallback message into textBox5.
 */
namespace CountToPoint.Tests
{
	using System.Windows.Forms;
	using CountToPoint.UI;
	using Xunit;

	public class Form1Tests
	{
		/// <summary>
		/// Controls are looked up by name, so renaming a form control breaks these tests.
		/// </summary>
		private static string Solve(Form1 form, string op1, string op2, string op3, string op4, string goal)
		{
			form.Controls["textBox1"].Text = op1;
			form.Controls["textBox2"].Text = op2;
			form.Controls["textBox3"].Text = op3;
			form.Controls["textBox4"].Text = op4;
			form.Controls["textBox6"].Text = goal;
			((Button)form.Controls["button1"]).PerformClick();
			return form.Controls["textBox5"].Text;
		}

		[Fact]
		public void ButtonListsTheAnswersOrNoAnswer()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				// Each answer line ends in CRLF, and 3, 3, 8, 8 yield exactly one answer.
				Assert.Equal("(8/(3-(8/3)))\r\n", Solve(form, "3", "3", "8", "8", "24"));
				// When nothing reaches the goal, the message appears without a trailing line
				// break.
				Assert.Equal("No Answer!", Solve(form, "1", "1", "1", "1", "24"));
			}
		}
	}
}
