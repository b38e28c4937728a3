/*
 * Represents an exact fraction of two ints. The two-argument constructor rejects a zero
 * denominator and reduces the value to lowest terms, with the sign on the numerator. Every
 * arithmetic operator builds its result through that constructor, so results come back normalised.
 * Equal fractions therefore have identical fields, which lets Equals compare fields directly.
 */
namespace CountToPoint.Domain
{
	using System;

	public struct RationalNumber
	{
		private int _numerator;
		private int _denominator;
		
		public RationalNumber(int n, int d)
		{
			if (d == 0)
				throw new DivideByZeroException();
			else
			{
				_numerator = n;
				_denominator = d;
				Trim();
			}
		}

		public RationalNumber(int n)
		{
			_numerator = n;
			_denominator = 1;
		}
		
		/// <summary>
		/// Divides out the common factor and moves the sign to the numerator: (-6,-4) gives 3/2,
		/// (6,-4) gives -3/2, and a zero numerator becomes 0/1.
		/// </summary>
		private void Trim()
		{
			if (_numerator * _denominator > 0)
			{
				_numerator = Math.Abs(_numerator);
				_denominator = Math.Abs(_denominator);
				int gcd = Gcd(_numerator, _denominator);
				_numerator /= gcd;
				_denominator /= gcd;
			}
			else if (_numerator == 0)
				_denominator = 1;
			else
			{
				_numerator = Math.Abs(_numerator);
				_denominator = Math.Abs(_denominator);
				int gcd = Gcd(_numerator, _denominator);
				_numerator /= gcd;
				_denominator /= gcd;
				_numerator = -_numerator;
			}
		}

		/// <summary>
		/// Euclid's algorithm by repeated subtraction; for 12 and 8 the pairs go (8,4) then (4,4),
		/// giving 4. Trim calls it only with two positive values.
		/// </summary>
		private int Gcd(int a, int b)
		{
			if (a < b)
			{
				int temp = a;
				a = b;
				b = temp;
			}
			int remainder = a - b;
			while (remainder != 0)
			{
				a = b > remainder ? b : remainder;
				b = b < remainder ? b : remainder;
				remainder = a - b;
			}
			return b;
		}

		public static RationalNumber Zero = new RationalNumber(0);

		public double Value
		{
			get
			{
				return (double)_numerator / _denominator;
			}
		}

		public int Numerator
		{
			get
			{
				return _numerator;
			}
		}

		public int Denominator
		{
			get
			{
				return _denominator;
			}
		}

		public static RationalNumber operator + (RationalNumber a, RationalNumber b)
		{
			return new RationalNumber(a.Numerator * b.Denominator + a.Denominator * b.Numerator, a.Denominator * b.Denominator);
		}

		public static RationalNumber operator - (RationalNumber a, RationalNumber b)
		{
			return new RationalNumber(a.Numerator * b.Denominator - a.Denominator * b.Numerator, a.Denominator * b.Denominator);
		}

		public static RationalNumber operator * (RationalNumber a, RationalNumber b)
		{
			return new RationalNumber(a.Numerator * b.Numerator, a.Denominator * b.Denominator);
		}

		public static RationalNumber operator / (RationalNumber a, RationalNumber b)
		{
			// A zero divisor would make the new denominator zero, so division by zero ends in
			// DivideByZeroException.
			if (b.Numerator == 0)
				throw new DivideByZeroException();
			return new RationalNumber(a.Numerator * b.Denominator, a.Denominator * b.Numerator);
		}

		public static bool operator == (RationalNumber a, RationalNumber b)
		{
			return a.Equals(b);
		}
		
		public static bool operator != (RationalNumber a, RationalNumber b)
		{
			return !a.Equals(b);
		}

		public override bool Equals(object obj)
		{
			RationalNumber r = (RationalNumber)obj;
			// Comparing fields is enough because two-argument values are reduced by Trim and
			// one-argument values are already n/1.
			return r.Denominator == _denominator && r.Numerator == _numerator;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}
		
		public override string ToString()
		{
			if (_denominator != 1)
				return _numerator.ToString() + "/" + _denominator.ToString();
			else
				return _numerator.ToString();
		}

		public static RationalNumber Parse(string input)
		{

			// Text with exactly one slash is read as numerator and denominator; otherwise only the
			// first part is parsed, and int.Parse throws on non-numeric text.
			string[] parts=input.Split('/');
			if (parts.Length == 2)
				return new RationalNumber(int.Parse(parts[0]), int.Parse(parts[1]));
			else
				return new RationalNumber(int.Parse(parts[0]), 1);
		}
	}
}
