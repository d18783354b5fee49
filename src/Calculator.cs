/*
 * Runs a two-operand calculator whose state is a first and second operand input stream, a memory
 * stream, a pending two-way operation and a display string. Input goes into whichever operand is
 * current through the CurrentInputStream setter, which turns non-finite values into an error
 * state. Calculate folds both operands into the first one as a locked result. UpdateDisplayText
 * renders the current state, and the DisplayText setter raises PropertyChanged so bound views
 * refresh.
 */
using System.Globalization;
using System.Linq;
using System.ComponentModel;
using System;

namespace MySimpleCalculator
{
	public class Calculator : INotifyPropertyChanged
	{
		private InputStream _currentInputStream;
		private string _displayText;
		private TwoWayOperation _twoWayOperation;

		public Calculator(CultureInfo cultureInfo)
		{
			CultureInfo = cultureInfo;
			// The first operand starts holding a single '0' digit so there is a value to show
			// before any typing, while the second operand starts empty.
			Operand1Input = new InputStream(new DigitInput(this, '0'));
			Operand2Input = new InputStream();
			CurrentInputStream = Operand1Input;
			Memory = new InputStream();
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public CultureInfo CultureInfo { get; private set; }

		public InputStream CurrentInputStream
		{
			get { return _currentInputStream; }
			set
			{
				// Skipped in the error state, where ProduceError assigns its own NaN.
				if (!HasError && value.Any() && !double.IsFinite(value.ToDouble()))
				{
					ProduceError();
					return;
				}

				// The operand objects are never swapped out; any other stream has its digits
				// copied as they are, without the typed-entry rules, into whichever operand is
				// current, which is left unlocked.
				if (value == Operand1Input || value == Operand2Input)
				{
					_currentInputStream = value;
					return;
				}

				if (_currentInputStream == Operand1Input)
				{
					Operand1Input.SetStream(value);
					Operand1Input.Locked = false;
					_currentInputStream = Operand1Input;
					return;
				}
				if (_currentInputStream == Operand2Input)
				{
					Operand2Input.SetStream(value);
					Operand2Input.Locked = false;
					_currentInputStream = Operand2Input;
					return;
				}
				throw new Exception("Couldn't set CurrentInputStream.");
			}
		}

		public string DisplayText
		{
			get { return _displayText; }
			set
			{
				_displayText = value;
				OnPropertyChanged("DisplayText");
			}
		}

		public bool HasError { get; set; }

		public double lastResult { get; set; }

		public InputStream Memory { get; internal set; }

		public InputStream Operand1Input { get; set; }

		public InputStream Operand2Input { get; set; }

		public TwoWayOperation TwoWayOperation
		{
			get { return _twoWayOperation; }
			set { _twoWayOperation = value; }
		}

		public void Calculate()
		{
			if (TwoWayOperation == null)
				return;

			double processed;

			// With no second operand, the first is used on both sides, so entering 3, then an
			// addition, then calculating gives Process(3, 3), which is 6.
			if (Operand2Input.Any())
				processed = TwoWayOperation.Process(Operand1Input.ToDouble(), Operand2Input.ToDouble());
			else
				processed = TwoWayOperation.Process(Operand1Input.ToDouble(), Operand1Input.ToDouble());

			lastResult = processed;
			Operand1Input.SetStream(processed.ToInputStream(this));
			// Assigning back through the setter runs the finiteness check, so an overflowing result
			// or 0/0 turns into the NaN error state.
			CurrentInputStream = Operand1Input;
			// The result stays locked until the setter copies another stream into it, which
			// unlocks it.
			CurrentInputStream.Locked = true;
		}

		public void UpdateDisplayText()
		{
			if (CurrentInputStream == Operand1Input)
			{
				DisplayText = CurrentInputStream.ToString(CultureInfo);
				return;
			}

			// While the second operand is being entered, the whole expression is shown, such as
			// "3+4". Any other current stream leaves DisplayText unchanged.
			if (CurrentInputStream == Operand2Input)
				DisplayText = Operand1Input.ToString(CultureInfo) + TwoWayOperation.DisplayValue + Operand2Input.ToString(CultureInfo);
		}

		public void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		private void ProduceError()
		{
			// HasError is set before the final assignment so that assignment skips the finiteness
			// check instead of recursing, and it is not cleared anywhere in this class.
			HasError = true;
			Operand1Input.Clear();
			Operand1Input.Add(new DigitInput(this, 'N'));
			Operand1Input.Add(new DigitInput(this, 'a'));
			Operand1Input.Add(new DigitInput(this, 'N'));
			Operand1Input.Locked = true;
			Operand2Input.Clear();
			TwoWayOperation = null;
			CurrentInputStream = Operand1Input;
		}
	}
}
