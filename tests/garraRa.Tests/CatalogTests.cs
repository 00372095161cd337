using System.Windows.Forms;
using _garraRa;
using _garraRa.DeviceProfile;
using Garretor.UIControls.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace garraRa.Tests;

/// <summary>
/// Loads this assembly's profiles (Data/*.json) into the catalog once, as RegisterGarretor loads
/// garraRa's own, and keeps the captions of the message boxes that loading showed.
/// </summary>
public sealed class LoadedProfiles
{
    public readonly List<string> MessageCaptions = new();

    public LoadedProfiles()
    {
        // The duplicate's message box is modal: a timer in its loop notes and closes it.
        using var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            // ToList takes a snapshot first, because closing a form changes Application.OpenForms
            // while it is being enumerated.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                MessageCaptions.Add(box.Text);
                box.Close();
            }
        };
        timer.Start();
        // Loading runs on this thread, so the timer can tick only inside the modal box's own
        // message loop; each box is caught while it blocks the load.
        DeviceProfileLoader.LoadFromEmbeddedResources(typeof(LoadedProfiles).Assembly, GarretorDeviceList.AddDevice);
    }
}

public class CatalogTests : IClassFixture<LoadedProfiles>
{
    private readonly LoadedProfiles profiles;

    public CatalogTests(LoadedProfiles profiles) => this.profiles = profiles;

    private static GarretorDeviceVersion TestDevice() =>
        GarretorDeviceList.GetDevice((DevType)65001)!.GetClosestVersion(new Version(1, 0, 0))!;

    [Fact]
    public void EachDecoderKindDecodesAsRegisterDecoderSays()
    {
        var registers = TestDevice().inputRegisterInfoTable;
        string Decode(int index, short value) => registers[index].decoder!.Decode(value);

        // 45 gives 4.5 and -25 gives -2.5: a tenth of the signed value. 5 sets bits 0 and 2,
        // giving two names joined by a comma. Bit 1 alone has no name, and 0 gives None.
        Assert.Equal("4.5", Decode(0, 45));
        Assert.Equal("-2.5", Decode(0, -25));
        Assert.Equal("On", Decode(1, 1));
        Assert.Equal("Undefined Value", Decode(1, 7));
        Assert.Equal("Filter, Frost", Decode(2, 5));
        Assert.Equal("Unknown bit (1)", Decode(2, 2));
        Assert.Equal("None", Decode(2, 0));
        Assert.Equal("41:42", Decode(3, 0x4142));
    }

    [Fact]
    public void ConditionOnAnInputRegisterEnablesItsRow()
    {
        var version = TestDevice();
        var device = new DeviceObject();
        foreach (var info in version.inputRegisterInfoTable)
            device.inputRegistersTable.Add(new InputRegister { Number = info.number.ToString(), Name = info.name! });

        // Index 11 holds IR12. Its condition keeps row 1 enabled at 4.5 and disables it at 4.4.
        // CopyIRToBindingList must run after each change for the row to follow.
        device.inputRegisters[11] = 45;      // IR12 = 4.5
        version.CopyIRToBindingList(device);
        Assert.False(device.inputRegistersTable[1].IsDisabled);

        device.inputRegisters[11] = 44;      // IR12 = 4.4
        version.CopyIRToBindingList(device);
        Assert.True(device.inputRegistersTable[1].IsDisabled);
    }

    [Fact]
    public void SameTypeAndVersionShowsTheErrorAndTheOthersStillLoad()
    {
        // Of the two profiles sharing one type and version, only one is kept, and the load carries
        // on to the others.
        Assert.Equal(new[] { "DEVICE VERSION ERROR" }, profiles.MessageCaptions);
        Assert.Single(GarretorDeviceList.GetDevice((DevType)65001)!.Versions);
        Assert.Equal("TEST-2", GarretorDeviceList.GetDevice((DevType)65002)!.GetClosestVersion(new Version(2, 1, 0))!.DeviceName);
    }
}
