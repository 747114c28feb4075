/*
 * Client-side proxy support for a remote ObbaServer object, built on the ZeroC Ice runtime. The
 * syncObjects overloads all send a string array through one private begin method and return an
 * async result. end_syncObjects waits for that result and turns the reply into a normal return or
 * an exception. The static casts turn a generic Ice proxy into this typed proxy, either by asking
 * the remote object whether it supports the interface or without asking. read__ and write__ move
 * the proxy through an Ice stream.
 */
namespace info.obba.server {
    using System;
    using System.CodeDom.Compiler;

    public sealed partial class ObbaServerPrxHelper : Ice.ObjectPrxHelperBase, ObbaServerPrx
    {
        /// <summary>
        /// Passes explicitContext as true, so the caller's ctx__ is taken as the request context
        /// instead of the proxy's own.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_syncObjects>
        begin_syncObjects(string[] paramVector, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_syncObjects(paramVector, ctx__, true, null, null);
        }

        /// <summary>
        /// No context is given and explicitContext is false, so prepare__ uses the proxy's default
        /// context; cb__ is registered as the completion callback.
        /// </summary>
        public Ice.AsyncResult
        begin_syncObjects(string[] paramVector, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_syncObjects(paramVector, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult
        begin_syncObjects(string[] paramVector, System.Collections.Generic.Dictionary<string, string> ctx__,
                                     Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_syncObjects(paramVector, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Casts the result back to OutgoingAsync; check__ confirms it came from this proxy and
        /// this operation, and wait__ blocks until the reply arrives.
        /// </summary>
        public void end_syncObjects(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __syncObjects_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                // A false ok__ means the server answered with a user exception, which is rethrown
                // below.
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ObbaException)
                    {
                        // ObbaException reaches the caller unchanged; any other user exception is
                        // wrapped in UnknownUserException under its Ice name.
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                // The operation returns no values, so the reply body is read as empty.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex)
            {
                // Before the local exception is rethrown, the invocation observer, if one is set,
                // is told that the call failed.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Runs the common send path. checkAsyncTwowayOnly__ runs first because a reply is needed.
        /// The request is then prepared, the parameters are written between startWriteParams__ and
        /// endWriteParams__, and the request is sent.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_syncObjects>
        begin_syncObjects(string[] paramVector, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                                     Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__syncObjects_name);
            // syncObjects_completed__ is bound here, so typed callbacks attached to the result run
            // when the call finishes.
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_syncObjects> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_syncObjects>(this, __syncObjects_name, syncObjects_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__syncObjects_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                StringVectorHelper.write(os__, paramVector);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex)
            {
                // A local failure while marshalling or sending is stored in the result, not
                // thrown, so it surfaces through callbacks or end_syncObjects.
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        /// <summary>
        /// Calls end_syncObjects. An Ice.Exception goes to excb__ if one is set and stops there;
        /// otherwise the success callback cb__ runs.
        /// </summary>
        private void syncObjects_completed__(Ice.AsyncResult r__, Callback_ObbaServer_syncObjects cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_syncObjects(r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke();
            }
        }

        /// <summary>
        /// If b already implements ObbaServerPrx, it is returned as is. Otherwise ice_isA asks the
        /// remote object, and on a yes a new helper copies b; on a no the result is null.
        /// </summary>
        public static ObbaServerPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ObbaServerPrx r = b as ObbaServerPrx;
            if((r == null) && b.ice_isA(ice_staticId()))
            {
                ObbaServerPrxHelper h = new ObbaServerPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        public static ObbaServerPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            ObbaServerPrx r = b as ObbaServerPrx;
            if((r == null) && b.ice_isA(ice_staticId(), ctx))
            {
                ObbaServerPrxHelper h = new ObbaServerPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        /// <summary>
        /// Always checks the facet proxy remotely, even if b is already typed. A missing facet
        /// gives null, not an exception.
        /// </summary>
        public static ObbaServerPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId()))
                {
                    ObbaServerPrxHelper h = new ObbaServerPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static ObbaServerPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId(), ctx))
                {
                    ObbaServerPrxHelper h = new ObbaServerPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        /// <summary>
        /// Does not contact the server; b is wrapped whether or not the remote object really
        /// supports the interface.
        /// </summary>
        public static ObbaServerPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ObbaServerPrx r = b as ObbaServerPrx;
            if(r == null)
            {
                ObbaServerPrxHelper h = new ObbaServerPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        /// <summary>
        /// Always builds a new helper for the facet proxy, with no remote check.
        /// </summary>
        public static ObbaServerPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            ObbaServerPrxHelper h = new ObbaServerPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        /// <summary>
        /// Type ids for the Ice type check. Index 1 is this interface's id, which ice_staticId
        /// returns.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::info::obba::server::ObbaServer"
        };

        public static string ice_staticId()
        {
            return ids__[1];
        }
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ObbaServerDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ObbaServerDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, ObbaServerPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// A null proxy on the stream gives null; otherwise the proxy is copied into a new typed
        /// helper.
        /// </summary>
        public static ObbaServerPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ObbaServerPrxHelper result = new ObbaServerPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
