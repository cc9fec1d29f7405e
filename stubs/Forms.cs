// Stand-in for Xamarin.Forms, which NuGet does not serve here: bindable properties, Entry and ExportRenderer.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Xamarin.Forms
{
    public enum BindingMode
    {
        OneWay = 2
    }

    public class BindableProperty
    {
        public string PropertyName { get; private set; }
        public object DefaultValue { get; private set; }

        /// <summary>
        /// The return type, declaring type and binding mode are ignored here, unlike Xamarin.Forms,
        /// which keeps them and rejects a default value that does not fit the return type.
        /// </summary>
        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue, BindingMode defaultBindingMode)
        {
            return new BindableProperty { PropertyName = propertyName, DefaultValue = defaultValue };
        }
    }

    public class Entry : INotifyPropertyChanged
    {
        readonly Dictionary<BindableProperty, object> values = new Dictionary<BindableProperty, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        public object GetValue(BindableProperty property)
        {
            return values.TryGetValue(property, out var value) ? value : property.DefaultValue;
        }

        public void SetValue(BindableProperty property, object value)
        {
            if (Equals(GetValue(property), value))
            {
                return;
            }
            values[property] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property.PropertyName));
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ExportRendererAttribute(Type targetType, Type handlerType) : Attribute
    {
        public Type TargetType { get; } = targetType;
        public Type HandlerType { get; } = handlerType;
    }
}
