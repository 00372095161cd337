using System.Drawing;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace _garraRa.DeviceProfile.JsonConverters
{
    class ImageConverter : JsonConverter<Image>
    {
        public override Image? Read(ref Utf8JsonReader reader,
                                    Type typeToConvert,
                                    JsonSerializerOptions options)
        {
            // The string token is a resource name in this assembly, not image content.
            var resourceName = reader.GetString();
            var assembly = Assembly.GetExecutingAssembly();
            Image? embeddedImage = null;
            assembly.UseResourceStream(resourceName, stream =>
            {
                // An image needs its stream open for its whole life, and this one is closed after
                // the callback: the image gets a copy of its own.
                var copy = new MemoryStream();
                stream.CopyTo(copy);
                embeddedImage = Image.FromStream(copy);
            });

            // Null if the callback never runs.
            return embeddedImage;
        }

        public override void Write(Utf8JsonWriter writer,
                                   Image value,
                                   JsonSerializerOptions options)
        {
            // Profiles are only read, never written back.
            throw new NotSupportedException();
        }
    }
}
