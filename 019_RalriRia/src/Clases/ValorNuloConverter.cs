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
        /// <summary>
        /// Parse handler for the way back: Mono writes an empty control value as DBNull, which a string or Nullable
        /// property refuses; .NET writes null there (DBNull only to value types).
        /// </summary>
        public static void AlDevolver(object sender, System.Windows.Forms.ConvertEventArgs e)
        {
            if (e.Value == DBNull.Value && (!e.DesiredType.IsValueType || Nullable.GetUnderlyingType(e.DesiredType) != null))
                e.Value = null;
        }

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
