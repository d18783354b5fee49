using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Collections.ObjectModel;

namespace MySimpleCalculator
{
    /// <summary>
    /// Characters of one operand; keeps entry rules on every insert.
    /// </summary>
    public class InputStream : Collection<DigitInput>
    {
        public InputStream(DigitInput initialValue)
        {
            this.Add(initialValue);
            // A stream built with a value starts locked so the first typed digit replaces it.
            Locked = true;
        }

        public InputStream()
        {
            Locked = false;
        }

        public bool Locked { get; set; }

        /// <summary>
        /// Lock, separator and leading-zero rules are applied before insertion.
        /// </summary>
        protected override void InsertItem(int index, DigitInput item)
        {
			if (Locked) {
				// A minus sign keeps the locked value so a result can be negated; any other key
				// starts a new number.
				if (!(item is NegativeSignInput)) {
					index = 0;
					Clear ();
					Locked = false;
                }
            }

            
            if (item is SeperatorInput)
            {
                // A separator on an empty entry gets a leading zero, so "." becomes "0.".
                if (!this.Items.Any())
                {
                    base.InsertItem(index, new DigitInput(item.Calculator, '0'));
                    index++;
                }
            }
            else
            {
                // A digit typed after a lone zero replaces it, so "0" then "5" gives "5".
                if (index == 1 && this.Items[0].Value == '0')
                {
                    index = 0;
                    this.Clear();
                }

            }

            // Items at index 12 or beyond are silently dropped, capping typed entry at twelve
            // characters.
            if (index < 12)
            {
                base.InsertItem(index, item);
            }
           
        }

        /// <summary>
        /// Fills the stream directly, skipping the insert rules, then restores the previous lock
        /// state.
        /// </summary>
        public void SetStream(IList<DigitInput> inputList)
        {
            this.Clear();
            var lockState = Locked;
            Locked = false;
            foreach (var item in inputList)
            {
                this.Items.Add(item);
            }
            Locked = lockState;
        }

        /// <summary>
        /// Formats for display with group separators in the integer part only.
        /// </summary>
        public string ToString(CultureInfo cultureInfo)
        {
			int pos;

			// The integer part ends at the separator, or at the exponent of a whole number such as 1E+22.
			var seperator = this.FirstOrDefault(i=>i is SeperatorInput || i.Value == 'E');

			// Without either, the whole number is the integer part.
			if (seperator==null)
			{
				pos = this.Count;
			}
			else
			{
				pos=this.IndexOf(seperator);
			}

			

			var number = string.Join(string.Empty, this.Items.Select(i => i.DisplayValue));
            //We want to group the digits of the number to make it readable, we need to start at the end of the integral part and move
            //backwards.
            //In the loop there is a counter variable that is incremented on each iteration and gets reset to 0 when it reaches 3
            // -> this is so we can group them into groups of three as we go down the integral
            //in the loop we also check if we should insert the group separator into the string --> this only happens when the counter variable
            //equals 3, as we want to insert separators every 3 digits of the integral.

            int start = this.Items.Count > 0 && this.Items[0] is NegativeSignInput ? 1 : 0;
            // For 1234567 separators go in at positions 4 and 1, giving 1,234,567; a leading minus
            // sign is never followed by one.
            int j = 0;
            for (int i = pos; i > start; i--)
            {
                if (j == 3)
                {
                    number = number.Insert(i, cultureInfo.NumberFormat.NumberGroupSeparator);
					j = 0;
                }
                j++;
            }

            return number;
        }
    }
}
