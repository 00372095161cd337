/*
 * Models the decoders a register can declare, and the JSON "type" value chooses which subclass is
 * built: bitwise, bytewise, numerical or dictionary.
 */
using System.Text.Json.Serialization;

namespace _garraRa.DeviceProfile
{
    /// <summary>
    /// The base class is abstract, so an object with a missing or unlisted "type" cannot be built
    /// and its deserialization fails.
    /// </summary>
    [JsonPolymorphic(TypeDiscriminatorPropertyName = "type")]
    [JsonDerivedType(typeof(BitwiseDecoder), "bitwise")]
    [JsonDerivedType(typeof(BytewiseDecoder), "bytewise")]
    [JsonDerivedType(typeof(NumericalDecoder), "numerical")]
    [JsonDerivedType(typeof(DictionaryDecoder), "dictionary")]
    public abstract class ParsedDecoder
    {
    }

    public class BitwiseDecoder : ParsedDecoder
    {
        public string? Default { get; set; }
        /// <summary>
        /// Starts empty, so a decoder with no "bits" key has no entries instead of a null list.
        /// </summary>
        public List<BitEntry> Bits { get; set; } = [];
    }

    public class BitEntry
    {
        public int Index { get; set; }
        public string Label { get; set; } = "";
    }

    public class BytewiseDecoder : ParsedDecoder
    {
        public string? ByteEncoding { get; set; }
        public string? Separator { get; set; }
        public string? TrimStart { get; set; }
        public string? TrimEnd { get; set; }
    }

    public class DictionaryDecoder : ParsedDecoder
    {
        /// <summary>
        /// Starts empty as well, so leaving out "entries" gives an empty list.
        /// </summary>
        public List<DictionaryEntry> Entries { get; set; } = [];
    }

    public class DictionaryEntry
    {
        public int Value { get; set; }
        public string Label { get; set; } = "";
    }

    public class NumericalDecoder : ParsedDecoder
    {
        /// <summary>
        /// Every setting is nullable, so a missing key stays null and is kept apart from an
        /// explicit zero.
        /// </summary>
        public double? Multiplier { get; set; }
        public int? DecimalPlaces { get; set; }
        public double? Minimum { get; set; }
        public double? Maximum { get; set; }
        public int? Increment { get; set; }
    }
}
