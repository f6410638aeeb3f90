using System;
using System.Runtime.Serialization;

#region Exception
namespace CrtImplementationDetails
{
    /// <summary>
    /// Internal exception type. This name hides System.Exception inside namespace
    /// CrtImplementationDetails, so other code there must write the full name.
    /// </summary>
    [Serializable]
    internal class Exception : System.Exception
    {
        /// <summary>
        /// Serialization constructor, needed because the type is marked Serializable.
        /// </summary>
        protected Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public Exception(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        public Exception(string message)
            : base(message)
        {
        }
    }
}
#endregion
