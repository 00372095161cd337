/*
 * Turns a raw 16-bit register value into display text, in one of four modes fixed by the
 * constructor used. The numerical mode scales and formats the value, the dictionary mode maps it
 * to a label, and the bitwise mode lists labels for its set bits. The bytewise mode prints its two
 * bytes, high byte first, in decimal, hex or as characters. Decode switches on Type and reads only
 * the properties its constructor set.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace _garraRa
{
    public class RegisterDecoder
    {
        public enum DecoderType : int
        {
            unknown = 0,
            numerical,
            dictionary,
            bitwise,
            bytewise
        }

        public enum ByteEncoding : int
        {
            unknownEncoding = 0,
            decimalEncoding,
            hexadecimalEncoding,
            unicodeEncoding
        }

        /// <summary>
        /// Numeric decoder with multiplier 1 and no decimals, shared by every register that has no
        /// usable decoder; it prints the plain integer.
        /// </summary>
        static private RegisterDecoder defaultDecoder = new(1, 0, short.MinValue, short.MaxValue, 1);

        /// <summary>
        /// Custom numeric format built from DecimalPlaces; when empty, ToString uses general
        /// formatting.
        /// </summary>
        private string format = "";

        public static RegisterDecoder Default => defaultDecoder;

        public DecoderType Type { get; private set; }
        public double Multiplier { get; private set; }
        public int Increment { get; private set; }
        public int DecimalPlaces { get; private set; }

        public double MinimumValue { get; private set; }
        public double MaximumValue { get; private set; }

        public Dictionary<short, string>? ValueDictionary { get; private set; }

        public Dictionary<string, string>? BitDefinition { get; private set; }
        public string? DefaultBitValue { get; private set; }

        public ByteEncoding Encoding { get; private set; }
        public string TrimStart { get; private set; }
        public string TrimEnd { get; private set; }
        public string Separator { get; private set; }

        public RegisterDecoder(double multiplier, int decimalPlaces, double minimumValue, double maximumValue, int increment)
        {
            Type = DecoderType.numerical;
            Multiplier = multiplier;
            DecimalPlaces = decimalPlaces;

            MinimumValue = minimumValue;
            MaximumValue = maximumValue;

            Increment = increment;

            // For example, DecimalPlaces 2 gives "0.00", so a raw 1234 with multiplier 0.01 shows
            // as "12.34".
            if (DecimalPlaces > 0)
            {
                format = "0.";
                for (int i = 0; i < DecimalPlaces; i++)
                {
                    format = format + "0";
                }
            }
            else
            {
                format = "";
            }
        }

        public RegisterDecoder(Dictionary<short, string> dictionary)
        {
            Type = DecoderType.dictionary;
            ValueDictionary = dictionary;
        }

        public RegisterDecoder(string defaultValue, Dictionary<string, string> bitDefinition)
        {
            Type = DecoderType.bitwise;
            DefaultBitValue = defaultValue;
            BitDefinition = bitDefinition;
        }

        /// <summary>
        /// Separator and trims must be non-null, because Decode compares the trims with
        /// string.Empty and joins with Separator.
        /// </summary>
        public RegisterDecoder(string byteEncoding, string separator, string trimStart, string trimEnd)
        {
            Type = DecoderType.bytewise;

            // The profile name gets the "Encoding" suffix, so "hexadecimal" selects
            // hexadecimalEncoding. A name that fails to parse leaves Encoding at unknownEncoding,
            // which Decode reports as "Unknown byte encoding".
            if (Enum.TryParse(byteEncoding + "Encoding", out ByteEncoding encoding))
            {
                Encoding = encoding;
            }
            Separator = separator;
            TrimStart = trimStart;
            TrimEnd = trimEnd;
        }

        /// <summary>
        /// The dictionary and bitwise cases use their lookup tables without a null check, so they
        /// rely on the matching constructor having set them.
        /// </summary>
        public string Decode(short value)
        {
            string result;

            switch (Type)
            {
                case DecoderType.numerical:
                    // Multiplication yields a double, so format controls rounding; for example, 7
                    // with multiplier 0.5 and an empty format gives "3.5".
                    result = (value * Multiplier).ToString(format);
                    break;
                case DecoderType.dictionary:
                    if (ValueDictionary.ContainsKey(value))
                    {
                        result = ValueDictionary[value];
                    }
                    else
                    {
                        result = "Undefined Value";
                    }
                    break;
                case DecoderType.bitwise:
                    string splitter = ", ";
                    result = "";
                    // Bits are scanned from 0 to 15, so labels appear lowest bit first. For
                    // example, value 5 with only bit 0 labelled "Ready" gives "Ready, Unknown bit
                    // (2)". A negative value has bit 15 set.
                    for (short i = 0; i < 16; i++)
                    {
                        if ((value & (1 << i)) != 0)
                        {
                            if (BitDefinition.TryGetValue(i.ToString(), out string entry))
                            {
                                result = result + entry + splitter;
                            }
                            else
                            {
                                result = result + $"Unknown bit ({i})" + splitter;
                            }
                        }
                    }
                    // TrimEnd removes the trailing ", " left after the last label; when no bit is
                    // set, the bitwise default text is shown instead.
                    if (result != "")
                        result = result.TrimEnd(splitter.ToCharArray());
                    else
                        result = DefaultBitValue;
                    break;
                case DecoderType.bytewise:
                    // GetBytes returns the bytes in machine order, and the reversal below puts
                    // them in big-endian order on little-endian machines. On those, 0x4142 in hex
                    // encoding with separator " " shows as "41 42".
                    byte[]? tmpBytes = BitConverter.GetBytes(value);
                    Array.Reverse(tmpBytes);

                    // Byte formatting depending on selected encoding
                    switch (Encoding)
                    {
                        case ByteEncoding.decimalEncoding:
                            result = string.Join(Separator,
                                                 tmpBytes[0].ToString(),
                                                 tmpBytes[1].ToString());
                            break;
                        case ByteEncoding.hexadecimalEncoding:
                            result = string.Join(Separator,
                                                 tmpBytes[0].ToString("X2"),
                                                 tmpBytes[1].ToString("X2"));
                            break;
                        case ByteEncoding.unicodeEncoding:
                            result = string.Join(Separator,
                                                 Convert.ToChar(tmpBytes[0]),
                                                 Convert.ToChar(tmpBytes[1]));
                            break;
                        default:
                            result = "Unknown byte encoding";
                            break;
                    }

                    // Trim leading and trailing chars
                    if (TrimStart != string.Empty)
                        result = result.TrimStart(Convert.ToChar(TrimStart));
                    // Convert.ToChar(string) needs a string of exactly one character, so each trim
                    // value is either empty or a single character that is stripped repeatedly from
                    // its end of the text.
                    if (TrimEnd != string.Empty)
                        result = result.TrimEnd(Convert.ToChar(TrimEnd));
                    break;
                default:
                    result = "Unknown decoder type";
                    break;
            }

            return result;
        }
    }

}
