/*
 * Exp builds an expression from operands followed by operators in postfix order, evaluating it as
 * a RationalNumber and printing it with brackets.
 */
namespace CountToPoint.Tests
{
	using System.Collections;
	using CountToPoint.Domain;
	using Xunit;

	public class ExpTests
	{
		[Fact]
		public void NestedExpressionEvaluatesExactlyAndPrintsFullyBracketed()
		{
			// Postfix 8 3 8 3 / - / gives 8/3, then 3-8/3 = 1/3, then 8/(1/3) = 24.
			Exp e = new Exp(new ArrayList{new RationalNumber(8), new RationalNumber(3), new RationalNumber(8), new RationalNumber(3), "/", "-", "/"});
			Assert.Equal(new RationalNumber(24), e.Value);
			Assert.Equal("(8/(3-(8/3)))", e.ToString());
		}
	}
}
