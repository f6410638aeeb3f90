//vs_marshal.cs
using System;
namespace vc.cppcli.attributes.o
{
/// <summary>
/// Provides a C++ mangled inline namespace name
/// for managed (C++/CLI) types declared in namespaces.
/// Placed on an assembly, it provides a sequence of names representing
/// successively nested inline namespaces enclosing all
/// imported managed (C++/CLI) types exported from this assembly.
/// For example, [assembly: CppInlineNamespaceAttribute("A", "B"]
/// indicates that managed types in this assembly enclosed by one or more
/// namespaces, N1::N2:...::Nn::typeName, should be mangled as if they
/// are declared N1::N2::...::Nn::A::B::typeName
/// </summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
internal class CppInlineNamespaceAttribute : Attribute
{
    /// <summary>
    /// Initializes a new instance of the <see cref="T:CppInlineNamespaceAttribute"></see>
    /// class with the specified inline namespace name.
    /// </summary>
    /// <param name="ns"> The name of an inline namespace.</param>
    ///
    public CppInlineNamespaceAttribute(string ns)
    {
    }
}
}
