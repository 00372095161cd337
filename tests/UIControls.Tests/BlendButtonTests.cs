using System.Drawing;
using Garretor.UIControls.WinForms.CustomButtons;
using Xunit;

namespace UIControls.Tests;

public class BlendButtonTests
{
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
        button.DrawToBitmap(bitmap, new Rectangle(0, 0, button.Width, button.Height));
        // The image sits at the left, ImgPadding in, and vertically centred.
        return bitmap.GetPixel(button.ImgPadding + 8, button.Height / 2);
    }

    // A disabled button (001 disables its buttons while it talks to the device) shows
    // ImageInactive; enabled again, ImageNormal.
    [Fact]
    public void DrawsTheImageOfItsState()
    {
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
        button.Enabled = false;
        Assert.Equal(Color.Blue.ToArgb(), PixelAtImage(button).ToArgb());
    }
}
