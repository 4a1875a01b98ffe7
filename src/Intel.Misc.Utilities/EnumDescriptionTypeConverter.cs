namespace Intel.Misc.Utilities
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Converts an enum value to and from its text: the resource string named by the member's
    /// <see cref="DescriptionAttribute"/>, in the resources named by the enum's <see cref="ResourceManagerAttribute"/>.
    /// </summary>
    public class EnumDescriptionTypeConverter : EnumConverter
    {
        /// <summary>
        /// The resources that hold the texts.
        /// </summary>
        private readonly ResourceManager resources;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumDescriptionTypeConverter"/> class.
        /// </summary>
        /// <param name="type">The enum type.</param>
        public EnumDescriptionTypeConverter(Type type)
            : base(type)
        {
            ResourceManagerAttribute attribute = (ResourceManagerAttribute)Attribute.GetCustomAttribute(type, typeof(ResourceManagerAttribute));
            this.resources = new ResourceManager(attribute.BaseName, type.Assembly);
        }

        /// <summary>
        /// Converts a value to its text.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType() == this.EnumType)
            {
                return this.GetText(value, culture);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Converts a text, or a member's name, to its value.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            foreach (object member in Enum.GetValues(this.EnumType))
            {
                if (Equals(this.GetText(member, culture), value))
                {
                    return member;
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Gets the text of a value in a culture.
        /// </summary>
        private string GetText(object value, CultureInfo culture)
        {
            DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(this.EnumType.GetField(value.ToString()), typeof(DescriptionAttribute));
            return this.resources.GetString(description.Description, culture);
        }
    }
}
