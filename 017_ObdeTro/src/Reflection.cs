using System;
using System.Reflection;

namespace ObdeTro
{
    /// <summary>
    /// Property access by name. Failures are swallowed rather than thrown.
    /// </summary>
    public class Reflection
    {
        /// <summary> 
        ///     Encuentra la representacion de tipo System.Type de la instancia específica y el nombre de la propiedad utilizando la reflexion 
        /// </summary> 
        /// <param name="containingObject">Objeto</param> 
        /// <param name="propertyName">Propiedad</param> 
        /// <returns>Retorna System.Object de el valor de la propiedad</returns> 
        public static Object getProperty(Object containingObject, string propertyName)
        {
            // Any failure, including a null object or a missing property, returns string.Empty.
            // That result cannot be told apart from a property whose value is an empty string.
            try
            {
                return containingObject.GetType().InvokeMember(propertyName, BindingFlags.GetProperty, null, containingObject, null);
            }catch
            {
                return string.Empty;
            }
        }
        /// <summary>        
        /// Sets the value of a specified property.
        /// </summary>        
        /// <param name="containingObject">The containing object.</param>        
        /// <param name="propertyName">Nombre de la propiedad.</param>       
        /// <param name="newValue">New value for the property. </param>
        public static void setProperty(Object containingObject, string propertyName, Object newValue)
        {
            // A missing property, a wrong value type or a null object is silently ignored.
            try { 
                containingObject.GetType().InvokeMember(propertyName, BindingFlags.SetProperty, null, containingObject, new object[] { newValue });

            }catch
            { }
        }
        /// <summary>
        /// Determines whether [the containing object] [has property].
        /// </summary>
        /// <param name="containingObject">The containing object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        public static bool ExistProperty(Object containingObject, string propertyName)
        {
            // The exceptions below are caught at once, so null or empty input returns false. Only
            // public properties are found, and an ambiguous name also yields false.
            try
            {
                if (containingObject == null)
                {
                    throw new ArgumentNullException("containingObject");
                }

                if (propertyName == null
                    || propertyName == string.Empty
                    || propertyName.Length == 0
                    )
                {
                    throw new ArgumentException("Property name cannot be empty or null.");
                }
                return (containingObject.GetType().GetProperty(propertyName) != null);
            }catch { return false; }
        }
    }
}
