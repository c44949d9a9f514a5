/*
 * Carries the details of a channel failure to Error event handlers: a text message, an optional
 * exception and the protobuf request being handled, all fixed at construction and exposed
 * read-only.
 */
using System;
using ProtoBuf;

namespace MyPhoneClientChannelNet.Interfaces
{
    public class ChannelErrorArgs
    {
        private string message;
        private Exception exception;
        private IExtensible request;

        public ChannelErrorArgs(string message, 
                                Exception exception, 
                                IExtensible request)
        {
            this.message = message;
            this.exception = exception;
            this.request = request;
        }

        /// <summary>
        /// Prefers the exception's full text, which includes its type and stack trace, and falls
        /// back to the plain message only when no exception was given.
        /// </summary>
        public override string  ToString()
        {
            if (exception != null) {
                return exception.ToString();
            }
            else {
                return message;
            }
        }

        public string Message
        {
            get { return message; }
        }

        public Exception Exception
        {
            get { return exception; }
        }

        public IExtensible Request
        {
            get { return request; }
        }
    }
}
