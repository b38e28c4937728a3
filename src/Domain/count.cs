/*
 * Searches by brute force for every way to reach a goal from four integers using +, -, * and /.
 * The constructor wraps each number in an Exp, runs the search once and stores the bracketed
 * answer strings for the two getters. Count_4 takes each of the six pairs, combines them in six
 * ways, and passes each result with the other two numbers to Count_3. Count_3 reduces three values
 * to two in the same way and hands them to Count_2, which keeps each combination whose exact value
 * equals the goal. Only Count_4 removes duplicate strings.
 */
namespace CountToPoint.Domain
{
	using System.Collections;

	public class Count
	{
		private int _goal;
		private int[] _ops;
		private ArrayList _ans;

		public Count(int op1, int op2, int op3, int op4, int goal)
		{
			_ops = new int[]{op1, op2, op3, op4};
			_goal = goal;
			Exp[] ops = new Exp[_ops.Length];
			for (int i=0; i<_ops.Length; i++)
				ops[i] = new Exp(new RationalNumber(_ops[i]));
			_ans = Count_4(ops, new Exp(new RationalNumber(goal)));
		}

		/// <summary>
		/// Returns each answer followed by a line break, in the order found, or "No Answer!" when
		/// the list is empty.
		/// </summary>
		public string GetAllAnswers()
		{
			string ans = "";
			if (_ans.Count != 0)
			{
				foreach (string s in _ans)
					ans += s + "\r\n";
				return ans;
			}
			else 
				return "No Answer!";
		}

		public string GetOneAnswer()
		{
			if (_ans.Count != 0)
				return (string)_ans[0];
			else
				return "No Answer!";
		}

		/// <summary>
		/// The six cases list every unordered pair of the four positions, with c and d as the two
		/// left over; both orders of - and / are tried, so pair order does not matter.
		/// </summary>
		private ArrayList Count_4(Exp[] ops, Exp goal)
		{
			ArrayList ans = new ArrayList();
			ArrayList temp;
			int a, b, c, d;
			
			for (int i=0; i<6; i++)
			{
				if (i == 0)
				{
					a = 0;
					b = 1;
					c = 2;
					d = 3;
				}
				else if (i == 1)
				{
					a = 0;
					b = 2;
					c = 1;
					d = 3;
				}
				else if (i == 2)
				{
					a = 0;
					b = 3;
					c = 1;
					d = 2;
				}
				else if (i == 3)
				{
					a = 1;
					b = 2;
					c = 0;
					d = 3;
				}
				else if (i == 4)
				{
					a = 1;
					b = 3;
					c = 0;
					d = 2;
				}
				else
				{
					a = 2;
					b = 3;
					c = 0;
					d = 1;
				}
				
				
				temp = Count_3(new Exp[3]{ops[a] + ops[b], ops[c], ops[d]}, goal);
				foreach (string s1 in temp)
				{
					// The linear scan adds a string only once even when several pairs or
					// operations produce it; equal inputs such as 4, 4, 4, 4 yield many identical
					// expressions.
					bool isIn = false;
					for (int j=0; j<ans.Count; j++)
						if ((string)ans[j] == s1)
						{
							isIn = true;
							break;
						}
					if (!isIn)
					ans.Add(s1);
				}
				
				
				temp = Count_3(new Exp[3]{ops[a] - ops[b], ops[c], ops[d]}, goal);
				foreach (string s2 in temp)
				{
					bool isIn = false;
					for (int j=0; j<ans.Count; j++)
						if ((string)ans[j] == s2)
						{
							isIn = true;
							break;
						}
					if (!isIn)
					ans.Add(s2);
				}
				
				
				temp = Count_3(new Exp[3]{ops[b] - ops[a], ops[c], ops[d]}, goal);
				foreach (string s3 in temp)
				{
					bool isIn = false;
					for (int j=0; j<ans.Count; j++)
						if ((string)ans[j] == s3)
						{
							isIn = true;
							break;
						}
					if (!isIn)
					ans.Add(s3);
				}
				
				temp = Count_3(new Exp[3]{ops[a] * ops[b], ops[c], ops[d]}, goal);
				foreach (string s4 in temp)
				{
					bool isIn = false;
					for (int j=0; j<ans.Count; j++)
						if ((string)ans[j] == s4)
						{
							isIn = true;
							break;
						}
					if (!isIn)
					ans.Add(s4);
				}
				
				// Skipped when the divisor's value is zero, because evaluating the quotient would
				// throw; a zero can also come from an earlier subtraction, so each level repeats
				// this check.
				if (ops[b].Value != RationalNumber.Zero)
				{
					temp = Count_3(new Exp[3]{ops[a] / ops[b], ops[c], ops[d]}, goal);
					foreach (string s5 in temp)
					{
						bool isIn = false;
						for (int j=0; j<ans.Count; j++)
							if ((string)ans[j] == s5)
							{
								isIn = true;
								break;
							}
						if (!isIn)
						ans.Add(s5);
					}
				}
				
				if (ops[a].Value != RationalNumber.Zero)
				{
					temp = Count_3(new Exp[3]{ops[b] / ops[a], ops[c], ops[d]}, goal);
					foreach (string s6 in temp)
					{
						bool isIn = false;
						for (int j=0; j<ans.Count; j++)
							if ((string)ans[j] == s6)
							{
								isIn = true;
								break;
							}
						if (!isIn)
						ans.Add(s6);
					}
				}
			}

			return ans;

		}

		/// <summary>
		/// Uses the same pairing as Count_4 over three expressions: three pairs, each combined six
		/// ways and passed on with the remaining expression. Its results are appended without
		/// filtering.
		/// </summary>
		private ArrayList Count_3(Exp[] ops, Exp goal)
		{
			ArrayList ans = new ArrayList();
			ArrayList temp;
			int a, b, c;
			
			for (int i=0; i<3; i++)
			{
				if (i == 0)
				{
					a = 0;
					b = 1;
					c = 2;
				}
				else if (i == 1)
				{
					a = 0;
					b = 2;
					c = 1;
				}
				else
				{
					a = 1;
					b = 2;
					c = 0;
				}
				
				temp = Count_2(new Exp[2]{ops[a] + ops[b], ops[c]}, goal);
				foreach (string s in temp)
					ans.Add(s);
				
				temp = Count_2(new Exp[2]{ops[a] - ops[b], ops[c]}, goal);
				foreach (string s in temp)
					ans.Add(s);
				
				temp = Count_2(new Exp[2]{ops[b] - ops[a], ops[c]}, goal);
				foreach (string s in temp)
					ans.Add(s);

				temp = Count_2(new Exp[2]{ops[a] * ops[b], ops[c]}, goal);
				foreach (string s in temp)
					ans.Add(s);
				
				if (ops[b].Value != RationalNumber.Zero)
				{
					temp = Count_2(new Exp[2]{ops[a] / ops[b], ops[c]}, goal);
					foreach (string s in temp)
						ans.Add(s);
				}

				if (ops[a].Value != RationalNumber.Zero)
				{
					temp = Count_2(new Exp[2]{ops[b] / ops[a], ops[c]}, goal);
					foreach (string s in temp)
						ans.Add(s);
				}
			}

			return ans;
		}

		private ArrayList Count_2(Exp[] ops, Exp goal)
		{
			ArrayList ans = new ArrayList();
			
			Exp e = ops[0] + ops[1];
			// RationalNumber equality compares reduced fields, so (8/3)*3 matches a goal of 8
			// exactly, with no floating-point tolerance.
			if (e.Value == goal.Value)
				ans.Add(e.ToString());

			e = ops[0] - ops[1];
			if (e.Value == goal.Value)
				ans.Add(e.ToString());

			e = ops[1] - ops[0];
			if (e.Value == goal.Value)
				ans.Add(e.ToString());

			e = ops[0] * ops[1];
			if (e.Value == goal.Value)
				ans.Add(e.ToString());

			if (ops[1].Value != RationalNumber.Zero)
			{
				e = ops[0] / ops[1];
				if (e.Value == goal.Value)
					ans.Add(e.ToString());
			}

			if (ops[0].Value != RationalNumber.Zero)
			{
				e = ops[1] / ops[0];
				if (e.Value == goal.Value)
					ans.Add(e.ToString());
			}
			
			return ans;
		}


	}
}
