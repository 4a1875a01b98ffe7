// Stands in for Visual Studio's RegistrationAttribute (Microsoft.VisualStudio.Shell): registration writes
// its keys under HKEY_CURRENT_USER\<registry root>. Only the members that this project calls.
namespace Microsoft.VisualStudio.Shell
{
    using System;
    using Microsoft.Win32;

    /// <summary>
    /// An attribute that registers something of a package when the package type is registered.
    /// </summary>
    public abstract class RegistrationAttribute : Attribute
    {
        /// <summary>Writes the keys.</summary>
        public abstract void Register(RegistrationContext context);

        /// <summary>Removes the keys.</summary>
        public abstract void Unregister(RegistrationContext context);

        /// <summary>
        /// What is being registered, and where: key names are relative to the registry root.
        /// </summary>
        public class RegistrationContext
        {
            private readonly string root;

            /// <summary>
            /// Visual Studio's RegistrationContext is abstract and supplied by its registration
            /// tool; here any caller builds one.
            /// </summary>
            public RegistrationContext(Type componentType, string root)
            {
                this.ComponentType = componentType;
                this.root = root;
            }

            public Type ComponentType { get; private set; }

            /// <summary>Creates or opens a key for writing.</summary>
            public Key CreateKey(string name)
            {
                return new Key(Registry.CurrentUser.CreateSubKey(this.root + "\\" + name));
            }

            /// <summary>Removes a key and all below it.</summary>
            public void RemoveKey(string name)
            {
                Registry.CurrentUser.DeleteSubKeyTree(this.root + "\\" + name, false);
            }
        }

        /// <summary>
        /// A registry key open for writing.
        /// </summary>
        public class Key : IDisposable
        {
            private readonly RegistryKey key;

            internal Key(RegistryKey key)
            {
                this.key = key;
            }

            /// <summary>Sets a value; an empty name sets the key's default value.</summary>
            public void SetValue(string valueName, object value)
            {
                this.key.SetValue(valueName, value);
            }

            public void Close()
            {
                this.key.Close();
            }

            public void Dispose()
            {
                this.Close();
            }
        }
    }
}
