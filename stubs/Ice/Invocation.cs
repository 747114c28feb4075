// Stand-in for the Ice 3.5 .NET runtime (assembly Ice), which no registry serves: endpoints,
// connections, and the request and reply of a call, remote or collocated. Its own simple wire
// format, not compatible with the real runtime; both ends here use this stand-in. See the README.
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;

namespace Ice.Instrumentation
{
    public interface InvocationObserver
    {
        void detach();

        void failed(string exceptionName);
    }
}

namespace IceUtilInternal
{
    public static class StringUtil
    {
        public static readonly IComparer<string> OrdinalStringComparer = new OrdinalComparer();

        private class OrdinalComparer : IComparer<string>
        {
            public int Compare(string x, string y)
            {
                return string.CompareOrdinal(x, y);
            }
        }
    }
}

namespace IceInternal
{
    public static class ObserverHelper
    {
        /// <summary>No instrumentation is installed, so there is never an observer.</summary>
        public static Ice.Instrumentation.InvocationObserver get(Ice.ObjectPrx proxy, string operation, Dictionary<string, string> context)
        {
            return null;
        }
    }

    /// <summary>A tcp endpoint, "tcp -h host -p port"; the host defaults to the loopback address.</summary>
    public class Endpoint
    {
        public string host = "127.0.0.1";
        public int port;

        /// <summary>The tcp endpoints among parts[start..]; udp, ssl and other kinds are left out.</summary>
        public static List<Endpoint> parse(string[] parts, int start)
        {
            List<Endpoint> endpoints = new List<Endpoint>();
            for(int i = start; i < parts.Length; ++i)
            {
                string[] words = parts[i].Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
                if(words.Length == 0 || words[0] != "tcp")
                {
                    continue;
                }
                Endpoint e = new Endpoint();
                for(int w = 1; w + 1 < words.Length; w += 2)
                {
                    if(words[w] == "-h")
                    {
                        e.host = words[w + 1];
                    }
                    else if(words[w] == "-p")
                    {
                        e.port = int.Parse(words[w + 1]);
                    }
                }
                endpoints.Add(e);
            }
            return endpoints;
        }

        public override string ToString()
        {
            return "tcp -h " + host + " -p " + port;
        }
    }

    /// <summary>
    /// A client connection: each request is sent as one frame (its length, then its bytes) and
    /// the reply read back before the next request goes out.
    /// </summary>
    public class Connection
    {
        private readonly Ice.Communicator communicator_;
        private readonly TcpClient client_;

        internal Connection(Ice.Communicator communicator, Endpoint endpoint)
        {
            communicator_ = communicator;
            key = endpoint.ToString();
            client_ = new TcpClient(endpoint.host, endpoint.port);
            client_.NoDelay = true;
        }

        internal string key { get; private set; }

        internal BasicStream exchange(BasicStream request)
        {
            lock(this)
            {
                try
                {
                    writeFrame(client_.GetStream(), request.ToArray());
                    byte[] reply = readFrame(client_.GetStream());
                    if(reply == null)
                    {
                        throw new IOException("the server closed the connection");
                    }
                    return new BasicStream(communicator_, reply);
                }
                catch(System.Exception ex) when (ex is IOException || ex is System.ObjectDisposedException || ex is System.InvalidOperationException)
                {
                    close();
                    throw new LocalExceptionWrapper(new Ice.SocketException("connection lost: " + key, ex), false);
                }
            }
        }

        internal void close()
        {
            communicator_.removeConnection__(this);
            client_.Close();
        }

        internal static void writeFrame(Stream stream, byte[] data)
        {
            byte[] frame = new byte[4 + data.Length];
            System.BitConverter.GetBytes(data.Length).CopyTo(frame, 0);
            data.CopyTo(frame, 4);
            stream.Write(frame, 0, frame.Length);
        }

        /// <summary>The next frame, or null when the peer closed the connection between frames.</summary>
        internal static byte[] readFrame(Stream stream)
        {
            byte[] size = new byte[4];
            if(!readFully(stream, size, true))
            {
                return null;
            }
            byte[] data = new byte[System.BitConverter.ToInt32(size, 0)];
            readFully(stream, data, false);
            return data;
        }

        private static bool readFully(Stream stream, byte[] data, bool eofAllowed)
        {
            for(int n = 0; n < data.Length;)
            {
                int r = stream.Read(data, n, data.Length - n);
                if(r == 0)
                {
                    if(n == 0 && eofAllowed)
                    {
                        return false;
                    }
                    throw new EndOfStreamException("connection closed in the middle of a frame");
                }
                n += r;
            }
            return true;
        }
    }

    /// <summary>
    /// Sends the requests of one proxy, to its servant's adapter when the communicator holds it,
    /// else over a connection. A request is: identity, facet, operation, mode, context, then the
    /// parameters. A reply is a status byte, then the results (ReplyOK), the user exception
    /// (ReplyUserException), nothing (the not-exist statuses) or the failure's text (ReplyUnknown).
    /// </summary>
    public class RequestHandler
    {
        internal const byte ReplyOK = 0;
        internal const byte ReplyUserException = 1;
        internal const byte ReplyObjectNotExist = 2;
        internal const byte ReplyFacetNotExist = 3;
        internal const byte ReplyOperationNotExist = 4;
        internal const byte ReplyUnknown = 5;

        private readonly Ice.Communicator communicator_;
        private readonly Ice.Identity id_;
        private readonly string facet_;
        private readonly Ice.ObjectAdapter adapter_;
        private readonly Connection connection_;

        internal RequestHandler(Ice.Communicator communicator, Ice.Identity id, string facet, Ice.ObjectAdapter adapter, Connection connection)
        {
            communicator_ = communicator;
            id_ = id;
            facet_ = facet;
            adapter_ = adapter;
            connection_ = connection;
        }

        public Outgoing getOutgoing(string operation, Ice.OperationMode mode, Dictionary<string, string> context, Ice.Instrumentation.InvocationObserver observer)
        {
            return new Outgoing(this, operation, request__(operation, mode, context));
        }

        /// <summary>Nothing is pooled, so there is nothing to take back.</summary>
        public void reclaimOutgoing(Outgoing outgoing)
        {
        }

        internal BasicStream request__(string operation, Ice.OperationMode mode, Dictionary<string, string> context)
        {
            BasicStream os = new BasicStream(communicator_);
            os.writeHeader__(id_, facet_, operation, mode, context);
            return os;
        }

        internal BasicStream exchange__(BasicStream request)
        {
            if(adapter_ != null)
            {
                return new BasicStream(communicator_, adapter_.dispatch__(new BasicStream(communicator_, request.ToArray())).ToArray());
            }
            return connection_.exchange(request);
        }

        /// <summary>Reads the status byte of reply: true for results, false for a user exception; else throws.</summary>
        internal bool readStatus__(BasicStream reply, string operation)
        {
            switch(reply.readByte__())
            {
                case ReplyOK:
                    return true;
                case ReplyUserException:
                    return false;
                case ReplyObjectNotExist:
                    throw new Ice.ObjectNotExistException(id_, facet_, operation);
                case ReplyFacetNotExist:
                    throw new Ice.FacetNotExistException(id_, facet_, operation);
                case ReplyOperationNotExist:
                    throw new Ice.OperationNotExistException(id_, facet_, operation);
                default:
                    throw new Ice.UnknownException(reply.readString());
            }
        }

        internal static BasicStream reply__(Ice.Communicator communicator, byte status)
        {
            BasicStream os = new BasicStream(communicator);
            os.writeByte__(status);
            return os;
        }
    }

    /// <summary>One synchronous remote call.</summary>
    public class Outgoing
    {
        private readonly RequestHandler handler_;
        private readonly string operation_;
        private readonly BasicStream os_;
        private BasicStream is_;

        internal Outgoing(RequestHandler handler, string operation, BasicStream os)
        {
            handler_ = handler;
            operation_ = operation;
            os_ = os;
        }

        public BasicStream startWriteParams(Ice.FormatType format)
        {
            return os_;
        }

        public void endWriteParams()
        {
        }

        public void writeEmptyParams()
        {
        }

        /// <summary>Nothing was sent yet, so the failure goes to the caller as it is.</summary>
        public void abort(Ice.LocalException ex)
        {
            throw ex;
        }

        /// <summary>Sends the request and waits: true when the reply holds results, false for a user exception.</summary>
        public bool invoke()
        {
            is_ = handler_.exchange__(os_);
            try
            {
                return handler_.readStatus__(is_, operation_);
            }
            catch(Ice.LocalException ex)
            {
                throw new LocalExceptionWrapper(ex, false);
            }
        }

        public void throwUserException()
        {
            is_.throwException();
        }

        public BasicStream startReadParams()
        {
            return is_;
        }

        public void endReadParams()
        {
            is_.checkEnd__();
        }

        public void readEmptyParams()
        {
            is_.checkEnd__();
        }
    }

    /// <summary>One request as the servant's dispatch sees it: its parameters in, its reply out.</summary>
    public class Incoming
    {
        private readonly Ice.Communicator communicator_;
        private readonly BasicStream is_;
        private BasicStream os_;

        internal Incoming(Ice.Communicator communicator, BasicStream request)
        {
            communicator_ = communicator;
            is_ = request;
        }

        public BasicStream startReadParams()
        {
            return is_;
        }

        public void endReadParams()
        {
            is_.checkEnd__();
        }

        public void readEmptyParams()
        {
            is_.checkEnd__();
        }

        public BasicStream startWriteParams__(Ice.FormatType format)
        {
            os_ = RequestHandler.reply__(communicator_, RequestHandler.ReplyOK);
            return os_;
        }

        /// <summary>ok tells a result from a user exception; writeUserException__ marks the latter.</summary>
        public void endWriteParams__(bool ok)
        {
        }

        public void writeEmptyParams__()
        {
            os_ = RequestHandler.reply__(communicator_, RequestHandler.ReplyOK);
        }

        public void writeUserException__(Ice.UserException ex, Ice.FormatType format)
        {
            os_ = RequestHandler.reply__(communicator_, RequestHandler.ReplyUserException);
            os_.writeUserException__(ex);
        }

        internal BasicStream reply__()
        {
            return os_;
        }
    }

    /// <summary>A collocated call: finds the servant that current names and runs the call on it.</summary>
    public sealed class Direct
    {
        public delegate Ice.DispatchStatus RunDelegate(Ice.Object target);

        private readonly RunDelegate run_;
        private readonly Ice.Object servant_;

        public Direct(Ice.Current current, RunDelegate run)
        {
            run_ = run;
            servant_ = current.adapter.find__(current);
        }

        public Ice.Object getServant()
        {
            return servant_;
        }

        public Ice.DispatchStatus run(Ice.Object target)
        {
            return run_(target);
        }

        /// <summary>The constructor holds nothing that needs releasing.</summary>
        public void destroy()
        {
        }
    }
}
