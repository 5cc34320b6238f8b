/*
 * Extension method that finds, by reflection, the first attribute of type T declared on an enum
 * value's member, returning null if none exists.
 */
using System;

namespace ObdeTro.Extensiones
{
    public static class EnumHelper
    {
        public static T GetAttributeOfType<T>(this Enum enumVal) where T : System.Attribute
        {
            var type = enumVal.GetType();
            var memInfo = type.GetMember(enumVal.ToString());
            var attributes = memInfo[0].GetCustomAttributes(typeof(T), false);
            if (attributes.Length == 0)
            {
                return default(T);
            }
            return (T)attributes[0];
        }
    }
}
