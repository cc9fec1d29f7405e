// Stand-in for the Android device (Mono.Android): context, EditText, colours, drawables, input types and the cookie store.
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;

namespace Android.Content
{
    public class Context { }
}

namespace Android.Graphics
{
    public record struct Color(byte R, byte G, byte B, byte A)
    {
        public static Color Transparent => new Color(0, 0, 0, 0);
    }
}

namespace Android.Graphics.Drawables
{
    public enum ShapeType
    {
        Rectangle = 0
    }

    public class Drawable { }

    public class GradientDrawable : Drawable
    {
        public ShapeType? Shape { get; private set; }
        public Color? Color { get; private set; }

        public void SetShape(ShapeType shape) { Shape = shape; }

        public void SetColor(Color color) { Color = color; }
    }
}

namespace Android.Text
{
    [System.Flags]
    public enum InputTypes
    {
        ClassText = 0x1,
        TextVariationPassword = 0x80
    }
}

namespace Android.Widget
{
    public class EditText
    {
        public bool IsSingleLine { get; private set; }
        public Drawable Background { get; private set; }
        public InputTypes InputType { get; set; } = InputTypes.ClassText;

        public void SetSingleLine(bool singleLine) { IsSingleLine = singleLine; }

        public void SetBackground(Drawable background) { Background = background; }
    }
}

namespace Android.Webkit
{
    public class CookieManager
    {
        readonly List<string> cookies = new List<string>();

        public static CookieManager Instance { get; } = new CookieManager();

        /// <summary>
        /// The URL and value are stored as one string and never parsed or replaced, unlike Android,
        /// which keeps cookies per URL and overwrites a cookie of the same name.
        /// </summary>
        public void SetCookie(string url, string value) { cookies.Add(url + ": " + value); }

        public bool HasCookies() { return cookies.Count > 0; }

        public void RemoveAllCookie() { cookies.Clear(); }
    }
}
