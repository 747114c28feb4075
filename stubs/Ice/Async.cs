// Stand-in for the Ice 3.5 .NET runtime (assembly Ice), which no registry serves: asynchronous
// calls. The request runs on a pool thread; end_ waits for it. See the README.
using System.Collections.Generic;
using System.Threading;

namespace Ice
{
    public delegate void AsyncCallback(AsyncResult r);

    public delegate void ExceptionCallback(Exception ex);

    public interface AsyncResult
    {
        object getCookie();
    }

    public interface AsyncResult<T> : AsyncResult
    {
        /// <summary>cb gets the results, excb the failure, once the call completes.</summary>
        AsyncResult<T> whenCompleted(T cb, ExceptionCallback excb);
    }
}

namespace IceInternal
{
    public delegate void ProxyTwowayCallback<T>(Ice.AsyncResult r, T cb, Ice.ExceptionCallback excb);

    public class OutgoingAsyncBase
    {
        /// <summary>Refuses a result that another proxy or another operation began.</summary>
        public static void check__(OutgoingAsync r, Ice.ObjectPrx prx, string operation)
        {
            if(r.proxy_ != prx || r.operation_ != operation)
            {
                throw new System.ArgumentException("the AsyncResult is for " + r.operation_ + " on " + r.proxy_ + ", not for " + operation + " on " + prx);
            }
        }
    }

    /// <summary>One asynchronous call: begun by send__, completed on a pool thread, then its callbacks run.</summary>
    public class OutgoingAsync : OutgoingAsyncBase, Ice.AsyncResult
    {
        internal readonly Ice.ObjectPrxHelperBase proxy_;
        internal readonly string operation_;
        private readonly object cookie_;
        private RequestHandler handler_;
        private BasicStream os_;
        private BasicStream is_;
        private Ice.LocalException exception_;
        private bool completed_;
        private List<Ice.AsyncCallback> callbacks_ = new List<Ice.AsyncCallback>();

        public OutgoingAsync(Ice.ObjectPrxHelperBase prx, string operation, object cookie)
        {
            proxy_ = prx;
            operation_ = operation;
            cookie_ = cookie;
        }

        public object getCookie()
        {
            return cookie_;
        }

        public void whenCompletedWithAsyncCallback(Ice.AsyncCallback cb)
        {
            lock(this)
            {
                if(!completed_)
                {
                    callbacks_.Add(cb);
                    return;
                }
            }
            cb(this);
        }

        /// <summary>No proxy here has a default context, so a missing context is an empty one.</summary>
        public void prepare__(string operation, Ice.OperationMode mode, Dictionary<string, string> context, bool explicitContext)
        {
            handler_ = proxy_.getRequestHandler__();
            os_ = handler_.request__(operation, mode, context);
        }

        public BasicStream startWriteParams__(Ice.FormatType format)
        {
            return os_;
        }

        public void endWriteParams__()
        {
        }

        public void writeEmptyParams__()
        {
        }

        /// <summary>The request always goes out on a pool thread, whatever synchronous says.</summary>
        public void send__(bool synchronous)
        {
            ThreadPool.QueueUserWorkItem(state =>
                {
                    try
                    {
                        complete(handler_.exchange__(os_), null);
                    }
                    catch(LocalExceptionWrapper ex)
                    {
                        complete(null, ex.get());
                    }
                    catch(Ice.LocalException ex)
                    {
                        complete(null, ex);
                    }
                });
        }

        /// <summary>The call failed before it was sent; it completes with ex on a pool thread.</summary>
        public void exceptionAsync__(Ice.LocalException ex)
        {
            ThreadPool.QueueUserWorkItem(state => complete(null, ex));
        }

        /// <summary>Waits for the reply: true when it holds results, false for a user exception.</summary>
        public bool wait__()
        {
            lock(this)
            {
                while(!completed_)
                {
                    Monitor.Wait(this);
                }
            }
            if(exception_ != null)
            {
                throw exception_;
            }
            return handler_.readStatus__(is_, operation_);
        }

        public void throwUserException__()
        {
            is_.throwException();
        }

        public BasicStream startReadParams__()
        {
            return is_;
        }

        public void endReadParams__()
        {
            is_.checkEnd__();
        }

        public void readEmptyParams__()
        {
            is_.checkEnd__();
        }

        /// <summary>No instrumentation is installed.</summary>
        public Ice.Instrumentation.InvocationObserver getObserver__()
        {
            return null;
        }

        private void complete(BasicStream reply, Ice.LocalException ex)
        {
            List<Ice.AsyncCallback> callbacks;
            lock(this)
            {
                is_ = reply;
                exception_ = ex;
                completed_ = true;
                callbacks = callbacks_;
                callbacks_ = null;
                Monitor.PulseAll(this);
            }
            callbacks.ForEach(cb => cb(this));
        }
    }

    public class TwowayOutgoingAsync<T> : OutgoingAsync, Ice.AsyncResult<T>
    {
        private readonly ProxyTwowayCallback<T> completed_;

        public TwowayOutgoingAsync(Ice.ObjectPrxHelperBase prx, string operation, ProxyTwowayCallback<T> completed, object cookie)
            : base(prx, operation, cookie)
        {
            completed_ = completed;
        }

        public Ice.AsyncResult<T> whenCompleted(T cb, Ice.ExceptionCallback excb)
        {
            whenCompletedWithAsyncCallback(r => completed_(r, cb, excb));
            return this;
        }
    }
}
