/*
 * Type converter that lets the Windows Forms designer expand an object's properties and write the
 * object out as a call to its parameterless constructor. The InstanceDescriptor target is handled
 * here, and every other target type is passed to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Globalization;

namespace SolnoVel
{
    public class GeneralTypeConverter : TypeConverter
    {
        public GeneralTypeConverter()
        { }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
            {
                Type objType = value.GetType();

                // GetConstructor with Type.EmptyTypes looks for a public parameterless constructor
                // and returns null if there is none.
                ConstructorInfo ci = objType.GetConstructor(Type.EmptyTypes);
                // A descriptor marked incomplete tells the designer to write out the object's
                // property values after the constructor call.
                return new InstanceDescriptor(ci, null, false);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Properties come from the value's own type description, filtered by the given
            // attributes.
            return TypeDescriptor.GetProperties(value, attributes);
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
