/*
 * Adds, updates or upserts register rows in a BindingList, with one set of overloads for
 * InputRegister and one for HoldingRegister. Rows are keyed by Number using ordinal,
 * case-sensitive string equality, and the first match wins if several rows share a number. The
 * AddOrUpdate methods look up the key, then call UpdateRegister, which searches again, or
 * AddRegister, which appends at the end.
 */
using System.ComponentModel;
using System.Linq;
using Garretor.UIControls.Model;

namespace Garretor.UIControls.WinForms
{
    public static class BindingListExtensions
    {
        /// <summary>
        /// Appends a new row, and the BindingList raises its ItemAdded notice for it.
        /// </summary>
        public static void AddRegister(this BindingList<InputRegister> list,
                                       string number,
                                       string name,
                                       string value,
                                       string progress,
                                       string decimalValue,
                                       string hexValue)
        {
            // Nothing checks for an existing Number here, so calling this twice with the same
            // number leaves two rows; AddOrUpdateRegister avoids that.
            list.Add(new InputRegister
            {
                Number = number,
                Name = name,
                Data = value,
                Progress = progress,
                DecimalValue = decimalValue,
                HexValue = hexValue,
            });
        }

        public static void UpdateRegister(this BindingList<InputRegister> list,
                                          string number,
                                          string name,
                                          string value,
                                          string progress,
                                          string decimalValue,
                                          string hexValue)
        {
            // Only the first row with this number is changed; Number itself is left as it is,
            // since it already matches.
            var select = list.FirstOrDefault(r => r.Number == number);

            // An unknown number is ignored rather than added.
            if (select != null)
            {
                select.Name = name;
                select.Data = value;
                select.Progress = progress;
                select.DecimalValue = decimalValue;
                select.HexValue = hexValue;
            }
        }

        public static void AddOrUpdateRegister(this BindingList<InputRegister> list,
                                               string number,
                                               string name,
                                               string value,
                                               string progress,
                                               string decimalValue,
                                               string hexValue)
        {
            // Example: with a row numbered "3", passing "3" overwrites that row, but "03" or " 3"
            // does not match and appends a second row.
            var select = list.FirstOrDefault(r => r.Number == number);

            if (select != null)
            {
                UpdateRegister(list, number, name, value, progress, decimalValue, hexValue);
            }
            else
            {
                AddRegister(list, number, name, value, progress, decimalValue, hexValue);
            }
        }

        public static void AddRegister(this BindingList<HoldingRegister> list,
                                       string number,
                                       string name,
                                       object button,
                                       string value,
                                       string defaultValue,
                                       string decimalValue,
                                       string hexValue)
        {
            // The button argument is stored as Set only when a row is created.
            list.Add(new HoldingRegister
            {
                Number = number,
                Name = name,
                Set = button,
                Data = value,
                DefaultValue = defaultValue,
                DecimalValue = decimalValue,
                HexValue = hexValue,
            });
        }

        public static void UpdateRegister(this BindingList<HoldingRegister> list,
                                          string number,
                                          string name,
                                          object button,
                                          string value,
                                          string defaultValue,
                                          string decimalValue,
                                          string hexValue)
        {
            // Set is not assigned below, so an existing row keeps the object it was created with,
            // whatever button is passed.
            var select = list.FirstOrDefault(r => r.Number == number);

            if (select != null)
            {
                select.Name = name;
                select.Data = value;
                select.DefaultValue = defaultValue;
                select.DecimalValue = decimalValue;
                select.HexValue = hexValue;
            }
        }

        public static void AddOrUpdateRegister(this BindingList<HoldingRegister> list,
                                               string number,
                                               string name,
                                               object button,
                                               string value,
                                               string defaultValue,
                                               string decimalValue,
                                               string hexValue)
        {
            // Same lookup and branching as the InputRegister overload; on update the button is
            // passed on but not applied.
            var select = list.FirstOrDefault(r => r.Number == number);

            if (select != null)
            {
                UpdateRegister(list, number, name, button, value, defaultValue, decimalValue, hexValue);
            }
            else
            {
                AddRegister(list, number, name, button, value, defaultValue, decimalValue, hexValue);
            }
        }
    }
}
