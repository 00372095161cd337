/*
 * Holds the state behind a numeric up/down control: a value moved in steps of Increment, two
 * bounds, a rounding precision and a set of excluded values. The step methods skip over excluded
 * values. The matching CanExecute checks walk the same steps and refuse any move that would pass a
 * bound. PreviewTextInput checks typed text against the same bounds and exclusions and reports
 * through ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Garretor.UIControls.MVVM;

namespace Garretor.UIControls.Wpf.ViewModel
{
    internal class NumericUpDownViewModel: ViewModelBase
    {
        private double _value;
        private string _numberFormat = string.Empty;
        private string _errorMessage = string.Empty;

        /// <summary>
        /// DecimalPlaces must lie between 0 and 15, or Math.Round in the step methods throws.
        /// </summary>
        public NumericUpDownViewModel(double minValue, double maxValue, double increment, int decimalPlaces,
                                      double initialValue, IEnumerable<double>? excludedValues = null)
        {
            // Equal bounds are accepted, and the initial value is not checked against them.
            if (minValue > maxValue)
            {
                throw new ArgumentException("MinValue must be less than MaxValue");
            }

            this.MinValue = minValue;
            this.MaxValue = maxValue;
            this.Increment = increment;
            this.DecimalPlaces = decimalPlaces;
            this.Value = initialValue;
            // Duplicates in the excluded values collapse in the set; lookups use exact double
            // equality, so each step is rounded to DecimalPlaces first (0.1 + 0.2 gives 0.3).
            this.ExcludedValues = new HashSet<double>(excludedValues ?? Enumerable.Empty<double>());
        }

        public RelayCommand IncreaseValueCommand
        {
            get { return new RelayCommand(execute => this.IncreaseValue(), canExecute => this.CanIncreaseValue()); }
        }

        public RelayCommand DecreaseValueCommand
        {
            get { return new RelayCommand(execute => this.DecreaseValue(), canExecute => this.CanDecreaseValue()); }
        }

        public double Value
        {
            get => this._value;
            set
            {
                if (this._value != value)
                {
                    this._value = value;
                    OnPropertyChanged(nameof(this.Value));
                }
            }
        }

        public string NumberFormat
        {
            get
            {
                return this._numberFormat;
            }
            set
            {
                if (this._numberFormat != value)
                {
                    this._numberFormat = value;
                    OnPropertyChanged(nameof(this.NumberFormat));
                }
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                if (this._errorMessage != value)
                {
                    this._errorMessage = value;
                    OnPropertyChanged(nameof(this.ErrorMessage));
                }
            }
        }

        private double Increment { get; set; }

        private double MinValue { get; set; }

        private double MaxValue { get; set; }

        private int DecimalPlaces { get; set; }

        private HashSet<double> ExcludedValues { get; set; }

        public void IncreaseValue()
        {
            var potentialValue = this.Value;

            do
            {
                // Example: Value 1, Increment 0.5 and DecimalPlaces 1 with 1.5 excluded steps to
                // 1.5, loops, and lands on 2.0. No bound is checked here; that is left to
                // CanIncreaseValue.
                potentialValue = Math.Round(potentialValue + this.Increment, this.DecimalPlaces);
            } while (this.ExcludedValues.Contains(potentialValue));

            this.Value = potentialValue;
            return;
        }

        public void DecreaseValue()
        {
            var potentialValue = this.Value;

            do
            {
                // Mirrors IncreaseValue downward, also without checking MinValue.
                potentialValue = Math.Round(potentialValue - this.Increment, this.DecimalPlaces);
            } while (this.ExcludedValues.Contains(potentialValue));

            this.Value = potentialValue;
            return;
        }

        /// <summary>
        /// Follows the exact steps of IncreaseValue and fails as soon as any step, excluded or not,
        /// exceeds MaxValue. Example: Value 9, Increment 1 and MaxValue 10 with 10 excluded tries
        /// 10, then 11, and returns false.
        /// </summary>
        private bool CanIncreaseValue()
        {
            var potentialValue = this.Value;

            do
            {
                potentialValue = Math.Round(potentialValue + this.Increment, this.DecimalPlaces);

                if (potentialValue > this.MaxValue)
                {
                    return false;
                }
            } while (this.ExcludedValues.Contains(potentialValue));

            return true;
        }

        /// <summary>
        /// The downward counterpart, which fails once a step drops below MinValue.
        /// </summary>
        private bool CanDecreaseValue()
        {
            var potentialValue = this.Value;

            do
            {
                potentialValue = Math.Round(potentialValue - this.Increment, this.DecimalPlaces);

                if (potentialValue < this.MinValue)
                {
                    return false;
                }
            } while (this.ExcludedValues.Contains(potentialValue));

            return true;
        }

        /// <summary>
        /// Returns true only when the text is not a number; ErrorMessage is updated either way.
        /// </summary>
        public bool PreviewTextInput(string text)
        {
            // With invariant culture, "1.5" parses but "1,5" does not, since NumberStyles.Float
            // allows no group separators.
            bool canConvertToNumber = double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value);

            // After a failed parse, value is 0, so the message reflects whether 0 is in range and
            // allowed. With MinValue 1, typing "-" sets the out-of-range message.
            if (value < this.MinValue || value > this.MaxValue)
            {
                this.ErrorMessage = "This value is out of range";
            }
            else if (this.ExcludedValues.Contains(value))
            {
                this.ErrorMessage = "This value is not applicable";
            }
            else
            {
                this.ErrorMessage = string.Empty;
            }

            return !canConvertToNumber;
        }
    }
}
