/*
 * Lets the designer write a RowItem into generated code as a call to its parameterless constructor
 * by offering InstanceDescriptor conversion, while other conversions go to the base converter.
 */
using System.ComponentModel;
using System.Reflection;
using System.ComponentModel.Design.Serialization;

namespace telteTix {
	public class RowItemConverter : TypeConverter {
		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType) {
			if (destinationType == typeof(InstanceDescriptor)) {
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}
		public override object ConvertTo(ITypeDescriptorContext aContext, System.Globalization.CultureInfo aCulture, object aValue, System.Type aDestinationType) {
			if (aDestinationType == typeof(InstanceDescriptor) && aValue is RowItem) {
				// The empty type array selects the parameterless constructor; without one, ci is
				// null and the base conversion runs.
				ConstructorInfo ci = typeof(RowItem).GetConstructor(new System.Type[] { });
				if (ci != null) {
					// Passing false marks the descriptor incomplete, so the serializer still
					// writes the row's properties after construction.
					return new InstanceDescriptor(ci
					  , null, false);
				}
			}
			return base.ConvertTo(aContext, aCulture, aValue, aDestinationType);
		}
	}
}
