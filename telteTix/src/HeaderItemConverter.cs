/*
 * Lets the Windows Forms designer write a HeaderItem into generated code. It does this by turning
 * the item into an InstanceDescriptor for its parameterless constructor.
 */
using System;

namespace telteTix
{
	using System.Reflection;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.ComponentModel.Design;
	/// <summary>
	/// Class is used internally by design time component to manage Header Columns property in the Designer
	/// </summary>
	/// <exclude />

	public class HeaderItemConverter : TypeConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			// Reports InstanceDescriptor as a supported target so the code serializer asks this
			// converter. Any other target goes to the base converter.
			if (destinationType == typeof(InstanceDescriptor))
				return true;
			else
				return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext aContext, System.Globalization.CultureInfo aCulture, object aValue, Type aDestinationType)
		{
			if (aDestinationType == typeof(InstanceDescriptor) && aValue is HeaderItem)
			{
				ConstructorInfo lConstructor = typeof(HeaderItem).GetConstructor(new Type[] { });

				// Passing false marks the descriptor as incomplete, so the serializer still writes
				// the item's properties separately. Without such a constructor, the call falls
				// through to the base converter.
				if (lConstructor != null)
					return new InstanceDescriptor(lConstructor, null, false);
			}

			return base.ConvertTo(aContext, aCulture, aValue, aDestinationType);
		}
	}

}
