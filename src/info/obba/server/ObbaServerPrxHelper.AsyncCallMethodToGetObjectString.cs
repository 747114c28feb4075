// Ice version 3.5.0

using _System = global::System;
using _Microsoft = global::Microsoft;

namespace info.obba.server
{
    public sealed partial class ObbaServerPrxHelper : Ice.ObjectPrxHelperBase, ObbaServerPrx
    {
        #region Asynchronous operations

        /// <summary>
        /// Issues remote calls asynchronously through Ice, one operation at a time, and collects
        /// their replies. The public begin_ overloads of each operation all forward to one private
        /// begin_ method, which writes the arguments and sends the request, then hands back an
        /// AsyncResult. The matching end_ method takes that result, blocks until the reply arrives,
        /// and either rethrows the server's error or reads the return value. Each private
        /// *_completed__ delegate is stored in the result when the request is created. It runs when
        /// a typed callback is attached, calls end_ and passes the outcome to the success or
        /// exception callback. For every call, begin_ must come first, and end_ is called once,
        /// with the result of the same operation on this proxy.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_callMethod> begin_callMethod(string resultId, string objectId, string methodName, string[] parameters, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Rejects a proxy that cannot receive a reply before any work is done. The operation
            // returns a value, so it needs a two-way proxy.
            checkAsyncTwowayOnly__(__callMethod_name);
            // The result object carries the operation name, the completion adapter for typed
            // callbacks and the caller's cookie. It is returned to the caller even when sending
            // fails below.
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_callMethod> result__ =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_callMethod>(this, __callMethod_name, callMethod_completed__, cookie__);
            // A plain AsyncCallback is optional. When one is given, it is registered before the
            // request is sent, so it fires even if the reply comes back very quickly.
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            // Local failures while preparing, writing or sending are not thrown to the caller
            // here. They are stored in the result and show up later, from end_callMethod or
            // through the exception callback.
            try
            {
                // The explicitContext__ flag decides which request context is used. When it is
                // true, ctx__ is used as passed. When it is false, the proxy's own context
                // applies.
                result__.prepare__(__callMethod_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // The arguments are written in the same order the server reads them. Reordering
                // these writes would shift every value into the wrong parameter on the server
                // side.
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(resultId);
                os__.writeString(objectId);
                os__.writeString(methodName);
                // The string array is written as a counted sequence after the three single
                // strings. The counted sequence lets the server know how many method arguments
                // follow.
                StringVectorHelper.write(os__, parameters);
                // Closes the parameter section opened by startWriteParams__. The two calls must
                // pair up before the request can be sent.
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Records the local failure in the result and completes it. A caller that goes on
                // to end_callMethod then gets this exception instead of a reply.
                result__.exceptionAsync__(ex__);
            }
            // The caller keeps this object and later passes it to end_callMethod, or waits for its
            // callbacks.
            return result__;
        }

        /// <summary>
        /// Connects the generic completion to the typed callbacks. The end_ call here rethrows any
        /// failure, and Ice.Exception covers both user and local errors, so exactly one of excb_ or
        /// cb runs for each completion.
        /// </summary>
        private void callMethod_completed__(Ice.AsyncResult r__, Callback_ObbaServer_callMethod cb, Ice.ExceptionCallback excb_)
        {
            // The default value is only a placeholder, because cb is reached only after
            // end_callMethod has returned.
            string ret__ = default(string);
            try
            {
                ret__ = end_callMethod(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb_ != null)
                {
                    excb_(ex__);
                }
                // Returning here keeps the success callback from running after a failure, even
                // when no exception callback was registered.
                return;
            }
            if(cb != null)
            {
                cb(ret__);
            }
        }

        /// <summary>
        /// The four public overloads differ only in whether a context dictionary and an
        /// AsyncCallback are supplied. For example, begin_castObject(h, c, ctx) forwards (h, c,
        /// ctx, true, null, null), while begin_castObject(h, c, cb, cookie) forwards (h, c, null,
        /// false, cb, cookie).
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_castObject> begin_castObject(string objectHandel, string className)
        {
            return begin_castObject(objectHandel, className, null, false, null, null);
        }

        /// <summary>
        /// Passing a context here marks it as explicit, so it replaces the proxy's context for this
        /// one call.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_castObject> begin_castObject(string objectHandel, string className, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_castObject(objectHandel, className, ctx__, true, null, null);
        }

        /// <summary>
        /// Overloads that take an AsyncCallback return the non-generic AsyncResult, because
        /// completion is reported through the plain callback rather than a typed one.
        /// </summary>
        public Ice.AsyncResult begin_castObject(string objectHandel, string className, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_castObject(objectHandel, className, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_castObject(string objectHandel, string className, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_castObject(objectHandel, className, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes a castObject call. It blocks if the reply has not arrived, then returns the
        /// string the server sent or throws the failure.
        /// </summary>
        public string end_castObject(Ice.AsyncResult r__)
        {
            // The cast throws if r__ was not created by an Ice invocation, so only results
            // returned from begin_castObject belong here.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks that the result was produced by this proxy for castObject. This stops a
            // result from another operation from being read with the wrong layout.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __castObject_name);
            // Waits for completion. The return value is false when the server replied with a user
            // exception instead of a normal result.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Rebuilds the user exception from the reply and throws it, so that the
                        // catch clauses below can sort it by type.
                        outAsync__.throwUserException__();
                    }
                    catch(ObbaException)
                    {
                        // ObbaException is the one user exception passed through to the caller
                        // unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Any other user exception is wrapped in UnknownUserException. The wrapper
                        // keeps the type name and the original as the inner exception.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Only reached on a successful reply. The return value is read from the reply's
                // parameter section.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                string ret__;
                ret__ = is__.readString();
                // Ends the read section opened by startReadParams__. The calls must pair around
                // reading the return value.
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // Reports a local failure met while finishing the call to the invocation observer,
                // if metrics observation is active. The exception is then rethrown unchanged.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// Follows the same steps as begin_callMethod, but the request carries only two strings.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_castObject> begin_castObject(string objectHandel, string className, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__castObject_name);
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_castObject> result__ =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_castObject>(this, __castObject_name, castObject_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__castObject_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The handle is written first and the class name second, which is the order the
                // server reads them.
                os__.writeString(objectHandel);
                os__.writeString(className);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A send failure is stored in the result rather than thrown, so the caller still
                // gets a result to pass to end_castObject.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Routes the outcome of end_castObject either to excb_ or to cb, never to both.
        /// </summary>
        private void castObject_completed__(Ice.AsyncResult r__, Callback_ObbaServer_castObject cb, Ice.ExceptionCallback excb_)
        {
            string ret__ = default(string);
            try
            {
                ret__ = end_castObject(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb_ != null)
                {
                    excb_(ex__);
                }
                return;
            }
            if(cb != null)
            {
                cb(ret__);
            }
        }

        /// <summary>
        /// Sends a single key and gets back a string. The four public overloads map to the private
        /// method in the same way as for castObject.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_getDebuggingInfo> begin_getDebuggingInfo(string key)
        {
            return begin_getDebuggingInfo(key, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ObbaServer_getDebuggingInfo> begin_getDebuggingInfo(string key, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_getDebuggingInfo(key, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_getDebuggingInfo(string key, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getDebuggingInfo(key, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_getDebuggingInfo(string key, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getDebuggingInfo(key, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes getDebuggingInfo. It checks the result against this operation's name, so a
        /// result from a different operation is rejected.
        /// </summary>
        public string end_getDebuggingInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getDebuggingInfo_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // A failed reply becomes ObbaException or UnknownUserException, handled in
                        // the same way as in end_castObject.
                        outAsync__.throwUserException__();
                    }
                    catch(ObbaException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                string ret__;
                // The reply contains a single string. Nothing else is read before endReadParams__.
                ret__ = is__.readString();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// Writes the key as the only argument, then sends. Any local failure is stored in the
        /// returned result.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_getDebuggingInfo> begin_getDebuggingInfo(string key, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getDebuggingInfo_name);
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getDebuggingInfo> result__ =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getDebuggingInfo>(this, __getDebuggingInfo_name, getDebuggingInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__getDebuggingInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(key);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion for getDebuggingInfo. A failure thrown by end_getDebuggingInfo goes to
        /// excb_, and the string result goes to cb.
        /// </summary>
        private void getDebuggingInfo_completed__(Ice.AsyncResult r__, Callback_ObbaServer_getDebuggingInfo cb, Ice.ExceptionCallback excb_)
        {
            string ret__ = default(string);
            try
            {
                ret__ = end_getDebuggingInfo(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb_ != null)
                {
                    excb_(ex__);
                }
                return;
            }
            if(cb != null)
            {
                cb(ret__);
            }
        }

        /// <summary>
        /// Takes an object label and returns a handle string. As with the other operations, callers
        /// choose an overload by whether they supply a context and an AsyncCallback.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_getHandle> begin_getHandle(string objectLabel)
        {
            return begin_getHandle(objectLabel, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ObbaServer_getHandle> begin_getHandle(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_getHandle(objectLabel, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_getHandle(string objectLabel, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getHandle(objectLabel, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_getHandle(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getHandle(objectLabel, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes getHandle. It waits for the reply, maps the exceptions, and returns the single
        /// string in the reply.
        /// </summary>
        public string end_getHandle(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getHandle_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ObbaException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                string ret__;
                // The handle comes back as one string read straight from the reply.
                ret__ = is__.readString();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // The observer is optional. A null observer just skips the report before the
                // exception is rethrown.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// The request body is one string, the object label. The call is sent as a normal,
        /// non-idempotent operation.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_getHandle> begin_getHandle(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getHandle_name);
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getHandle> result__ =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getHandle>(this, __getHandle_name, getHandle_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__getHandle_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(objectLabel);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Either excb_ or cb is invoked for each getHandle completion, and neither callback is
        /// required.
        /// </summary>
        private void getHandle_completed__(Ice.AsyncResult r__, Callback_ObbaServer_getHandle cb, Ice.ExceptionCallback excb_)
        {
            string ret__ = default(string);
            try
            {
                ret__ = end_getHandle(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb_ != null)
                {
                    excb_(ex__);
                }
                return;
            }
            if(cb != null)
            {
                cb(ret__);
            }
        }

        /// <summary>
        /// Same label-in pattern as getHandle, but the reply holds a double instead of a string.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_getObjectDouble> begin_getObjectDouble(string objectLabel)
        {
            return begin_getObjectDouble(objectLabel, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ObbaServer_getObjectDouble> begin_getObjectDouble(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_getObjectDouble(objectLabel, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_getObjectDouble(string objectLabel, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getObjectDouble(objectLabel, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_getObjectDouble(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getObjectDouble(objectLabel, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes getObjectDouble. Its error handling is the same as for the string-returning
        /// operations, and only the reading of the return value differs.
        /// </summary>
        public double end_getObjectDouble(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getObjectDouble_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ObbaException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                double ret__;
                // Reads one double from the reply. Reading any other type here would misread the
                // reply bytes.
                ret__ = is__.readDouble();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw;
            }
        }

        private Ice.AsyncResult<Callback_ObbaServer_getObjectDouble> begin_getObjectDouble(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getObjectDouble_name);
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectDouble> result__ =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectDouble>(this, __getObjectDouble_name, getObjectDouble_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__getObjectDouble_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(objectLabel);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void getObjectDouble_completed__(Ice.AsyncResult r__, Callback_ObbaServer_getObjectDouble cb, Ice.ExceptionCallback excb_)
        {
            // The 0.0 default is never delivered, because cb runs only when end_getObjectDouble
            // returns normally.
            double ret__ = default(double);
            try
            {
                ret__ = end_getObjectDouble(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb_ != null)
                {
                    excb_(ex__);
                }
                return;
            }
            if(cb != null)
            {
                cb(ret__);
            }
        }

        /// <summary>
        /// Asks for the labelled object as a two-dimensional array of doubles. The overloads
        /// forward the same way as for the other operations.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_getObjectDoubleMatrix> begin_getObjectDoubleMatrix(string objectLabel)
        {
            return begin_getObjectDoubleMatrix(objectLabel, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ObbaServer_getObjectDoubleMatrix> begin_getObjectDoubleMatrix(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_getObjectDoubleMatrix(objectLabel, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_getObjectDoubleMatrix(string objectLabel, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getObjectDoubleMatrix(objectLabel, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_getObjectDoubleMatrix(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getObjectDoubleMatrix(objectLabel, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes getObjectDoubleMatrix and returns the rows that DoubleMatrixHelper reads from
        /// the reply.
        /// </summary>
        public double[][] end_getObjectDoubleMatrix(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getObjectDoubleMatrix_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ObbaException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                double[][] ret__;
                // The matrix is read as a sequence of double sequences. The rows are separate
                // arrays, so they can differ in length.
                ret__ = DoubleMatrixHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// Only the label is sent, and the shape of the matrix is decided entirely by the server's
        /// reply.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_getObjectDoubleMatrix> begin_getObjectDoubleMatrix(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getObjectDoubleMatrix_name);
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectDoubleMatrix> result__ =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectDoubleMatrix>(this, __getObjectDoubleMatrix_name, getObjectDoubleMatrix_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__getObjectDoubleMatrix_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(objectLabel);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void getObjectDoubleMatrix_completed__(Ice.AsyncResult r__, Callback_ObbaServer_getObjectDoubleMatrix cb, Ice.ExceptionCallback excb_)
        {
            // The null default is never passed on, because cb runs only when the reply was read
            // without an exception.
            double[][] ret__ = default(double[][]);
            try
            {
                ret__ = end_getObjectDoubleMatrix(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb_ != null)
                {
                    excb_(ex__);
                }
                return;
            }
            if(cb != null)
            {
                cb(ret__);
            }
        }

        /// <summary>
        /// Asks for the labelled object as a single array of doubles. The overloads forward as for
        /// the other operations.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_getObjectDoubleVector> begin_getObjectDoubleVector(string objectLabel)
        {
            return begin_getObjectDoubleVector(objectLabel, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ObbaServer_getObjectDoubleVector> begin_getObjectDoubleVector(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_getObjectDoubleVector(objectLabel, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_getObjectDoubleVector(string objectLabel, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getObjectDoubleVector(objectLabel, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_getObjectDoubleVector(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getObjectDoubleVector(objectLabel, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes getObjectDoubleVector by waiting, mapping errors, and reading one counted
        /// sequence of doubles.
        /// </summary>
        public double[] end_getObjectDoubleVector(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getObjectDoubleVector_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ObbaException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                double[] ret__;
                // DoubleVectorHelper reads the element count and then that many doubles from the
                // reply.
                ret__ = DoubleVectorHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// As with the other label-only operations, this writes one string and sends it. Send
        /// failures are stored in the result.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_getObjectDoubleVector> begin_getObjectDoubleVector(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getObjectDoubleVector_name);
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectDoubleVector> result__ =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectDoubleVector>(this, __getObjectDoubleVector_name, getObjectDoubleVector_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__getObjectDoubleVector_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(objectLabel);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Delivers the array to cb, or the failure to excb_, when the getObjectDoubleVector call
        /// completes.
        /// </summary>
        private void getObjectDoubleVector_completed__(Ice.AsyncResult r__, Callback_ObbaServer_getObjectDoubleVector cb, Ice.ExceptionCallback excb_)
        {
            double[] ret__ = default(double[]);
            try
            {
                ret__ = end_getObjectDoubleVector(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb_ != null)
                {
                    excb_(ex__);
                }
                return;
            }
            if(cb != null)
            {
                cb(ret__);
            }
        }

        /// <summary>
        /// Asks for the labelled object as a string. Whether the context is explicit depends on
        /// which of the four overloads is called.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_getObjectString> begin_getObjectString(string objectLabel)
        {
            return begin_getObjectString(objectLabel, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ObbaServer_getObjectString> begin_getObjectString(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_getObjectString(objectLabel, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_getObjectString(string objectLabel, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getObjectString(objectLabel, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_getObjectString(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getObjectString(objectLabel, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes getObjectString. It must be given the result from begin_getObjectString on this
        /// proxy, or check__ rejects it.
        /// </summary>
        public string end_getObjectString(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getObjectString_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // ObbaException from the server is rethrown unchanged, and any other user
                        // exception is wrapped as unknown.
                        outAsync__.throwUserException__();
                    }
                    catch(ObbaException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                string ret__;
                // A successful reply holds a single string, which is returned as is once the
                // parameter section is closed.
                ret__ = is__.readString();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw;
            }
        }

        #endregion
    }
}
