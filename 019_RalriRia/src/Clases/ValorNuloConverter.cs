using System;
using System.ComponentModel;
using System.Globalization;

namespace RalriRia.Clases
{
    /// <summary>
    /// An empty value (DBNull) bound to a bool, int? or DateTime? property: .NET's binding gives the property its empty
    /// value (false, 0, null), Mono's converts DBNull to the property's type and throws. Registered for DBNull by
    /// GnFormBase, Mono's binding then finds this converter and gets the same empty value as .NET.
    /// </summary>
    public class ValorNuloConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return true;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) || destinationType.IsInstanceOfType(value))
                return base.ConvertTo(context, culture, value, destinationType);
            return destinationType.IsValueType && Nullable.GetUnderlyingType(destinationType) == null ? Activator.CreateInstance(destinationType) : null;
        }
    }
}
