/*
 * Declares seven identical assembly-level marker attributes. Each is named
 * CppInlineNamespaceAttribute but sits in its own namespace, so each is a separate type. Each
 * constructor accepts a name string and discards it, so applying one only marks the assembly and
 * stores nothing.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using Microsoft.CSharp;

#region LXCamera
namespace vc.cppcli.attributes.u
{
    /// <summary>
    /// Allowed only on assemblies; AllowMultiple lets one assembly carry several instances.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        /// <summary>
        /// The name argument is not stored in any field or property.
        /// </summary>
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
#endregion

#region LXParameterBase
namespace vc.cppcli.attributes.l
{
    /// <summary>
    /// Has the same shape as the other six; only its namespace tells it apart.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }

    }

}
#endregion

#region LXFeature
namespace vc.cppcli.attributes.n
{
    [AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
#endregion

#region LXCameraParam
namespace vc.cppcli.attributes.f
{
    [AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
#endregion

#region LXSimpleGUI
namespace vc.cppcli.attributes.d
{
    [AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
#endregion

#region LXUp
namespace vc.cppcli.attributes.g
{
    [AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
#endregion

#region LXProfile_3D
namespace vc.cppcli.attributes.p
{
    /// <summary>
    /// The last of the seven copies, identical except for its namespace.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
#endregion
