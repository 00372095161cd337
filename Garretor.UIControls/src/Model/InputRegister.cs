using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Garretor.UIControls.Model
{
    /// <summary>
    /// One input-register row of a register grid. Every setter raises PropertyChanged, so
    /// assigning a property again refreshes the bound row.
    /// </summary>
    public class InputRegister : INotifyPropertyChanged
    {
        private string number = "";
        private string name = "";
        private string data = "";
        private string progress = "";
        private string decimalValue = "";
        private string hexValue = "";
        private bool isDisabled;

        public event PropertyChangedEventHandler? PropertyChanged;

        public string Number { get => number; set => SetField(ref number, value); }
        public string Name { get => name; set => SetField(ref name, value); }
        public string Data { get => data; set => SetField(ref data, value); }
        public string Progress { get => progress; set => SetField(ref progress, value); }
        public string DecimalValue { get => decimalValue; set => SetField(ref decimalValue, value); }
        public string HexValue { get => hexValue; set => SetField(ref hexValue, value); }

        /// <summary>
        /// Set while the register's condition does not hold.
        /// </summary>
        public bool IsDisabled { get => isDisabled; set => SetField(ref isDisabled, value); }

        protected void SetField<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
