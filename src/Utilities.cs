/*
 * Maps direction codes 0 to 5 to names and to their opposites, throwing ApplicationException for
 * any other code. SelectRandomItem picks a list element using one generator shared by all callers.
 */
using System;
using System.Collections.Generic;

namespace EamonDeluxe5Editor
{
	internal static class Utilities
	{
		private static readonly RandomNumberGenerator _rng = new RandomNumberGenerator();

		public static string GetDirectionName(int d)
		{
			switch (d) {
				case 0:
					return "North";

				case 1:
					return "South";

				case 2:
					return "East";

				case 3:
					return "West";

				case 4:
					return "Up";

				case 5:
					return "Down";

				default:
					throw new ApplicationException();
			}
		}

		public static int GetCorrespondingDirection(int d)
		{
			// Codes swap in pairs (0 and 1, 2 and 3, 4 and 5), so applying this twice returns the
			// original code.
			switch (d) {
				case 0:
					return 1;

				case 1:
					return 0;

				case 2:
					return 3;

				case 3:
					return 2;

				case 4:
					return 5;

				case 5:
					return 4;

				default:
					throw new ApplicationException();
			}
		}

		public static T SelectRandomItem<T>(List<T> list)
		{
			return list[_rng.Generate(0, list.Count - 1)];
		}
	}
}
