/*
 * Converts a number to an InputStream of entry characters and back again, and adds an AddRange
 * helper for lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Collections;

namespace MySimpleCalculator
{
	public static class InputExtensions  
	{
        public static double ToDouble(this InputStream inputStream)
		{
			// Joins the character values, so '-', '1', '.', '5' become "-1.5" for parsing below.
			var doubleString = string.Join (string.Empty, inputStream.Select (oi => oi.Value));
			// An entry without digits, such as an empty one or a lone minus sign, counts as zero.
			if (inputStream.All (oi => oi is NegativeSignInput || oi is SeperatorInput)) {
				return 0;
			}
			return double.Parse (doubleString);
		}

        public static InputStream ToInputStream(this double number, Calculator calc)
		{
			var inputList = new List<DigitInput>();
			var inputStream = new InputStream();
			var numberString = number.ToString();

			int exponentPosition = numberString.IndexOf('E');
			// Keeps only the first 7 characters of an exponent form's mantissa: "1.23456789E+25"
			// has E at index 10, so it becomes "1.23456" plus "E+25".
			if(exponentPosition>0){
				numberString = numberString.Substring(0, Math.Min(7, exponentPosition))+numberString.Substring(exponentPosition);
			}
			foreach (Char c in numberString)
			{
				if (c.Equals(calc.CultureInfo.NumberFormat.NumberDecimalSeparator.First()))
				{
                    inputList.Add(new SeperatorInput(calc));
				}
                else if (c.Equals(new NegativeSignInput(calc).Value))
				{
                    inputList.Add(new NegativeSignInput(calc));
				}
				else
				{
                    // Every other character, including 'E' and the exponent's '+', becomes a plain
                    // DigitInput.
                    inputList.Add(new DigitInput(calc, c));
				}
			}
			// SetStream fills the items directly and skips the insertion rules.
			inputStream.SetStream(inputList);
			return inputStream;
		}

        /// <summary>
        /// Adds each entry through list.Add, so on an InputStream the insertion rules apply; it
        /// returns the same list.
        /// </summary>
        public static IList<T> AddRange<T>(this IList<T> list, IList<T> additionalContent)
		{
			foreach (var entry in additionalContent)
			{
				list.Add(entry);
			}
			return list;
		}

	}
}
