// Stand-in for Xamarin.Forms' Android platform, the host that finds renderers through ExportRenderer and drives them.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Widget;

namespace Xamarin.Forms.Platform.Android
{
    public record ElementChangedEventArgs<TElement>(TElement OldElement, TElement NewElement);

    public class EntryRenderer
    {
        public EntryRenderer(Context context) { }

        public Entry Element { get; private set; }
        public EditText Control { get; private set; }

        public void SetElement(Entry element)
        {
            var oldElement = Element;
            Element = element;
            element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<Entry>(oldElement, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            Control ??= new EditText();
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }

    public static class Platform
    {
        public static EntryRenderer CreateRendererWithContext(Entry element, Context context)
        {
            // The element's own assembly must export a renderer for its exact type, or First
            // throws, unlike Xamarin.Forms, which falls back to a default renderer.
            var export = element.GetType().Assembly.GetCustomAttributes<ExportRendererAttribute>()
                .First(a => a.TargetType == element.GetType());
            var renderer = (EntryRenderer)Activator.CreateInstance(export.HandlerType, context);
            renderer.SetElement(element);
            return renderer;
        }
    }
}
