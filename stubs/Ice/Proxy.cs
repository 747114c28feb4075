// Stand-in for the Ice 3.5 .NET runtime (assembly Ice), which no registry serves: proxies and
// the delegates that carry their calls, remote (M) or collocated (D). See the README.
using System.Collections.Generic;

namespace Ice
{
    public interface ObjectPrx
    {
        bool ice_isA(string id__);

        bool ice_isA(string id__, Dictionary<string, string> context__);

        ObjectPrx ice_facet(string facet);

        ObjectPrx ice_twoway();

        ObjectPrx ice_secure(bool secure);
    }

    public interface ObjectDel_
    {
        bool ice_isA(string id__, Dictionary<string, string> context__);
    }

    /// <summary>
    /// A reference to an object: its communicator, identity, facet and tcp endpoints. Its calls go
    /// through a delegate made on first use: collocated when its communicator holds the servant,
    /// else remote over the communicator's connection to the endpoints.
    /// </summary>
    public class ObjectPrxHelperBase : ObjectPrx
    {
        protected static readonly Dictionary<string, string> emptyContext_ = new Dictionary<string, string>();

        private Communicator communicator_;
        private Identity identity_;
        private string facet_;
        private List<IceInternal.Endpoint> endpoints_;
        private bool secure_;
        private ObjectDel_ delegate_;

        internal void setup__(Communicator communicator, Identity identity, string facet, List<IceInternal.Endpoint> endpoints)
        {
            communicator_ = communicator;
            identity_ = identity;
            facet_ = facet;
            endpoints_ = endpoints;
        }

        public void copyFrom__(ObjectPrx from)
        {
            ObjectPrxHelperBase h = (ObjectPrxHelperBase)from;
            setup__(h.communicator_, h.identity_, h.facet_, h.endpoints_);
            secure_ = h.secure_;
        }

        public bool ice_isA(string id__)
        {
            return ice_isA(id__, emptyContext_);
        }

        public bool ice_isA(string id__, Dictionary<string, string> context__)
        {
            int cnt = 0;
            while(true)
            {
                ObjectDel_ del = null;
                try
                {
                    del = getDelegate__(false);
                    return del.ice_isA(id__, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(del, ex, null);
                }
                catch(LocalException ex)
                {
                    handleException__(del, ex, true, ref cnt, null);
                }
            }
        }

        public ObjectPrx ice_facet(string facet)
        {
            ObjectPrxHelperBase proxy = copy();
            proxy.facet_ = facet;
            return proxy;
        }

        /// <summary>Every proxy here is twoway.</summary>
        public ObjectPrx ice_twoway()
        {
            return this;
        }

        /// <summary>A secure proxy may use ssl endpoints only, which this runtime does not have.</summary>
        public ObjectPrx ice_secure(bool secure)
        {
            ObjectPrxHelperBase proxy = copy();
            proxy.secure_ = secure;
            return proxy;
        }

        public override string ToString()
        {
            return identity_ + ":" + string.Join(":", endpoints_);
        }

        public ObjectDel_ getDelegate__(bool ami)
        {
            lock(this)
            {
                if(delegate_ == null)
                {
                    ObjectAdapter adapter = communicator_.findAdapter__(identity_);
                    if(adapter != null)
                    {
                        ObjectDelD_ d = createDelegateD__();
                        d.setup__(adapter, identity_, facet_);
                        delegate_ = d;
                    }
                    else
                    {
                        ObjectDelM_ m = createDelegateM__();
                        m.setup__(requestHandler(null));
                        delegate_ = m;
                    }
                }
                return delegate_;
            }
        }

        /// <summary>What sends this proxy's requests as bytes: the servant's adapter, or a connection.</summary>
        internal IceInternal.RequestHandler getRequestHandler__()
        {
            return requestHandler(communicator_.findAdapter__(identity_));
        }

        private IceInternal.RequestHandler requestHandler(ObjectAdapter adapter)
        {
            if(adapter == null && (secure_ || endpoints_.Count == 0))
            {
                throw new NoEndpointException(ToString());
            }
            return new IceInternal.RequestHandler(communicator_, identity_, facet_, adapter,
                                                  adapter == null ? communicator_.getConnection__(endpoints_) : null);
        }

        /// <summary>
        /// The call failed before its request went out: the next call starts afresh. This runtime
        /// never retries, so the failure goes to the caller (sleep and cnt are not used).
        /// </summary>
        public void handleException__(ObjectDel_ del, LocalException ex, bool sleep, ref int cnt, Instrumentation.InvocationObserver observer)
        {
            forget(del);
            throw ex;
        }

        /// <summary>The request may have run: it is not sent again, and the failure goes to the caller.</summary>
        public void handleExceptionWrapper__(ObjectDel_ del, IceInternal.LocalExceptionWrapper ex, Instrumentation.InvocationObserver observer)
        {
            forget(del);
            throw ex.get();
        }

        /// <summary>Every proxy here is twoway, so every operation may be called.</summary>
        public void checkTwowayOnly__(string name)
        {
        }

        public void checkAsyncTwowayOnly__(string name)
        {
        }

        protected virtual ObjectDelM_ createDelegateM__()
        {
            return new ObjectDelM_();
        }

        protected virtual ObjectDelD_ createDelegateD__()
        {
            return new ObjectDelD_();
        }

        private ObjectPrxHelperBase copy()
        {
            ObjectPrxHelperBase proxy = new ObjectPrxHelperBase();
            proxy.copyFrom__(this);
            return proxy;
        }

        private void forget(ObjectDel_ del)
        {
            lock(this)
            {
                if(delegate_ == del)
                {
                    delegate_ = null;
                }
            }
        }
    }

    /// <summary>Sends each call as a request over its handler's connection.</summary>
    public class ObjectDelM_ : ObjectDel_
    {
        protected IceInternal.RequestHandler handler__;

        internal void setup__(IceInternal.RequestHandler handler)
        {
            handler__ = handler;
        }

        public bool ice_isA(string id__, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing og = handler__.getOutgoing("ice_isA", OperationMode.Nonmutating, context__, null);
            og.startWriteParams(FormatType.DefaultFormat).writeString(id__);
            og.endWriteParams();
            if(!og.invoke())
            {
                og.throwUserException();
            }
            bool ret = og.startReadParams().readBool();
            og.endReadParams();
            return ret;
        }
    }

    /// <summary>Runs each call on the servant that the communicator's own adapter holds.</summary>
    public class ObjectDelD_ : ObjectDel_
    {
        private ObjectAdapter adapter_;
        private Identity identity_;
        private string facet_;

        internal void setup__(ObjectAdapter adapter, Identity identity, string facet)
        {
            adapter_ = adapter;
            identity_ = identity;
            facet_ = facet;
        }

        protected void initCurrent__(ref Current current, string operation, OperationMode mode, Dictionary<string, string> context)
        {
            current.adapter = adapter_;
            current.id = identity_;
            current.facet = facet_;
            current.operation = operation;
            current.mode = mode;
            current.ctx = context ?? new Dictionary<string, string>();
        }

        public bool ice_isA(string id__, Dictionary<string, string> context__)
        {
            Current current = new Current();
            initCurrent__(ref current, "ice_isA", OperationMode.Nonmutating, context__);
            bool ret = false;
            IceInternal.Direct direct = new IceInternal.Direct(current, servant =>
                                                               {
                                                                   ret = servant.ice_isA(id__, current);
                                                                   return DispatchStatus.DispatchOK;
                                                               });
            direct.getServant().collocDispatch__(direct);
            return ret;
        }
    }
}
