/*
 * Adds a Xamarin.Forms entry with a bindable Mask flag, plus an Android renderer that shows it as
 * a single-line EditText on a transparent background. When Mask is true, the renderer sets the
 * input type to hidden password text. It applies masking once when the native control is first
 * created, then again each time Mask changes.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using BrariNor.Xamarin.PlatformSpecificHelpers.CustomEntry;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Widget;

[assembly: ExportRenderer(typeof(CustomEntry), typeof(CustomEntryRenderer))]
namespace BrariNor.Xamarin.PlatformSpecificHelpers.CustomEntry
{
    public class CustomEntry : global::Xamarin.Forms.Entry
    {
        /// <summary>
        /// Mask defaults to false and binds one way, so the entry starts unmasked.
        /// </summary>
        public static readonly BindableProperty MaskProperty =
            BindableProperty.Create(nameof(Mask), typeof(bool), typeof(CustomEntry), false,
                                    BindingMode.OneWay);

        public bool Mask
        {
            get { return (bool)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }
    }

    public class CustomEntryRenderer : EntryRenderer
    {
        /// <summary>
        /// Cached in OnElementChanged; OnElementPropertyChanged relies on it already being set.
        /// </summary>
        EditText nativeEditText;

        public static void Initialize() { }

        public CustomEntryRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<global::Xamarin.Forms.Entry> e)
        {
            var element = (CustomEntry)Element;
            base.OnElementChanged(e);
            // Setup runs only when no previous element was attached, so it is not repeated when
            // the renderer is reused.
            if (e.OldElement == null)
            {
                nativeEditText = (EditText)Control;
                nativeEditText.SetSingleLine(true);

                // Setting this background replaces the default EditText background, including its
                // underline.
                var gradientDrawable = new GradientDrawable();
                gradientDrawable.SetShape(ShapeType.Rectangle);
                gradientDrawable.SetColor(global::Android.Graphics.Color.Transparent);//change your color here
                nativeEditText.SetBackground(gradientDrawable);

                // There is no else branch here, so a false Mask keeps the input type the base
                // renderer chose.
                if (element.Mask == true)
                {
                    nativeEditText.InputType = InputTypes.TextVariationPassword |
                                               InputTypes.ClassText;
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == CustomEntry.MaskProperty.PropertyName && Element != null)
            {
                if (((CustomEntry)Element).Mask == true)
                {
                    nativeEditText.InputType = InputTypes.TextVariationPassword |
                                               InputTypes.ClassText;
                }
                else
                {
                    // Unmasking resets the input type to plain text, which drops any other input
                    // flags set earlier.
                    nativeEditText.InputType = InputTypes.ClassText;
                }
            }
        }
    }
}
