/*
 * Draws the custom controls into bitmaps with DrawToBitmap and checks pixel colours.
 * BindingListAdapter is driven through its ObservableCollection source while every ListChanged
 * event is recorded. The drawing tests pick colours that the control's own background cannot
 * produce, so finding one proves the element under test was painted.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using Garretor.UIControls.WinForms;
using Garretor.UIControls.WinForms.CustomButtons;
using Xunit;

namespace UIControls.Tests;

public class BlendButtonTests
{
    /// <summary>
    /// A 16×16 image of one colour; PixelAtImage samples 8 pixels in, at its horizontal centre.
    /// </summary>
    static Bitmap Solid(Color color)
    {
        var bitmap = new Bitmap(16, 16);
        using (var g = Graphics.FromImage(bitmap))
            g.Clear(color);
        return bitmap;
    }

    static Color PixelAtImage(BlendButton button)
    {
        using var bitmap = new Bitmap(button.Width, button.Height);
        // DrawToBitmap runs the control's painting without showing it on screen.
        button.DrawToBitmap(bitmap, new Rectangle(0, 0, button.Width, button.Height));
        // The image sits at the left, ImgPadding in, and vertically centred.
        return bitmap.GetPixel(button.ImgPadding + 8, button.Height / 2);
    }

    // A disabled button (PCUSB disables its buttons while it talks to the device) shows
    // ImageInactive; enabled again, ImageNormal.
    [Fact]
    public void DrawsTheImageOfItsState()
    {
        // A white background and no drop shadow mean red and blue can only come from the images.
        // With ImgPadding 5 on a 120×40 button, the sample falls at (13, 20).
        using var button = new BlendButton
        {
            Size = new Size(120, 40),
            BackColor = Color.White,
            ImageAlign = ContentAlignment.MiddleLeft,
            ImgPadding = 5,
            ImageDropShadow = false,
            ImageNormal = Solid(Color.Red),
            ImageInactive = Solid(Color.Blue),
        };
        Assert.Equal(Color.Red.ToArgb(), PixelAtImage(button).ToArgb());
        // Disabling alone switches the image; no other property changes between the two draws.
        button.Enabled = false;
        Assert.Equal(Color.Blue.ToArgb(), PixelAtImage(button).ToArgb());
    }
}

public class PanelTests
{
    // The index text is drawn in IndexTextColor, the header in HeaderTextColor.
    [Fact]
    public void DrawsTheIndexTextInItsColour()
    {
        // The black gradient and blue header keep red out of everything but the index text. At x
        // 180 in a 200-wide panel part of the text may fall outside, so the scan needs only one
        // red pixel anywhere.
        using var panel = new ModbusPanel
        {
            Size = new Size(200, 100),
            GradientStartColor = Color.Black,
            GradientEndColor = Color.Black,
            HeaderTextColor = Color.Blue,
            IndexText = "IIII",
            IndexFont = new Font(FontFamily.GenericSansSerif, 24, FontStyle.Bold),
            IndexTextColor = Color.Red,
            IndexTextLocation = new Point(180, 20),
        };
        using var bitmap = new Bitmap(200, 100);
        panel.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 100));
        bool red = false;
        // Both loops stop at the first red pixel.
        for (int x = 0; x < 200 && !red; x++)
            for (int y = 0; y < 100 && !red; y++)
                red = bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
        Assert.True(red);
    }

    // Clearing the background image leaves the panel without one.
    [Fact]
    public void ClearsItsBackgroundImage()
    {
        using var panel = new DoubleBufferedPanel { Size = new Size(40, 30) };
        panel.BackgroundImage = new Bitmap(10, 10);
        panel.BackgroundImage = null;
        Assert.Null(panel.BackgroundImage);
    }
}

public class BindingListAdapterTests
{
    /// <summary>
    /// Returns the source, a view that filters out "hidden", and the list every ListChanged event
    /// is appended to. It subscribes after construction, so only later changes are recorded.
    /// </summary>
    static (ObservableCollection<string> source, BindingListAdapter<string> view, List<ListChangedEventArgs> changes) Adapter(params string[] items)
    {
        var source = new ObservableCollection<string>(items);
        var view = new BindingListAdapter<string>(source) { FilterPredicate = item => item != "hidden" };
        var changes = new List<ListChangedEventArgs>();
        view.ListChanged += (sender, e) => changes.Add(e);
        return (source, view, changes);
    }

    // An item inserted mid-source takes its source place in the view, with one ItemAdded.
    [Fact]
    public void InsertedItemTakesItsPlaceOnce()
    {
        var (source, view, changes) = Adapter("a", "hidden", "c");
        // Source a, hidden, b, c: b's source index 2 becomes view index 1, because the filtered
        // item takes no place.
        source.Insert(2, "b");
        Assert.Equal(new[] { "a", "b", "c" }, view);
        var added = Assert.Single(changes);
        Assert.Equal(ListChangedType.ItemAdded, added.ListChangedType);
        Assert.Equal(1, added.NewIndex);
    }

    // An item removed from the source leaves the view with one ItemDeleted.
    [Fact]
    public void RemovedItemLeavesOnce()
    {
        var (source, view, changes) = Adapter("a", "b", "c");
        // b sits at index 1 in both source and view, so the deletion reports 1.
        source.Remove("b");
        Assert.Equal(new[] { "a", "c" }, view);
        var deleted = Assert.Single(changes);
        Assert.Equal(ListChangedType.ItemDeleted, deleted.ListChangedType);
        Assert.Equal(1, deleted.NewIndex);
    }
}
