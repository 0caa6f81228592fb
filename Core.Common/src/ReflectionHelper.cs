/*
 * Reads and writes a public property of any object by name through reflection, without knowing the
 * type at compile time.
 */
using System.Reflection;

namespace Core.Common
{
    public class ReflectionHelper
    {
        public object GetPropertyValue(object src, string propertyName)
        {
            // GetProperty with only a name matches public properties case-sensitively; a missing
            // name returns null, which looks the same as a property holding null, and a null src
            // throws.
            var property = src.GetType().GetProperty(propertyName);
            if (property != null)
                return property.GetValue(src, null);

            return null;
        }

        public void SetPropertyValue<T> (object src, string propertyName , T propertyValue)
        {
            var property = src.GetType().GetProperty(propertyName);
            var value = propertyValue;
            // A missing property is ignored without error; a value whose type does not fit, or a
            // property without a setter, makes SetValue throw.
            if (property != null)
                property.SetValue(src, value, null);

            return ;
        }
    }
}
