/*
 * Tests that Count searches four operands for expressions reaching a goal value and returns them
 * as fully bracketed text, one answer per line for GetAllAnswers.
 */
namespace CountToPoint.Tests
{
	using System;
	using CountToPoint.Domain;
	using Xunit;

	public class CountTests
	{
		[Fact]
		public void GetOneAnswerGivesTheFirstSolution()
		{
			// The operands 5, 5, 5, 1 reach the goal 24 only through a fraction: 1/5, then 5-1/5 =
			// 24/5, then 24/5*5 = 24.
			Assert.Equal("((5-(1/5))*5)", new Count(5, 5, 5, 1, 24).GetOneAnswer());
		}

		[Fact]
		public void OperandsOfZeroAreSearchedWithoutDividingByZero()
		{
			// With every operand and the goal at zero, the search must try divisions by zero and
			// still finish.
			string[] lines = new Count(0, 0, 0, 0, 0).GetAllAnswers().Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
			Assert.Contains("(((0+0)+0)+0)", lines);
		}

		[Fact]
		public void GetAllAnswersListsEachAnswerOnceInOrderFound()
		{
			string[] lines = new Count(1, 2, 3, 4, 24).GetAllAnswers().Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal("(((1+2)+3)*4)", lines[0]);
			// The set drops repeated lines, so equal counts mean no answer is listed twice.
			Assert.Equal(lines.Length, new System.Collections.Generic.HashSet<string>(lines).Count);
		}
	}
}
