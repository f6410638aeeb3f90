/*
 * Defines the exception raised when a C++ module fails to load, with the usual message,
 * inner-exception and serialization constructors. The Nested constant holds fixed text for the
 * case where a second exception follows the primary one.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using Microsoft.CSharp;

#region ModuleLoadException
namespace CrtImplementationDetails
{
    [Serializable]
    internal class ModuleLoadException : System.Exception
    {
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected ModuleLoadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public ModuleLoadException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        public ModuleLoadException(string message)
            : base(message)
        {
        }
    }
}
#endregion
