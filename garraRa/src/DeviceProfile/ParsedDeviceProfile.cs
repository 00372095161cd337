/*
 * Gives the JSON shape of one device profile: device fields plus lists of input and holding
 * registers, each with its own decoder. The image and firmware version use custom converters.
 */
using _garraRa.DeviceProfile.JsonConverters;
using System.Drawing;
using System.Text.Json.Serialization;

namespace _garraRa.DeviceProfile
{
    public class ParsedDeviceProfile
    {
        public string? DeviceName { get; set; }
        public string? DeviceDescription { get; set; }
        [JsonConverter(typeof(JsonConverters.ImageConverter))]
        public Image? DeviceImage { get; set; }
        public ushort DeviceType { get; set; }
        [JsonConverter(typeof(VersionConverter))]
        public Version? FirmwareVersion { get; set; }
        /// <summary>
        /// Null when the key is absent, unlike an empty list that is present.
        /// </summary>
        public List<ParsedRegister>? InputRegisters { get; set; }
        public List<ParsedRegister>? HoldingRegisters { get; set; }
    }

    public class ParsedRegister
    {
        /// <summary>
        /// Number, Name and Decoder are required, so a register object without one of them fails to
        /// deserialize. The other fields use the defaults below when they are missing.
        /// </summary>
        public required int Number { get; set; }
        public required string Name { get; set; }
        public string Units { get; set; } = string.Empty;
        public string Default { get; set; } = string.Empty;
        public string Access { get; set; } = "readWrite";
        public string Condition { get; set; } = "true";
        public bool Hidden { get; set; } = false;
        public bool Dashboard { get; set; } = false;
        public string Visual { get; set; } = string.Empty;
        public required ParsedDecoder Decoder { get; set; }
    }
}
