/*
 * Declares two attribute classes in the System.Reflection namespace. Each holds flags with fixed
 * defaults, plus a feature string on the second, that callers read through properties. Both have
 * no access modifier, so they are internal to this assembly.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ServiceModel;

namespace System.Reflection
{
    /// <summary>
    /// May be placed only on an assembly, only once, is not inherited, and is exposed to COM.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    [ComVisible(true)]
    sealed class ObfuscateAssemblyAttribute : System.Attribute
    {
        bool m_assemblyIsPrivate;
        bool m_stripAfterObfuscation;

        /// <summary>
        /// The private flag comes only from this argument, because its property has no setter. The
        /// strip flag starts as true, and only a named argument or the setter can change it.
        /// </summary>
        public ObfuscateAssemblyAttribute(bool assemblyIsPrivate)
        {
            m_assemblyIsPrivate = assemblyIsPrivate;
            m_stripAfterObfuscation = true;
        }

        public bool AssemblyIsPrivate
        {
            get
            {
                return m_assemblyIsPrivate;
            }
        }

        public bool StripAfterObfuscation
        {
            get
            {
                return m_stripAfterObfuscation;
            }
            set
            {
                m_stripAfterObfuscation = value;
            }
        }
    }

    /// <summary>
    /// May be placed on nearly every kind of target, more than once on the same target, and is not
    /// inherited by derived types.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Assembly |
        AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Enum |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Interface |
        AttributeTargets.Parameter |
        AttributeTargets.Delegate,
        AllowMultiple = true, Inherited = false)]
    [ComVisible(true)]
    sealed class ObfuscationAttribute : System.Attribute
    {
        bool m_applyToMembers;
        bool m_exclude;
        string m_feature;
        bool m_stripAfterObfuscation;

        /// <summary>
        /// With no named arguments the attribute has applies-to-members true, exclude true, feature
        /// "all" and strip true. Each can be overridden through its property.
        /// </summary>
        public ObfuscationAttribute()
        {
            m_applyToMembers = true;
            m_exclude = true;
            m_feature = "all";
            m_stripAfterObfuscation = true;
        }

        public bool ApplyToMembers
        {
            get
            {
                return m_applyToMembers;
            }
            set
            {
                m_applyToMembers = value;
            }
        }

        public bool Exclude
        {
            get
            {
                return m_exclude;
            }
            set
            {
                m_exclude = value;
            }
        }

        public string Feature
        {
            get
            {
                return m_feature;
            }
            set
            {
                m_feature = value;
            }
        }

        public bool StripAfterObfuscation
        {
            get
            {
                return m_stripAfterObfuscation;
            }
            set
            {
                m_stripAfterObfuscation = value;
            }
        }
    }
}
