/*
 * Checks the renderer the platform picks for CustomEntry. With Mask set, it must be a single-line
 * EditText with a transparent rectangle background and a password input type. Without Mask, the
 * input type is plain text, and toggling Mask later must switch the same EditText's type back and
 * forth.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using BrariNor.Xamarin.PlatformSpecificHelpers.CustomEntry;
using Xamarin.Forms.Platform.Android;
using Xunit;

public class CustomEntryTests
{
    /// <summary>
    /// ClassText (0x1) ORed with TextVariationPassword (0x80) gives 0x81, the exact value a masked
    /// field must carry.
    /// </summary>
    const InputTypes Password = InputTypes.ClassText | InputTypes.TextVariationPassword;

    [Fact]
    public void MaskedEntryIsASingleLinePasswordFieldWithATransparentRectangle()
    {
        // Mask is set before the renderer exists, so this covers the setup done when the element
        // is first attached.
        var renderer = Platform.CreateRendererWithContext(new CustomEntry { Mask = true }, new Context());
        var background = Assert.IsType<GradientDrawable>(renderer.Control.Background);
        Assert.IsType<CustomEntryRenderer>(renderer);
        Assert.True(renderer.Control.IsSingleLine);
        Assert.Equal(ShapeType.Rectangle, background.Shape);
        Assert.Equal(Color.Transparent, background.Color);
        Assert.Equal(Password, renderer.Control.InputType);
    }

    [Fact]
    public void UnmaskedEntryIsPlainTextAndMaskTogglesThePasswordType()
    {
        var entry = new CustomEntry();
        var control = Platform.CreateRendererWithContext(entry, new Context()).Control;
        Assert.Equal(InputTypes.ClassText, control.InputType);
        entry.Mask = true;
        Assert.Equal(Password, control.InputType);
        // SetValue ignores a value equal to the current one, so this is a real change back from
        // true and must raise PropertyChanged.
        entry.Mask = false;
        Assert.Equal(InputTypes.ClassText, control.InputType);
    }
}
