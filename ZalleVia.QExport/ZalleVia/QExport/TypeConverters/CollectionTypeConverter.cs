/*
 * Lets designer code serialization represent a collection value as a call to its type's public
 * parameterless constructor; every other conversion goes to the expandable-object converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;  
using System.Globalization; 
using System.Reflection;   

using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.TypeConverters
{
	internal class CollectionTypeConverter : ExpandableObjectConverter
	{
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
				// isComplete is false, so the serializer must still write out the collection's
				// contents after constructing it.
				return new InstanceDescriptor(value.GetType().GetConstructor(Type.EmptyTypes), null, false);  
			}  
			return base.ConvertTo(context, culture, value, destinationType);
		}   
	}
}
