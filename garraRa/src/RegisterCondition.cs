/*
 * Turns a condition text such as "HR12 >= 5" into a register type, a register number, a comparison
 * and a compare value, and then tests it against register arrays. The constructor parses the text
 * once. CheckCondition decodes the named register through RegisterInfo.decoder, so RegisterInfo
 * must be set before a parsed condition is checked.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace _garraRa
{
    public class RegisterCondition
    {
        public string SourceRegisterType { get; }
        public ushort SourceRegisterNumber { get; }
        public GarretorDeviceVersion.RegisterInfo RegisterInfo { get; set; }
        private string valueToCompare;
        Dictionary<string, ComparisonFunction> comparisonFunctions = new Dictionary<string, ComparisonFunction>()
        {
            {"==", (a,b)=> a == b },
            {"!=", (a,b)=> a != b },
            {">=", (a,b)=> Double.Parse(a) >= Double.Parse(b) },
            {"<=", (a,b)=> Double.Parse(a) <= Double.Parse(b) },
            {">", (a,b)=> Double.Parse(a) >  Double.Parse(b) },
            {"<", (a,b)=> Double.Parse(a) <  Double.Parse(b) },
            {"contains", (a,b)=> a.Contains(b) },
            {"!contains", (a,b)=> !a.Contains(b) }
        };

        private delegate bool ComparisonFunction(string sourceValue, string compareTo);
        private ComparisonFunction comparisonFunction;

        public RegisterCondition(string condition)
        {
            // The match is not anchored, so text around a condition is ignored. "!=" is tried
            // before "!contains" and ">=" before ">", which keeps two-character operators whole.
            // Register numbers above 65535 make ushort.Parse throw.
            string pattern = @"(HR|IR)([1-9]\d{0,4})\s*(==|!=|>=|<=|>|<|contains|!contains)\s*(.+)";
            Match match = Regex.Match(condition, pattern);

            if (match.Success)
            {
                SourceRegisterType = match.Groups[1].Value;
                SourceRegisterNumber = ushort.Parse(match.Groups[2].Value);
                comparisonFunction = comparisonFunctions[match.Groups[3].Value];
                valueToCompare = match.Groups[4].Value.Trim();
            }
            else
                comparisonFunction = (a, b) => true;     // Default function
        }


        /// <summary>
        /// For "IR5 &gt; 20", inputRegisters[4] is decoded and both strings go through
        /// Double.Parse. "==" compares text, so "20.0" does not equal "20". A condition that did
        /// not parse reads no register and returns true.
        /// </summary>
        public bool CheckCondition(short[] inputRegisters, short[] holdingRegisters)
        {
            string sourceValue = SourceRegisterType == "IR" ? RegisterInfo.decoder.Decode(inputRegisters[SourceRegisterNumber - 1])
                                                     : SourceRegisterType == "HR" ? RegisterInfo.decoder.Decode(holdingRegisters[SourceRegisterNumber - 1])
                                                     : string.Empty;

            return comparisonFunction(sourceValue, valueToCompare);
        }
    }
}
