/*
 * Sends requests to the remote server and returns a string reply for each of them: a label, a
 * class type and a value (a double, a string, or a vector or matrix of either), or just an id for
 * release. For every operation, four public begin_ overloads funnel into one private begin_. That
 * method checks the proxy can carry a reply, builds the outgoing request, writes the arguments in
 * a fixed order and sends it, then returns the pending result. The matching end_ method waits on
 * that result, lets a server-side ObbaException through, wraps any other user exception, and reads
 * the string reply. Each completion method is the delegate handed to the request object; it calls
 * end_ and passes either the string or the exception to the caller's typed callbacks.
 */
using System.Collections.Generic;

namespace info.obba.server
{
    public sealed partial class ObbaServerPrxHelper : Ice.ObjectPrxHelperBase, ObbaServerPrx, Ice.ObjectPrx
    {
        /// <summary>
        /// Completion delegate for makeObject: end_makeObject either yields the reply string or
        /// throws, and then only one of the two callbacks is used. Either callback may be null, in
        /// which case that outcome is dropped silently. The success callback runs outside the try,
        /// so an exception it throws is not passed to excb__.
        /// </summary>
        private void makeObject_completed__(Ice.AsyncResult r__, Callback_ObbaServer_makeObject cb__, Ice.ExceptionCallback excb__)
        {
            string result;
            try
            {
                result = end_makeObject(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                // Returning here keeps cb__ from running after a failure, when result was never
                // assigned.
                return;
            }
            if (cb__ != null)
            {
                cb__(result);
            }
        }

        #region makePrimitiveDouble

        /// <summary>
        /// Overload with neither context nor callback: it passes a null context with
        /// explicitContext__ false, so the request is prepared as though no context was supplied.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDouble> begin_makePrimitiveDouble(string objectLabel, string classType, double value)
        {
            return begin_makePrimitiveDouble(objectLabel, classType, value, null, false, null, null);
        }

        /// <summary>
        /// Supplying ctx__ sets explicitContext__ to true even when ctx__ itself is null; the flag,
        /// not whether the dictionary is null, tells prepare__ that the caller chose a context.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDouble> begin_makePrimitiveDouble(string objectLabel, string classType, double value, Dictionary<string, string> ctx__)
        {
            return begin_makePrimitiveDouble(objectLabel, classType, value, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped form: cb__ is registered on the request and cookie__ is stored with it, so the
        /// caller can recover per-call state when the callback runs.
        /// </summary>
        public Ice.AsyncResult begin_makePrimitiveDouble(string objectLabel, string classType, double value, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveDouble(objectLabel, classType, value, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Combines an explicit context with an untyped callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_makePrimitiveDouble(string objectLabel, string classType, double value, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveDouble(objectLabel, classType, value, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Blocks until the reply to a call started by begin_makePrimitiveDouble is available, then
        /// decodes it. r__ must be the object that begin_ returned. The cast fails for any other
        /// AsyncResult implementation, and check__ receives this proxy and the operation name so
        /// that a result from another proxy or operation is not read as this one's.
        /// </summary>
        public string end_makePrimitiveDouble(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __makePrimitiveDouble_name);
            // wait__ returns false when the server answered with a user exception instead of a
            // normal reply; true means the reply holds the return value.
            bool ok = outAsync.wait__();
            try
            {
                if (!ok)
                {
                    try
                    {
                        // Rethrows the user exception carried in the reply. ObbaException is
                        // caught first so it reaches the caller unchanged; any other user
                        // exception type is wrapped with its Ice name, and the original is kept as
                        // the inner exception.
                        outAsync.throwUserException__();
                    }
                    catch (ObbaException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                // The reply body is a single string. startReadParams__ and endReadParams__ bracket
                // the read, and endReadParams__ runs only after the string has been consumed.
                IceInternal.BasicStream input = outAsync.startReadParams__();
                string result = input.readString();
                outAsync.endReadParams__();
                return result;
            }
            catch (Ice.LocalException ex)
            {
                // A local Ice failure raised in this try, such as an error while decoding, is
                // reported by name to the invocation observer when one is attached, then rethrown
                // to the caller.
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Shared implementation behind the four public overloads. The order is fixed: the proxy
        /// check runs before any request object exists, and the callback is attached before the
        /// request is prepared. The arguments are written between startWriteParams__ and
        /// endWriteParams__, and only then is send__ called.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDouble> begin_makePrimitiveDouble(string objectLabel, string classType, double value, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // The operation returns a string, so it needs a twoway proxy; this check rejects the
            // call before anything is marshaled if this proxy cannot carry a reply.
            checkAsyncTwowayOnly__(__makePrimitiveDouble_name);
            // makePrimitiveDouble_completed__ is the delegate the request runs on completion to
            // feed the typed callbacks; cookie__ is passed along untouched.
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveDouble> outAsync =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveDouble>(this, __makePrimitiveDouble_name, makePrimitiveDouble_completed__, cookie__);
            // Only the untyped overloads pass a callback; the typed ones pass null, so nothing is
            // registered here for them.
            if (cb__ != null)
            {
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal operation mode, with the context and the explicit flag chosen by the
                // public overload.
                outAsync.prepare__(__makePrimitiveDouble_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream output = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                // Arguments go out in this order: label, class type, then the double. They are
                // decoded by position on the other side, so reordering these writes changes the
                // meaning of the request.
                output.writeString(objectLabel);
                output.writeString(classType);
                output.writeDouble(value);
                outAsync.endWriteParams__();
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                // A local failure while preparing, writing or sending is stored on the request
                // instead of being thrown. begin_ still returns a result, and the error surfaces
                // through end_makePrimitiveDouble or the exception callback.
                outAsync.exceptionAsync__(ex);
            }
            return outAsync;
        }

        /// <summary>
        /// Same routing as makeObject_completed__: excb__ gets any Ice.Exception from
        /// end_makePrimitiveDouble; otherwise cb__ gets the string. Null callbacks are skipped.
        /// </summary>
        private void makePrimitiveDouble_completed__(Ice.AsyncResult r__, Callback_ObbaServer_makePrimitiveDouble cb__, Ice.ExceptionCallback excb__)
        {
            string result;
            try
            {
                result = end_makePrimitiveDouble(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(result);
            }
        }

        #endregion

        #region makePrimitiveDoubleMatrix

        /// <summary>
        /// Same overload scheme as makePrimitiveDouble, carrying a jagged double array instead of a
        /// single value.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDoubleMatrix> begin_makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value)
        {
            return begin_makePrimitiveDoubleMatrix(objectLabel, classType, value, null, false, null, null);
        }

        /// <summary>
        /// An explicit context with no callback; explicitContext__ is true even if ctx__ is null.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDoubleMatrix> begin_makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, Dictionary<string, string> ctx__)
        {
            return begin_makePrimitiveDoubleMatrix(objectLabel, classType, value, ctx__, true, null, null);
        }

        /// <summary>
        /// The untyped callback and its cookie are attached to the request; no context is sent
        /// explicitly.
        /// </summary>
        public Ice.AsyncResult begin_makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveDoubleMatrix(objectLabel, classType, value, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveDoubleMatrix(objectLabel, classType, value, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same decoding path as end_makePrimitiveDouble, keyed to the matrix operation name, so
        /// only a result started by begin_makePrimitiveDoubleMatrix on this proxy is accepted.
        /// </summary>
        public string end_makePrimitiveDoubleMatrix(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __makePrimitiveDoubleMatrix_name);
            bool ok = outAsync.wait__();
            try
            {
                if (!ok)
                {
                    try
                    {
                        // Only ObbaException passes through as itself; other user exceptions
                        // become UnknownUserException.
                        outAsync.throwUserException__();
                    }
                    catch (ObbaException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream input = outAsync.startReadParams__();
                string result = input.readString();
                outAsync.endReadParams__();
                return result;
            }
            catch (Ice.LocalException ex)
            {
                // The failure is reported to the observer before it is rethrown, so
                // instrumentation records it even if the caller swallows the exception.
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Builds and sends the matrix request; the flow matches begin_makePrimitiveDouble except
        /// for how the value is encoded.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDoubleMatrix> begin_makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__makePrimitiveDoubleMatrix_name);
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveDoubleMatrix> outAsync =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveDoubleMatrix>(this, __makePrimitiveDoubleMatrix_name, makePrimitiveDoubleMatrix_completed__, cookie__);
            if (cb__ != null)
            {
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                outAsync.prepare__(__makePrimitiveDoubleMatrix_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream output = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                output.writeString(objectLabel);
                output.writeString(classType);
                // The jagged array is encoded by DoubleMatrixHelper after the two strings. Each
                // row of a double[][] is a separate array, so row lengths are not forced to match
                // by anything here.
                DoubleMatrixHelper.write(output, value);
                outAsync.endWriteParams__();
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                // The failure is kept on the request object, as in the other begin_ methods, so
                // the caller still gets a result back.
                outAsync.exceptionAsync__(ex);
            }
            return outAsync;
        }

        /// <summary>
        /// Passes end_makePrimitiveDoubleMatrix's outcome to one of the typed callbacks: the string
        /// to cb__ or the exception to excb__.
        /// </summary>
        private void makePrimitiveDoubleMatrix_completed__(Ice.AsyncResult r__, Callback_ObbaServer_makePrimitiveDoubleMatrix cb__, Ice.ExceptionCallback excb__)
        {
            string result;
            try
            {
                result = end_makePrimitiveDoubleMatrix(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(result);
            }
        }

        #endregion

        #region makePrimitiveDoubleVector

        /// <summary>
        /// Overloads for sending a double[] value; the context is null and explicitContext__ is
        /// false unless ctx__ is given.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDoubleVector> begin_makePrimitiveDoubleVector(string objectLabel, string classType, double[] value)
        {
            return begin_makePrimitiveDoubleVector(objectLabel, classType, value, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDoubleVector> begin_makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, Dictionary<string, string> ctx__)
        {
            return begin_makePrimitiveDoubleVector(objectLabel, classType, value, ctx__, true, null, null);
        }

        /// <summary>
        /// The untyped callback receives the AsyncResult; cookie__ travels with it.
        /// </summary>
        public Ice.AsyncResult begin_makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveDoubleVector(objectLabel, classType, value, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveDoubleVector(objectLabel, classType, value, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for and decodes the string reply of makePrimitiveDoubleVector, with the same
        /// exception filtering as the other end_ methods.
        /// </summary>
        public string end_makePrimitiveDoubleVector(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __makePrimitiveDoubleVector_name);
            bool ok = outAsync.wait__();
            try
            {
                // A false ok means the reply carries a user exception, so no string is read in
                // that case.
                if (!ok)
                {
                    try
                    {
                        outAsync.throwUserException__();
                    }
                    catch (ObbaException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream input = outAsync.startReadParams__();
                string result = input.readString();
                outAsync.endReadParams__();
                return result;
            }
            catch (Ice.LocalException ex)
            {
                // A local failure is passed to the observer, if any, before it is rethrown.
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        private Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDoubleVector> begin_makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // A non-twoway proxy is rejected here before any request object is created.
            checkAsyncTwowayOnly__(__makePrimitiveDoubleVector_name);
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveDoubleVector> outAsync =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveDoubleVector>(this, __makePrimitiveDoubleVector_name, makePrimitiveDoubleVector_completed__, cookie__);
            if (cb__ != null)
            {
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                outAsync.prepare__(__makePrimitiveDoubleVector_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream output = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                output.writeString(objectLabel);
                output.writeString(classType);
                // DoubleVectorHelper writes the array as the third argument, after the label and
                // the class type.
                DoubleVectorHelper.write(output, value);
                outAsync.endWriteParams__();
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                // A send or marshal failure becomes the outcome of the returned result.
                outAsync.exceptionAsync__(ex);
            }
            return outAsync;
        }

        /// <summary>
        /// Runs when the vector request completes, giving cb__ the string or excb__ the exception,
        /// whichever end_makePrimitiveDoubleVector produces.
        /// </summary>
        private void makePrimitiveDoubleVector_completed__(Ice.AsyncResult r__, Callback_ObbaServer_makePrimitiveDoubleVector cb__, Ice.ExceptionCallback excb__)
        {
            string result;
            try
            {
                result = end_makePrimitiveDoubleVector(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(result);
            }
        }

        #endregion

        #region makePrimitiveString

        /// <summary>
        /// Overloads for sending a single string value; they differ only in whether a context, a
        /// callback and a cookie are supplied.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveString> begin_makePrimitiveString(string objectLabel, string classType, string value)
        {
            return begin_makePrimitiveString(objectLabel, classType, value, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveString> begin_makePrimitiveString(string objectLabel, string classType, string value, Dictionary<string, string> ctx__)
        {
            return begin_makePrimitiveString(objectLabel, classType, value, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_makePrimitiveString(string objectLabel, string classType, string value, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveString(objectLabel, classType, value, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_makePrimitiveString(string objectLabel, string classType, string value, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveString(objectLabel, classType, value, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the makePrimitiveString reply and returns its string, filtering exceptions as
        /// in end_makePrimitiveDouble.
        /// </summary>
        public string end_makePrimitiveString(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __makePrimitiveString_name);
            bool ok = outAsync.wait__();
            try
            {
                if (!ok)
                {
                    try
                    {
                        // The user exception from the reply is rethrown here, so the two catch
                        // clauses below can sort it.
                        outAsync.throwUserException__();
                    }
                    catch (ObbaException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream input = outAsync.startReadParams__();
                string result = input.readString();
                outAsync.endReadParams__();
                return result;
            }
            catch (Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Builds and sends the string request after checking that the proxy is twoway.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_makePrimitiveString> begin_makePrimitiveString(string objectLabel, string classType, string value, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__makePrimitiveString_name);
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveString> outAsync =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveString>(this, __makePrimitiveString_name, makePrimitiveString_completed__, cookie__);
            if (cb__ != null)
            {
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                outAsync.prepare__(__makePrimitiveString_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream output = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                output.writeString(objectLabel);
                output.writeString(classType);
                // The value is written with the same writeString call as the two arguments before
                // it, so only its position identifies it as the value.
                output.writeString(value);
                outAsync.endWriteParams__();
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                // The local failure is stored on the request rather than thrown from begin_.
                outAsync.exceptionAsync__(ex);
            }
            return outAsync;
        }

        /// <summary>
        /// Routes the outcome of end_makePrimitiveString to the matching callback, skipping it if
        /// it is null.
        /// </summary>
        private void makePrimitiveString_completed__(Ice.AsyncResult r__, Callback_ObbaServer_makePrimitiveString cb__, Ice.ExceptionCallback excb__)
        {
            string result;
            try
            {
                result = end_makePrimitiveString(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(result);
            }
        }

        #endregion

        #region makePrimitiveStringMatrix

        /// <summary>
        /// Overloads for sending a jagged string array; they pass a context and callbacks through
        /// as the other make operations do.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveStringMatrix> begin_makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value)
        {
            return begin_makePrimitiveStringMatrix(objectLabel, classType, value, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveStringMatrix> begin_makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, Dictionary<string, string> ctx__)
        {
            return begin_makePrimitiveStringMatrix(objectLabel, classType, value, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveStringMatrix(objectLabel, classType, value, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveStringMatrix(objectLabel, classType, value, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Decodes the makePrimitiveStringMatrix reply: a string on success, ObbaException as
        /// itself, any other user exception wrapped.
        /// </summary>
        public string end_makePrimitiveStringMatrix(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __makePrimitiveStringMatrix_name);
            bool ok = outAsync.wait__();
            try
            {
                if (!ok)
                {
                    try
                    {
                        outAsync.throwUserException__();
                    }
                    catch (ObbaException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream input = outAsync.startReadParams__();
                string result = input.readString();
                outAsync.endReadParams__();
                return result;
            }
            catch (Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Builds and sends the string matrix request; the proxy check comes first, then the
        /// callback is registered and the arguments are written.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_makePrimitiveStringMatrix> begin_makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__makePrimitiveStringMatrix_name);
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveStringMatrix> outAsync =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveStringMatrix>(this, __makePrimitiveStringMatrix_name, makePrimitiveStringMatrix_completed__, cookie__);
            if (cb__ != null)
            {
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                outAsync.prepare__(__makePrimitiveStringMatrix_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream output = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                output.writeString(objectLabel);
                output.writeString(classType);
                // StringMatrixHelper encodes the string[][] as the third argument; row lengths are
                // free to differ.
                StringMatrixHelper.write(output, value);
                outAsync.endWriteParams__();
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                outAsync.exceptionAsync__(ex);
            }
            return outAsync;
        }

        /// <summary>
        /// Completion delegate that gives cb__ the string or excb__ the exception from
        /// end_makePrimitiveStringMatrix.
        /// </summary>
        private void makePrimitiveStringMatrix_completed__(Ice.AsyncResult r__, Callback_ObbaServer_makePrimitiveStringMatrix cb__, Ice.ExceptionCallback excb__)
        {
            string result;
            try
            {
                result = end_makePrimitiveStringMatrix(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(result);
            }
        }

        #endregion

        #region makePrimitiveStringVector

        /// <summary>
        /// Overloads for sending a string[] value, following the same context and callback rules.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveStringVector> begin_makePrimitiveStringVector(string objectLabel, string classType, string[] value)
        {
            return begin_makePrimitiveStringVector(objectLabel, classType, value, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ObbaServer_makePrimitiveStringVector> begin_makePrimitiveStringVector(string objectLabel, string classType, string[] value, Dictionary<string, string> ctx__)
        {
            return begin_makePrimitiveStringVector(objectLabel, classType, value, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_makePrimitiveStringVector(string objectLabel, string classType, string[] value, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveStringVector(objectLabel, classType, value, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_makePrimitiveStringVector(string objectLabel, string classType, string[] value, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_makePrimitiveStringVector(objectLabel, classType, value, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the makePrimitiveStringVector reply; it is checked against this proxy and
        /// operation name before it is read.
        /// </summary>
        public string end_makePrimitiveStringVector(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __makePrimitiveStringVector_name);
            bool ok = outAsync.wait__();
            try
            {
                if (!ok)
                {
                    try
                    {
                        outAsync.throwUserException__();
                    }
                    catch (ObbaException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream input = outAsync.startReadParams__();
                string result = input.readString();
                outAsync.endReadParams__();
                return result;
            }
            catch (Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Builds and sends the string vector request in the same order of steps as the other
        /// begin_ methods.
        /// </summary>
        private Ice.AsyncResult<Callback_ObbaServer_makePrimitiveStringVector> begin_makePrimitiveStringVector(string objectLabel, string classType, string[] value, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__makePrimitiveStringVector_name);
            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveStringVector> outAsync =
                new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makePrimitiveStringVector>(this, __makePrimitiveStringVector_name, makePrimitiveStringVector_completed__, cookie__);
            if (cb__ != null)
            {
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                outAsync.prepare__(__makePrimitiveStringVector_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream output = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                output.writeString(objectLabel);
                output.writeString(classType);
                // StringVectorHelper writes the array after the label and the class type.
                StringVectorHelper.write(output, value);
                outAsync.endWriteParams__();
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                outAsync.exceptionAsync__(ex);
            }
            return outAsync;
        }

        /// <summary>
        /// Routes the outcome of end_makePrimitiveStringVector to exactly one callback, or to none
        /// if that callback is null.
        /// </summary>
        private void makePrimitiveStringVector_completed__(Ice.AsyncResult r__, Callback_ObbaServer_makePrimitiveStringVector cb__, Ice.ExceptionCallback excb__)
        {
            string result;
            try
            {
                result = end_makePrimitiveStringVector(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(result);
            }
        }

        #endregion

        #region releaseObject

        /// <summary>
        /// Release takes only an id; its four overloads follow the same context and callback rules
        /// as the make operations.
        /// </summary>
        public Ice.AsyncResult<Callback_ObbaServer_releaseObject> begin_releaseObject(string id)
        {
            return begin_releaseObject(id, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ObbaServer_releaseObject> begin_releaseObject(string id, Dictionary<string, string> ctx__)
        {
            return begin_releaseObject(id, ctx__, true, null, null);
        }

        /// <summary>
        /// The untyped callback and its cookie are registered, and no explicit context is sent.
        /// </summary>
        public Ice.AsyncResult begin_releaseObject(string id, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_releaseObject(id, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_releaseObject(string id, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_releaseObject(id, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the reply to a release request and returns its string. ObbaException from the
        /// server propagates as itself, other user exceptions are wrapped in UnknownUserException,
        /// and local failures are reported to the observer before they are rethrown.
        /// </summary>
        public string end_releaseObject(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __releaseObject_name);
            bool ok = outAsync.wait__();
            try
            {
                // If ok is false, the reply carries a user exception instead of a return value, so
                // nothing is read.
                if (!ok)
                {
                    try
                    {
                        outAsync.throwUserException__();
                    }
                    catch (ObbaException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                // The release reply is also a string, read as the whole reply body.
                IceInternal.BasicStream input = outAsync.startReadParams__();
                string result = input.readString();
                outAsync.endReadParams__();
                return result;
            }
            catch (Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        #endregion
    }
}
