namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Describes communicator settings to the the win32 driver library. Identical to the internal version (No InternalAccess)
    /// </summary>
    public class ConnectionParameterDiagnosticSettings : IConnectionParameterDiagnosticSettings
    {
        /// <summary>
        /// Gets the connection parameter type for this connection parameter
        /// </summary>
        public ConnectionParameterType Type
        {
            // This is a fixed type tag that identifies this object as diagnostic settings.
            get { return ConnectionParameterType.DiagnosticSettings; }
        }

        /// <summary>The diagnostic key values.</summary>
        private readonly Dictionary<string, object> keyValues = new Dictionary<string, object>();

        /// <summary>
        /// Set a connection option
        /// </summary>
        /// <param name="key">Key element a string.</param>
        /// <param name="value">Value element.</param>
        public void Set(string key, object value)
        {
            // Setting a key that already exists overwrites the old value and does not throw.
            this.keyValues[key] = value;
        }

        /// <summary>
        /// Checks if a setting exists
        /// </summary>
        /// <param name="key">Key element a string.</param>
        /// <returns>bool value if already exist</returns>
        public bool Contains(string key)
        {
            return this.keyValues.ContainsKey(key);
        }

        /// <summary>
        /// Get a connection option
        /// </summary>
        /// <typeparam name="T">type of argument.</typeparam>
        /// <param name="key">Key element a string.</param>
        /// <returns>Value element.</returns>
        public T Get<T>(string key)
        {
            // A missing key throws KeyNotFoundException. The invariant culture keeps
            // string-to-number conversion the same on every device locale, so "1.5" parses the
            // same everywhere.
            return (T)Convert.ChangeType(this.keyValues[key], typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gets a class instance from the diagnostic
        /// </summary>
        /// <param name="instance">Instance to use to fill</param>
        /// <param name="prefix">prefix parameter.</param>
        /// <typeparam name="T">Class type to populate</typeparam>
        public void GetClass<T>(T instance, string prefix)
        {
            // The null check runs first, so a null instance throws even when no key matches the
            // prefix.
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            // If no key starts with the prefix, the method returns and leaves the instance
            // untouched.
            if (this.keyValues.All(x => !x.Key.StartsWith(prefix)))
            {
                return;
            }

            var pairs = this.keyValues.Where(x => x.Key.StartsWith(prefix));

            foreach (var pair in pairs)
            {
                try
                {
                    // The +1 skips the separator after the prefix. For example, with prefix "Tcp",
                    // the key "Tcp.Port" gives the path "Port". A key equal to the prefix throws
                    // here and is skipped by the catch.
                    var propertyPath = pair.Key.Substring(prefix.Length + 1);
                    // Each key is applied on its own. A bad key is dropped without stopping the
                    // keys after it.
                    this.ParseAndSet(instance, propertyPath, pair.Value);
                }
                catch (Exception)
                {
                    // Ignore parse errors in diagnostic
                }
            }
        }

        /// <summary>
        /// Gets or sets a class instance from the diagnostic
        /// </summary>
        /// <typeparam name="T">Class type to populate</typeparam>
        /// <param name="prefix">prefix parameter.</param>
        /// <returns>Class type populated</returns>
        public T GetClass<T>(string prefix)
            where T : class, new()
        {
            // This overload needs a parameterless constructor. Keys that fail to apply leave that
            // property at its default value.
            var clazz = new T();
            this.GetClass(clazz, prefix);
            return clazz;
        }

        /// <summary>
        /// Parse diagnostic information to the settings
        /// </summary>
        /// <typeparam name="T">Generalization for target object</typeparam>
        /// <param name="target">settings instance to fill out</param>
        /// <param name="propertyPath">Property to search for</param>
        /// <param name="propertyValue">Value to set</param>
        private void ParseAndSet<T>(T target, string propertyPath, object propertyValue)
        {
            // Paths are separated by dots. For example, "A.B.C" sets property A, then B, then the
            // leaf C, one level per recursive call.
            var pathSep = propertyPath.IndexOf('.');
            if (pathSep != -1)
            {
                // The first step in the path indicates a property in the target object
                string propertyName = propertyPath.Substring(0, pathSep);
                // An unknown property name gives null here, and the next line then throws.
                // GetClass catches that throw.
                var propertyInfo = target.GetType().GetProperty(propertyName);
                if (!propertyInfo.PropertyType.IsClass)
                {
                    throw new InvalidOperationException("Only elements of class property types can be set.");
                }

                // A null intermediate object is created with its parameterless constructor, so
                // deep paths can populate empty graphs.
                if (propertyInfo.GetValue(target) == null)
                {
                    var defaultConstructor = propertyInfo.PropertyType.GetConstructor(System.Type.EmptyTypes);

                    if (defaultConstructor == null)
                    {
                        throw new InvalidOperationException(
                            "Only class properties with default/empty constructor can be set.");
                    }

                    propertyInfo.SetValue(target, defaultConstructor.Invoke(null));
                }

                // The recursion goes through reflection so that T matches the property's declared
                // type at each level.
                var method = this.GetType()
                               .GetMethod("ParseAndSet", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                               .MakeGenericMethod(propertyInfo.PropertyType);
                var parameter = propertyInfo.GetValue(target);

                method.Invoke(this, new object[] { parameter, propertyPath.Substring(pathSep + 1), propertyValue });
            }
            else
            {
                // Last element in the path references a property in the target object
                var propertyInfo = target.GetType().GetProperty(propertyPath);
                // Only primitive types and string are allowed at the leaf. Enums, decimal and
                // DateTime are rejected.
                if (!propertyInfo.PropertyType.IsPrimitive && propertyInfo.PropertyType != typeof(string))
                {
                    throw new InvalidOperationException("Only primitive types and strings can be set");
                }

                // The conversion uses the invariant culture, so "3.5" converts the same way on any
                // device locale.
                propertyInfo.SetValue(target, Convert.ChangeType(propertyValue, propertyInfo.PropertyType, CultureInfo.InvariantCulture));
            }
        }
    }
}
