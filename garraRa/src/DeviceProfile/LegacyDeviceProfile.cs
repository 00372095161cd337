/*
 * An immutable record that describes a device by its type, name, image, register and coil counts,
 * and by whether it has a graph and a GUI.
 */
using System.Drawing;

namespace _garraRa.DeviceProfile
{
    public record LegacyDeviceProfile(DevType DeviceType,
                                      string DeviceName,
                                      Bitmap DeviceImage,
                                      ushort HoldingRegCount,
                                      ushort InputRegCount,
                                      ushort CoilCount,
                                      bool HasGraph,
                                      bool HasGUI);
}
