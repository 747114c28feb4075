// Stand-in for the Ice 3.5 .NET runtime (assembly Ice), which no registry serves: the
// communicator, its properties and object adapters. Its own simple wire format over TCP, not
// compatible with the real runtime; both ends here use this stand-in. See the README.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Ice
{
    public enum OperationMode
    {
        Normal,
        Nonmutating,
        Idempotent
    }

    public enum FormatType
    {
        DefaultFormat
    }

    public enum DispatchStatus
    {
        DispatchOK,
        DispatchUserException
    }

    public class InitializationData
    {
        public Properties properties;
    }

    public class Properties
    {
        /// <summary>This runtime honours no property (no size limit, for one), so none is kept.</summary>
        public void setProperty(string key, string value)
        {
        }
    }

    public class Identity
    {
        public string name = "";
        public string category = "";

        public override string ToString()
        {
            return category.Length == 0 ? name : category + "/" + name;
        }
    }

    /// <summary>What a servant learns of the request it is dispatching.</summary>
    public class Current
    {
        public ObjectAdapter adapter;
        public Identity id = new Identity();
        public string facet = "";
        public string operation = "";
        public OperationMode mode = OperationMode.Normal;
        public Dictionary<string, string> ctx = new Dictionary<string, string>();
    }

    public static class Util
    {
        public static Properties createProperties()
        {
            return new Properties();
        }

        public static Communicator initialize(InitializationData initData)
        {
            return new Communicator();
        }

        /// <summary>"name" or "category/name".</summary>
        public static Identity stringToIdentity(string s)
        {
            int slash = s.IndexOf('/');
            Identity id = new Identity();
            id.category = slash < 0 ? "" : s.Substring(0, slash);
            id.name = s.Substring(slash + 1);
            return id;
        }
    }

    /// <summary>
    /// Makes proxies, keeps one client connection per endpoint, and holds the object adapters
    /// whose servants it serves over TCP and to its own proxies without a socket.
    /// </summary>
    public class Communicator
    {
        private readonly List<ObjectAdapter> adapters_ = new List<ObjectAdapter>();
        private readonly Dictionary<string, IceInternal.Connection> connections_ = new Dictionary<string, IceInternal.Connection>();
        private bool shutdown_;
        private int dispatching_;

        internal Communicator()
        {
        }

        /// <summary>
        /// Parses "identity:tcp -h host -p port:udp ...:ssl ..."; only the tcp endpoints are kept,
        /// and the host defaults to the loopback address.
        /// </summary>
        public ObjectPrx stringToProxy(string s)
        {
            string[] parts = s.Split(':');
            ObjectPrxHelperBase proxy = new ObjectPrxHelperBase();
            proxy.setup__(this, Util.stringToIdentity(parts[0].Trim()), "", IceInternal.Endpoint.parse(parts, 1));
            return proxy;
        }

        public ObjectAdapter createObjectAdapterWithEndpoints(string name, string endpoints)
        {
            ObjectAdapter adapter = new ObjectAdapter(this, IceInternal.Endpoint.parse(endpoints.Split(':'), 0));
            lock(this)
            {
                adapters_.Add(adapter);
            }
            return adapter;
        }

        /// <summary>Stops accepting connections; waitForShutdown returns once running dispatches end.</summary>
        public void shutdown()
        {
            lock(this)
            {
                shutdown_ = true;
                adapters_.ForEach(a => a.close__(false));
                Monitor.PulseAll(this);
            }
        }

        public void waitForShutdown()
        {
            lock(this)
            {
                while(!shutdown_ || dispatching_ > 0)
                {
                    Monitor.Wait(this);
                }
            }
        }

        /// <summary>Shuts down and closes every connection this communicator opened or accepted.</summary>
        public void destroy()
        {
            shutdown();
            lock(this)
            {
                adapters_.ForEach(a => a.close__(true));
                foreach(IceInternal.Connection c in new List<IceInternal.Connection>(connections_.Values))
                {
                    c.close();
                }
            }
        }

        internal bool isShutdown__()
        {
            lock(this)
            {
                return shutdown_;
            }
        }

        internal void dispatching__(int change)
        {
            lock(this)
            {
                dispatching_ += change;
                Monitor.PulseAll(this);
            }
        }

        internal ObjectAdapter findAdapter__(Identity id)
        {
            lock(this)
            {
                return adapters_.Find(a => a.has__(id));
            }
        }

        /// <summary>The open connection to the first endpoint that answers, made if there is none.</summary>
        internal IceInternal.Connection getConnection__(List<IceInternal.Endpoint> endpoints)
        {
            lock(this)
            {
                System.Exception failure = null;
                foreach(IceInternal.Endpoint e in endpoints)
                {
                    IceInternal.Connection c;
                    if(connections_.TryGetValue(e.ToString(), out c))
                    {
                        return c;
                    }
                    try
                    {
                        c = new IceInternal.Connection(this, e);
                        connections_[e.ToString()] = c;
                        return c;
                    }
                    catch(System.Net.Sockets.SocketException ex)
                    {
                        failure = ex;
                    }
                }
                throw new ConnectionRefusedException("connection refused: " + string.Join(":", endpoints), failure);
            }
        }

        internal void removeConnection__(IceInternal.Connection c)
        {
            lock(this)
            {
                if(connections_.ContainsKey(c.key) && connections_[c.key] == c)
                {
                    connections_.Remove(c.key);
                }
            }
        }
    }

    /// <summary>
    /// Holds servants by identity and, once activated, serves them on its endpoints: a listener
    /// thread for each endpoint and a thread for each accepted connection.
    /// </summary>
    public class ObjectAdapter
    {
        private readonly Communicator communicator_;
        private readonly List<IceInternal.Endpoint> endpoints_;
        private readonly Dictionary<string, Object> servants_ = new Dictionary<string, Object>();
        private readonly List<TcpListener> listeners_ = new List<TcpListener>();
        private readonly List<TcpClient> clients_ = new List<TcpClient>();

        internal ObjectAdapter(Communicator communicator, List<IceInternal.Endpoint> endpoints)
        {
            communicator_ = communicator;
            endpoints_ = endpoints;
        }

        public void add(Object servant, Identity id)
        {
            lock(servants_)
            {
                servants_[id.ToString()] = servant;
            }
        }

        public void activate()
        {
            foreach(IceInternal.Endpoint e in endpoints_)
            {
                TcpListener listener = new TcpListener(Dns.GetHostAddresses(e.host)[0], e.port);
                listener.Start();
                lock(listeners_)
                {
                    listeners_.Add(listener);
                }
                new Thread(() => accept(listener)) { IsBackground = true }.Start();
            }
        }

        internal bool has__(Identity id)
        {
            lock(servants_)
            {
                return servants_.ContainsKey(id.ToString());
            }
        }

        /// <summary>The servant that current names; only the default facet exists.</summary>
        internal Object find__(Current current)
        {
            Object servant;
            lock(servants_)
            {
                servants_.TryGetValue(current.id.ToString(), out servant);
            }
            if(servant == null)
            {
                throw new ObjectNotExistException(current.id, current.facet, current.operation);
            }
            if(current.facet.Length != 0)
            {
                throw new FacetNotExistException(current.id, current.facet, current.operation);
            }
            return servant;
        }

        /// <summary>Runs one request and gives its reply (see IceInternal.RequestHandler for the layout).</summary>
        internal IceInternal.BasicStream dispatch__(IceInternal.BasicStream request)
        {
            Current current = request.readHeader__();
            current.adapter = this;
            IceInternal.Incoming inS = new IceInternal.Incoming(communicator_, request);
            try
            {
                find__(current).dispatch__(inS, current);
                return inS.reply__();
            }
            catch(RequestFailedException ex)
            {
                return IceInternal.RequestHandler.reply__(communicator_, ex is ObjectNotExistException ? IceInternal.RequestHandler.ReplyObjectNotExist
                                                          : ex is FacetNotExistException ? IceInternal.RequestHandler.ReplyFacetNotExist
                                                          : IceInternal.RequestHandler.ReplyOperationNotExist);
            }
            catch(System.Exception ex)
            {
                IceInternal.BasicStream reply = IceInternal.RequestHandler.reply__(communicator_, IceInternal.RequestHandler.ReplyUnknown);
                reply.writeString(ex.ToString());
                return reply;
            }
        }

        /// <summary>Stops listening; with connections, also closes the accepted connections.</summary>
        internal void close__(bool connections)
        {
            lock(listeners_)
            {
                listeners_.ForEach(l => l.Stop());
                listeners_.Clear();
                if(connections)
                {
                    clients_.ForEach(c => c.Close());
                    clients_.Clear();
                }
            }
        }

        private void accept(TcpListener listener)
        {
            try
            {
                while(true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock(listeners_)
                    {
                        clients_.Add(client);
                    }
                    new Thread(() => serve(client)) { IsBackground = true }.Start();
                }
            }
            catch(System.Exception)
            {
                // The listener was stopped.
            }
        }

        /// <summary>Answers the requests of one connection in turn until it closes or the communicator shuts down.</summary>
        private void serve(TcpClient client)
        {
            try
            {
                client.NoDelay = true;
                Stream stream = client.GetStream();
                byte[] request;
                while(!communicator_.isShutdown__() && (request = IceInternal.Connection.readFrame(stream)) != null)
                {
                    communicator_.dispatching__(1);
                    try
                    {
                        IceInternal.Connection.writeFrame(stream, dispatch__(new IceInternal.BasicStream(communicator_, request)).ToArray());
                    }
                    finally
                    {
                        communicator_.dispatching__(-1);
                    }
                }
            }
            catch(System.Exception)
            {
                // The client went away or the connection was closed.
            }
            finally
            {
                client.Close();
                lock(listeners_)
                {
                    clients_.Remove(client);
                }
            }
        }
    }
}
