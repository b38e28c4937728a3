/*
 * RationalNumber keeps fractions reduced with the sign on the numerator, so equal values compare
 * equal and print one way.
 */
namespace CountToPoint.Tests
{
	using System;
	using CountToPoint.Domain;
	using Xunit;

	public class RationalNumberTests
	{
		[Fact]
		public void ConstructorReducesAndPutsTheSignOnTheNumerator()
		{
			// 6/-4 is divided by their common factor 2 and the sign moves up, giving -3/2.
			RationalNumber r = new RationalNumber(6, -4);
			Assert.Equal(-3, r.Numerator);
			Assert.Equal(2, r.Denominator);
			// Zero over any denominator becomes 0/1.
			RationalNumber z = new RationalNumber(0, 5);
			Assert.Equal(0, z.Numerator);
			Assert.Equal(1, z.Denominator);
		}

		[Fact]
		public void AdditionAndSubtractionGiveReducedValues()
		{
			RationalNumber half = new RationalNumber(1, 2);
			RationalNumber third = new RationalNumber(1, 3);
			// 1/2+1/3 = 3/6+2/6 = 5/6, and 1/2-1/3 = 1/6, both already in lowest terms.
			Assert.Equal(new RationalNumber(5, 6), half + third);
			Assert.Equal(new RationalNumber(1, 6), half - third);
		}

		[Fact]
		public void ToStringDropsTheDenominatorOfWholeNumbers()
		{
			// A denominator of 1 is not printed.
			Assert.Equal("3", new RationalNumber(3, 1).ToString());
			Assert.Equal("-3/2", new RationalNumber(-3, 2).ToString());
		}

		[Fact]
		public void ParseReadsFractionsAndWholeNumbers()
		{
			// Parse accepts either a numerator/denominator pair or a bare whole number.
			Assert.Equal(new RationalNumber(3, 4), RationalNumber.Parse("3/4"));
			Assert.Equal(new RationalNumber(5), RationalNumber.Parse("5"));
		}

		[Fact]
		public void ZeroDenominatorAndDivisionByZeroThrow()
		{
			Assert.Throws<DivideByZeroException>(() => new RationalNumber(1, 0));
			// 0/3 reduces to zero, so dividing by it throws just as a zero denominator does.
			Assert.Throws<DivideByZeroException>(() => new RationalNumber(1, 2) / new RationalNumber(0, 3));
		}
	}
}
