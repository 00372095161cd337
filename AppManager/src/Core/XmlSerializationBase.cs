/*
 * Gives config classes XML round-tripping: a static Load that reads any type with a parameterless
 * constructor from a stream, and an instance Save that writes the object's runtime type to a file.
 */
using System.Text;
using System.Xml.Serialization;

namespace AppManager.Core;

/// <summary>
/// Represents the base class for XML serialization.
/// </summary>
public abstract class XmlSerializationBase
{
    /// <summary>
    /// Loads an instance of type T from the specified stream.
    /// </summary>
    /// <typeparam name="T">The type to deserialize.</typeparam>
    /// <param name="stream">The stream containing the XML data.</param>
    /// <returns>An instance of type T.</returns>
    public static T Load<T>(Stream stream) where T : new()
    {
        var serializer = new XmlSerializer(typeof(T));
        // A null result falls back to a default T; malformed XML throws from Deserialize.
        return (T?)serializer.Deserialize(stream) ?? new();
    }

    /// <summary>
    /// Saves the serialized XML representation of the object to a file.
    /// </summary>
    /// <param name="sFilePath">The file path to save the serialized XML representation.</param>
    public void Save(string sFilePath)
    {
        using (StreamWriter writer = new(sFilePath, append: false, Encoding.UTF8))
        {
            try
            {
                // GetType() makes a ClientConfig write all its own properties; the file is
                // overwritten, not appended to.
                var serializer = new XmlSerializer(GetType());
                serializer.Serialize(writer, this);
            }
            finally
            {
                writer.Close();
            }
        }
    }
}
