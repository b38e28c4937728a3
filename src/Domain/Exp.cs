/*
 * Holds an arithmetic expression as a postfix list of RationalNumber operands and operator
 * strings. Each of the four overloaded operators copies both operands' lists into a new list and
 * appends its own symbol, so the operands stay unchanged. Value walks the list with a stack to get
 * an exact fraction. ToString does the same walk with strings to print a fully bracketed infix
 * form.
 */
namespace CountToPoint.Domain
{
	using System.Collections;

	public class Exp
	{
		/// <summary>
		/// The list is in postfix order: for 3, 4, "+", 2, "*" Value gives 14 and ToString gives
		/// ((3+4)*2).
		/// </summary>
		private  ArrayList _exp;

		public Exp(RationalNumber a)
		{
			_exp = new ArrayList();
			_exp.Add(a);
		}

		public Exp(ArrayList a)
		{
			// Keeps the caller's list itself rather than a copy, and Expression hands that same
			// list back out.
			_exp = a;
		}

		public RationalNumber Value
		{
			get
			{
				Stack stack = new Stack();
				RationalNumber a, b, calValue;
				for (int i=0; i<_exp.Count; i++)
				{
					if (_exp[i] is RationalNumber)
						stack.Push(_exp[i]);
					else
					{
						// The right operand is popped first, so 7, 2, "-" gives 7-2, not 2-7; any
						// string other than +, - or * is treated as division.
						b = (RationalNumber)stack.Pop();
						a = (RationalNumber)stack.Pop();
						string s = (string)_exp[i];
						if (s == "+")
							calValue = a + b;
						else if (s == "-")
							calValue = a - b;
						else if (s == "*")
							calValue = a * b;
						else
							calValue = a / b;
						stack.Push(calValue);
					}
				}
				return (RationalNumber)stack.Pop();
			}
		}

		public ArrayList Expression
		{
			get
			{
				return _exp;
			}
		}

		public static Exp operator + (Exp a, Exp b)
		{
			ArrayList temp = new ArrayList();
			foreach (object o in a.Expression)
				temp.Add(o);
			foreach (object o in b.Expression)
				temp.Add(o);
			temp.Add("+");
			return new Exp(temp);
		}
		public static Exp operator - (Exp a, Exp b)
		{
			ArrayList temp = new ArrayList();
			foreach (object o in a.Expression)
				temp.Add(o);
			foreach (object o in b.Expression)
				temp.Add(o);
			temp.Add("-");
			return new Exp(temp);
		}
		public static Exp operator * (Exp a, Exp b)
		{
			ArrayList temp = new ArrayList();
			foreach (object o in a.Expression)
				temp.Add(o);
			foreach (object o in b.Expression)
				temp.Add(o);
			temp.Add("*");
			return new Exp(temp);
		}
		public static Exp operator / (Exp a, Exp b)
		{
			ArrayList temp = new ArrayList();
			foreach (object o in a.Expression)
				temp.Add(o);
			foreach (object o in b.Expression)
				temp.Add(o);
			temp.Add("/");
			return new Exp(temp);
		}

		public override string ToString()
		{
			Stack stack = new Stack();
			for (int i=0; i<_exp.Count; i++)
			{
				if (_exp[i] is RationalNumber)
					stack.Push(_exp[i].ToString());
				else
				{
					string s1 = (string)stack.Pop();
					string s2 = (string)stack.Pop();
					string mark = (string)_exp[i];
					stack.Push("(" + s2 + mark + s1 + ")");
				}
			}
			return (string)stack.Pop();
		}
	}
}
