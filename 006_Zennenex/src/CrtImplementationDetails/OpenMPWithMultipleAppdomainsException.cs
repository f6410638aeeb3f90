/*
 * Defines a serializable exception that has no message of its own. It offers only a parameterless
 * constructor and the serialization constructor, so its Message is the base type's default text.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using Microsoft.CSharp;

#region OpenMPWithMultipleAppdomainsException
namespace CrtImplementationDetails
{       
    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : System.Exception
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }
}
#endregion
