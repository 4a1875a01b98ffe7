namespace Intel.Misc.Utilities
{
    using System;

    /// <summary>
    /// Names the resources, in the assembly of the type it is on, that hold the type's texts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Class)]
    public sealed class ResourceManagerAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceManagerAttribute"/> class.
        /// </summary>
        /// <param name="baseName">The resources' base name, such as "Intel.CommonTools.Resources.Resources".</param>
        public ResourceManagerAttribute(string baseName)
        {
            this.BaseName = baseName;
        }

        /// <summary>
        /// Gets the resources' base name.
        /// </summary>
        public string BaseName { get; private set; }
    }
}
