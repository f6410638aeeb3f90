/*
 * Extends the module-load exception so it carries a second, nested exception next to the primary
 * inner one. The nested exception is serialized under the key "NestedException": GetObjectData
 * writes it and the protected constructor reads it back, so the two keys must match. ToString puts
 * the type name, message, primary exception text and nested exception text into one block, using
 * empty strings for any that are missing.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Runtime.CompilerServices;
using Microsoft.CSharp;

#region ModuleLoadExceptionHandlerException
namespace CrtImplementationDetails
{
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
        private System.Exception _nestedException;

        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string name = "NestedException";
            Type excType = typeof(System.Exception);
            // The entry is read back as System.Exception, so a null nested exception that
            // GetObjectData wrote comes back as null.
            NestedException = (System.Exception)info.GetValue(name, excType);
        }

        public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public System.Exception NestedException
        {
            get
            {
                return _nestedException;
            }
            set
            {
                _nestedException = value;
            }
        }

        public override string ToString()
        {
            string innerExceptionString = (InnerException != null) ? InnerException.ToString() : string.Empty;
            string nestedExceptionString = (NestedException != null) ? NestedException.ToString() : string.Empty;
            // With a null NestedException the nested section still appears, but nothing stands
            // between its start and end markers.
            return string.Format(formatString,  new object[] { base.GetType(), (Message != null) ? Message : string.Empty, (innerExceptionString != null) ? innerExceptionString : string.Empty, (nestedExceptionString != null) ? nestedExceptionString : string.Empty });
        }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first, so the standard exception fields sit alongside the
            // extra entry.
            base.GetObjectData(info, context);
            Type excType = typeof(System.Exception);
            string name = "NestedException";
            System.Exception value = NestedException;
            info.AddValue(name, value, excType);
        }
    }
}
#endregion
