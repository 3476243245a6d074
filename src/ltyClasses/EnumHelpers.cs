using System;
using System.Collections.Generic;
using System.Reflection;

namespace Liberty.ltyClasses {

    /// <summary>
    /// Marks the field that getDefaultValue returns. If several fields carry it, the first one
    /// reflection yields is used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DefaultAttribute : Attribute
    { }

    /// <summary>
    /// caseInsensitive defaults to true, and only parseCanonicalName(string) reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DisplayNameAttribute : Attribute
    {
        public string name { get; set; }
        public string[] alternativeNames { get; set; }
        public bool caseInsensitive { get; set; }

        public DisplayNameAttribute(string name)
        {
            caseInsensitive = true;
            this.name = name;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class ReleaseAttribute : Attribute {
        public string version { get; set; }

        public ReleaseAttribute(string name) {
            this.version = name;
        }
    }

    /// <summary>
    /// Maps enum values to and from their DisplayName attribute text using reflection over T's
    /// public fields.
    /// </summary>
    public class ltyEnumHelper {
        /// <summary>
        ///     Retrieve the default value of this enum
        /// </summary>
        /// <typeparam name="T"> enum </typeparam>
        /// <returns> Default value of <typeparamref name="T"/> , empty if no set </returns>
        public static T getDefaultValue<T>() where T : new()
        {
            foreach (FieldInfo field in typeof(T).GetFields())
            {
                foreach (Object attribute in field.GetCustomAttributes(false))
                {
                    if (attribute is DefaultAttribute)
                    {
                        return (T)field.GetValue(field.ReflectedType);
                    }
                }
            }
            // For any enum or other value type this is always true, so the result is the zero
            // value even when no member equals zero. new T() is reached only for reference types.
            if (default(T) != null)
            {
                return default(T);
            }
            return new T();
        }
        
        /// <summary>
        ///     Retrieve the default canonical name of this enum
        /// </summary>
        /// <typeparam name="T"> enum </typeparam>
        /// <returns> Default display name of <typeparamref name="T"/> , empty if no set</returns>
        public static string getDefaultCanonicalValue<T>() where T : new()
        {
            foreach (FieldInfo field in typeof(T).GetFields())
            {
                bool isDefault = false;
                string displayName = String.Empty;
                foreach (Object attribute in field.GetCustomAttributes(false))
                {
                    if (attribute is DefaultAttribute)
                    {
                        isDefault = true;
                    }
                    else if (attribute is DisplayNameAttribute)
                    {
                        displayName = ((DisplayNameAttribute)attribute).name;
                    }
                }
                // A Default field without a DisplayName is skipped, and the lookup falls back to
                // the display name of the zero value. That throws ArgumentException if the zero
                // value has no DisplayName.
                if (isDefault && !String.IsNullOrEmpty(displayName))
                {
                    return displayName;
                }
            }

            var enumType = (default(T) != null) ? default(T) : new T(); 
            return getDisplayName(enumType);
        }

        /// <summary>
        ///     Retrieve the display name of this enum
        /// </summary>
        /// <typeparam name="T"> enum </typeparam>
        /// <param name="type"> enum</param>
        /// <returns> Display name of <paramref name="type"/> </returns>
        /// <exception cref="ArgumentException"> If display name cannot be found </exception>
        public static string getDisplayName<T>(T type)
        {
            // A value with no single named member, such as a plain number or a combined flags
            // value, matches no field here and leaves field null.
            FieldInfo field = type.GetType().GetField(type.ToString());

            foreach (Object attribute in field.GetCustomAttributes(false))
            {
                if (attribute is DisplayNameAttribute)
                {
                    return ((DisplayNameAttribute)attribute).name;
                }
            }
            throw new ArgumentException();
        }

        /// <summary>
        ///     Check if <paramref name="name"/> is a valid display name
        /// </summary>
        /// <typeparam name="T"> Enum </typeparam>
        /// <param name="name"> Display name to check</param>
        /// <returns> true if <paramref name="name"/> exists within T</returns>
        public static bool hasDisplayName<T>(string name) {
            // InvariantCulture comparison is case-sensitive, and the attribute's caseInsensitive
            // flag is not consulted.
            return hasDisplayName<T>(name, StringComparison.InvariantCulture);
        }

        /// <summary>
        ///     Check if <paramref name="name"/> is a valid display name
        /// </summary>
        /// <typeparam name="T"> Enum </typeparam>
        /// <param name="name"> Display name to find </param>
        /// <param name="stringComparison"> String comparison </param>
        /// <returns> true if <paramref name="name"/> exists within T</returns>
        public static bool hasDisplayName<T>(string name, StringComparison stringComparison)
        {
            foreach (FieldInfo field in typeof(T).GetFields())
            {
                foreach (Object attribute in field.GetCustomAttributes(false))
                {
                    // A null name throws NullReferenceException as soon as any DisplayName is
                    // found.
                    if (attribute is DisplayNameAttribute && name.Equals(((DisplayNameAttribute)attribute).name, stringComparison)) 
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        ///     Retrieves all the canonical name values of a given enum type
        /// </summary>
        ///
        /// <typeparam name="T"> Eenum </typeparam>
        /// <returns> List of canonical names</returns>
        public static List<string> getDisplayNames<T>()
        {
            var displayNames = new List<string>();
            foreach (FieldInfo field in typeof (T).GetFields())
            {
                foreach (Object attribute in field.GetCustomAttributes(false))
                {
                    if (attribute is DisplayNameAttribute)
                    {
                        displayNames.Add(((DisplayNameAttribute) attribute).name);
                    }
                }
            }

            return displayNames;
        }

        /// <summary>
        ///     Given a list of enums, it will return the canonical names of the enums
        /// </summary>
        /// <typeparam name="T"> enum </typeparam>
        /// <returns> List of canonical names </returns>
        public static List<string> getDisplayNames<T>(IList<T> types)
        {
            var names = new List<string>();

            foreach (T type in types)
            {
                names.Add(getDisplayName(type));
            }
            return names;
        }
        
        /// <summary>
        ///     Given a binary bitmask and the enumeration type, it'll return all of the valid canonical names that
        ///     match the bitmask.
        /// </summary>
        /// <typeparam name="T"> enum </typeparam>
        /// <param name="bitmask"> binary bitmask used to search for matching enums </param>
        /// <returns> </returns>
        public static List<string> getDisplayNames<T>(int bitmask)
        {
            var list  = new List<string>();
            // The (int) unboxing below requires T to have an int underlying type; otherwise it
            // throws InvalidCastException.
            var types = Enum.GetValues(typeof (T));
            
            foreach (object type in types)
            {
                // A member with value 0 never matches. Example: for members 1, 2 and 4, bitmask 5
                // returns the names of 1 and 4.
                if(((int)type & bitmask) != 0)
                {
                    list.Add(getDisplayName((T)type));
                }
            }

            return list;
        }
        
        /// <summary>
        ///     Convert a display name within T to an instance of T. 
        ///     Throws an argument exception if name is not found.
        /// </summary>
        /// <typeparam name="T"> enum </typeparam>
        /// <param name="name"> Canonical name within T</param>
        /// <returns> a instance of T whose canonical name matches <paramref name="name"/></returns>
        /// <exception cref="ArgumentException"> If <paramref name="name"/> does not exist within T </exception>
        public static T parseCanonicalName<T>(string name)
        {
            foreach (FieldInfo field in typeof (T).GetFields())
            {
                foreach (Object attribute in field.GetCustomAttributes(false))
                {
                    if (attribute is DisplayNameAttribute)
                    {
                        DisplayNameAttribute canonicalName = (DisplayNameAttribute)attribute;
                        // Each attribute sets its own case rule. With the default of true, "abc"
                        // matches a display name "ABC". The first match in field order wins.
                        if (name.Equals(canonicalName.name, 
                            (canonicalName.caseInsensitive) ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                        {
                            return (T) field.GetValue(field.ReflectedType);
                        }
                    }
                }
            }

            throw new ArgumentException("A CanonicalNameAttribute with value '" + name + "' was not found.");
        }

        /// <summary>
        ///     Convert a display name within T to an instance of T. 
        ///     Throws an argument exception if name is not found.
        /// </summary>
        /// <typeparam name="T"> enum </typeparam>
        /// <param name="name"> Canonical name within T</param>
        /// <param name="ignoreCase"> Ignore case </param>
        /// <returns> a instance of T whose canonical name matches <paramref name="name"/></returns>
        /// <exception cref="ArgumentException"> If <paramref name="name"/> does not exist within T </exception>
        public static T parseCanonicalName<T>(string name, bool ignoreCase)
        {
            foreach (FieldInfo field in typeof (T).GetFields())
            {
                foreach (Object attribute in field.GetCustomAttributes(false))
                {
                    if (attribute is DisplayNameAttribute)
                    {
                        // The ignoreCase argument overrides each attribute's caseInsensitive flag.
                        if (name.Equals(((DisplayNameAttribute)attribute).name,
                                        (ignoreCase) ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                        {
                            return (T) field.GetValue(field.ReflectedType);
                        }
                    }
                }
            }
            throw new ArgumentException("A CanonicalNameAttribute with value '" + name + "' was not found.");
        }

		public static T parse<T>(string value) {
			// This is case-sensitive, unlike parseCanonicalName(string), which is case-insensitive
			// for attributes left at their default.
			return parseCanonicalName<T>(value, false);
		}
		
		public static T parse<T>(string value, bool ignoreCase) {
			return parseCanonicalName<T>(value, ignoreCase);
		}
		
		/// <summary>
		/// Ignores case and swallows every exception, including a null value. On failure field is
		/// default(T) and the result is false.
		/// </summary>
		public static bool tryParse<T>(string value, out T field) {
			try {
				field = parseCanonicalName<T>(value, true);
				return true;
			}
			catch (Exception) { }
			field = default(T);
			return false;
		}
    }
}
