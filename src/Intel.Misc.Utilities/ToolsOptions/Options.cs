namespace Intel.Misc.Utilities.ToolsOptions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;

    /// <summary>
    /// The settings of a Tools > Options page: properties added at run time, which TypeDescriptor and the
    /// PropertyGrid see, in the order added, with their categories, display names and descriptions.
    /// </summary>
    public class Options : CustomTypeDescriptor
    {
        /// <summary>
        /// The properties, in the order added.
        /// </summary>
        private readonly PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);

        /// <summary>
        /// The values, by property name.
        /// </summary>
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>
        /// Adds a property.
        /// </summary>
        /// <typeparam name="T">The property's type.</typeparam>
        /// <param name="name">The property's name.</param>
        /// <param name="defaultValue">The property's first value, and its value after a reset.</param>
        /// <param name="category">The group that the property is shown in.</param>
        /// <param name="displayName">The name that the property is shown with.</param>
        /// <param name="description">The property's description.</param>
        /// <param name="editor">The property's UITypeEditor, or null for its type's own.</param>
        /// <param name="typeConverter">The property's TypeConverter, or null for its type's own.</param>
        public void AddProperty<T>(string name, T defaultValue, string category, string displayName, string description, Type editor, Type typeConverter)
        {
            List<Attribute> attributes = new List<Attribute> { new CategoryAttribute(category), new DisplayNameAttribute(displayName), new DescriptionAttribute(description) };
            if (editor != null)
            {
                attributes.Add(new EditorAttribute(editor, typeof(UITypeEditor)));
            }
            if (typeConverter != null)
            {
                attributes.Add(new TypeConverterAttribute(typeConverter));
            }
            this.values[name] = defaultValue;
            this.properties.Add(new OptionProperty(name, typeof(T), defaultValue, attributes.ToArray()));
        }

        /// <summary>
        /// Gets the properties.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties()
        {
            return this.properties;
        }

        /// <summary>
        /// Gets the properties.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return this.properties;
        }

        /// <summary>
        /// Gets the object that holds the properties' values: this one.
        /// </summary>
        public override object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        /// <summary>
        /// A property of an <see cref="Options"/>.
        /// </summary>
        private sealed class OptionProperty : PropertyDescriptor
        {
            /// <summary>
            /// The property's type.
            /// </summary>
            private readonly Type type;

            /// <summary>
            /// The property's default value.
            /// </summary>
            private readonly object defaultValue;

            /// <summary>
            /// Initializes a new instance of the <see cref="OptionProperty"/> class.
            /// </summary>
            public OptionProperty(string name, Type type, object defaultValue, Attribute[] attributes)
                : base(name, attributes)
            {
                this.type = type;
                this.defaultValue = defaultValue;
            }

            public override Type ComponentType
            {
                get { return typeof(Options); }
            }

            public override bool IsReadOnly
            {
                get { return false; }
            }

            public override Type PropertyType
            {
                get { return this.type; }
            }

            public override object GetValue(object component)
            {
                return ((Options)component).values[this.Name];
            }

            public override void SetValue(object component, object value)
            {
                ((Options)component).values[this.Name] = value;
                this.OnValueChanged(component, EventArgs.Empty);
            }

            public override bool CanResetValue(object component)
            {
                return !Equals(this.GetValue(component), this.defaultValue);
            }

            public override void ResetValue(object component)
            {
                this.SetValue(component, this.defaultValue);
            }

            public override bool ShouldSerializeValue(object component)
            {
                return this.CanResetValue(component);
            }
        }
    }
}
