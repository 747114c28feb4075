// Stand-in for the Ice 3.5 .NET runtime (assembly Ice), which no registry serves: the exception
// types that the generated code and this stand-in raise and catch. Written from those callers;
// see the README.
namespace Ice
{
    public abstract class Exception : System.Exception
    {
        protected Exception()
        {
        }

        protected Exception(string message, System.Exception inner) : base(message, inner)
        {
        }

        /// <summary>The Slice name of the exception, such as "Ice::SocketException".</summary>
        public virtual string ice_name()
        {
            return GetType().FullName.Replace(".", "::");
        }
    }

    /// <summary>A failure of the runtime itself: connecting, marshalling, dispatch.</summary>
    public abstract class LocalException : Exception
    {
        protected LocalException(string message, System.Exception inner = null) : base(message, inner)
        {
        }
    }

    /// <summary>Declared because the collocated delegates pass it on; nothing here raises it.</summary>
    public abstract class SystemException : Exception
    {
    }

    /// <summary>An exception declared in Slice; it travels from the servant to the caller.</summary>
    public abstract class UserException : Exception
    {
        public void write__(IceInternal.BasicStream os__)
        {
            writeImpl__(os__);
        }

        public void read__(IceInternal.BasicStream is__)
        {
            readImpl__(is__);
        }

        protected abstract void writeImpl__(IceInternal.BasicStream os__);

        protected abstract void readImpl__(IceInternal.BasicStream is__);
    }

    /// <summary>The servant failed with an exception that is not a user exception.</summary>
    public class UnknownException : LocalException
    {
        public string unknown;

        public UnknownException(string unknown, System.Exception inner = null) : base(unknown, inner)
        {
            this.unknown = unknown;
        }
    }

    /// <summary>A user exception that the operation does not declare, or whose class is unknown here.</summary>
    public class UnknownUserException : UnknownException
    {
        public UnknownUserException(string unknown, System.Exception inner = null) : base(unknown, inner)
        {
        }
    }

    public abstract class RequestFailedException : LocalException
    {
        public Identity id;
        public string facet;
        public string operation;

        protected RequestFailedException(string what, Identity id, string facet, string operation)
            : base(what + ": " + id + (facet.Length == 0 ? "" : " -f " + facet) + " " + operation)
        {
            this.id = id;
            this.facet = facet;
            this.operation = operation;
        }
    }

    public class ObjectNotExistException : RequestFailedException
    {
        public ObjectNotExistException(Identity id, string facet, string operation)
            : base("no object", id, facet, operation)
        {
        }
    }

    public class FacetNotExistException : RequestFailedException
    {
        public FacetNotExistException(Identity id, string facet, string operation)
            : base("no facet", id, facet, operation)
        {
        }
    }

    public class OperationNotExistException : RequestFailedException
    {
        public OperationNotExistException(Identity id, string facet, string operation)
            : base("no operation", id, facet, operation)
        {
        }
    }

    /// <summary>A connection failed or was lost.</summary>
    public class SocketException : LocalException
    {
        public SocketException(string message, System.Exception inner) : base(message, inner)
        {
        }
    }

    public class ConnectionRefusedException : SocketException
    {
        public ConnectionRefusedException(string message, System.Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>The proxy has no endpoint this runtime can use (it speaks plain tcp only).</summary>
    public class NoEndpointException : LocalException
    {
        public NoEndpointException(string proxy) : base("no usable endpoint: " + proxy)
        {
        }
    }

    public class MarshalException : LocalException
    {
        public MarshalException(string reason) : base(reason)
        {
        }
    }
}

namespace IceInternal
{
    /// <summary>
    /// Carries a local exception raised after a request may have reached the server; the proxy
    /// unwraps it. Not an Ice.LocalException, so the delegates' own handlers let it pass.
    /// </summary>
    public class LocalExceptionWrapper : System.Exception
    {
        private readonly Ice.LocalException ex_;

        /// <summary>retry would let the proxy send the request again; this runtime never resends.</summary>
        public LocalExceptionWrapper(Ice.LocalException ex, bool retry) : base(ex.Message, ex)
        {
            ex_ = ex;
        }

        public Ice.LocalException get()
        {
            return ex_;
        }

        /// <summary>
        /// Throws ex as it reaches a caller of a remote object: local exceptions as they are, an
        /// undeclared user exception as UnknownUserException, anything else as UnknownException.
        /// </summary>
        public static void throwWrapper(System.Exception ex)
        {
            if(ex is Ice.UserException)
            {
                throw new LocalExceptionWrapper(new Ice.UnknownUserException(((Ice.UserException)ex).ice_name(), ex), false);
            }
            if(ex is Ice.LocalException)
            {
                throw new LocalExceptionWrapper((Ice.LocalException)ex, false);
            }
            throw new LocalExceptionWrapper(new Ice.UnknownException(ex.ToString(), ex), false);
        }
    }
}
