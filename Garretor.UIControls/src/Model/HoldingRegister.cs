namespace Garretor.UIControls.Model
{
    /// <summary>
    /// One holding-register row: an input-register row plus the object of its Set column and the
    /// register's default value.
    /// </summary>
    public class HoldingRegister : InputRegister
    {
        private object? set;
        private string defaultValue = "";

        public object? Set { get => set; set => SetField(ref this.set, value); }
        public string DefaultValue { get => defaultValue; set => SetField(ref defaultValue, value); }
    }
}
