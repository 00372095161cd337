/*
 * Turns a JSON string such as "1.2.3" into a Version when profiles are read; writing is not
 * supported and throws.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace _garraRa.DeviceProfile.JsonConverters
{
    class VersionConverter : JsonConverter<Version?>
    {
        public override Version? Read(ref Utf8JsonReader reader,
                                      Type typeToConvert,
                                      JsonSerializerOptions options)
        {
            var text = reader.GetString();
            // A JSON null gives null; text that is not a version, such as "1.x", makes the Version
            // constructor throw.
            return text == null ? null : new Version(text);
        }

        public override void Write(Utf8JsonWriter writer,
                                   Version? value,
                                   JsonSerializerOptions options)
        {
            throw new NotSupportedException();
        }
    }
}
