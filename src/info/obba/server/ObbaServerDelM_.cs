/*
 * Client-side calls to a remote server interface over Ice. Each public method turns one call into
 * a blocking request named after its operation, writes its arguments into the request stream in a
 * fixed order, waits in invoke, and then decodes either the reply value or a user exception. Every
 * method borrows an IceInternal.Outgoing from the inherited handler__ and hands it back in a
 * finally block, so that object is the only per-call state and it never outlives the call. A
 * server-side ObbaException reaches the caller unchanged, any other user exception becomes
 * Ice.UnknownUserException, and a local failure in the reply phase is wrapped in
 * IceInternal.LocalExceptionWrapper. The server reads arguments in the order they are written
 * here, so reordering a write breaks the call.
 */
namespace info
{

    namespace obba
    {

        namespace server
        {

            /// <summary>
            /// Hidden from COM and sealed. The class declares no fields of its own, so handler__,
            /// which supplies the Outgoing used by every method below, comes from the
            /// Ice.ObjectDelM_ base class.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
            [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
            public sealed class ObbaServerDelM_ : Ice.ObjectDelM_, ObbaServerDel_
            {
                /// <summary>
                /// Sends the operation "appendAllToClasspath" with path as its only argument and
                /// returns the one string in the reply. The steps here are the pattern every other
                /// method in this class follows: borrow an Outgoing, marshal the arguments, invoke,
                /// check for a user exception, unmarshal the result, and give the Outgoing back.
                /// The methods differ only in operation name, argument writes and result read.
                /// </summary>
                public string appendAllToClasspath(string path, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    // The operation name string selects the operation on the server, so it must
                    // match exactly. Ice.OperationMode.Normal marks the call as not idempotent.
                    // context__ and observer__ are handed through to the Outgoing unchanged.
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("appendAllToClasspath", Ice.OperationMode.Normal, context__, observer__);
                    // This outer try exists for the finally block, which returns outgoing__ to
                    // handler__ whatever happens in between.
                    try
                    {
                        // Marshaling has its own try. A local failure while encoding therefore
                        // goes to outgoing__.abort instead of to the LocalExceptionWrapper catch
                        // further down, which only covers the phase after invoke.
                        try
                        {
                            // startWriteParams opens the argument block in the default format.
                            // Every write up to endWriteParams lands inside that block, and
                            // endWriteParams must follow the last write to close it.
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            os__.writeString(path);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // The encoding failure is handed to the Outgoing itself rather than
                            // rewrapped here, unlike failures that happen after invoke.
                            outgoing__.abort(ex__);
                        }
                        // invoke sends the request and waits for the reply. True means a normal
                        // reply with results follows; false means the server answered with a user
                        // exception that is still in the reply stream.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            // On a false result, no return value is read. The exception carried in
                            // the reply is decoded and raised instead.
                            if(!ok__)
                            {
                                try
                                {
                                    // throwUserException decodes the user exception from the reply
                                    // and throws it, so the catch clauses below decide what the
                                    // caller sees.
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    // ObbaException is the one user exception this operation
                                    // passes to callers as is, keeping its own type and data.
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    // Any other user exception is outside this operation's
                                    // declared set. It is reported as Ice.UnknownUserException,
                                    // which carries the Ice type id from ice_name and keeps the
                                    // original as the inner exception.
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            // Reading mirrors the server's writes: open the reply block, read
                            // exactly one string, then close the block with endReadParams after
                            // the value has been consumed.
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // A local failure while reading the reply or the user exception is
                            // wrapped with false as the flag. By this point the request has
                            // already been invoked and may have run on the server.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Runs on success and on every exception path, so the Outgoing taken at
                        // the top is handed back to handler__ once per call.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Same wire shape as appendAllToClasspath: one string argument and one string
                /// result. Only the operation name passed to getOutgoing differs, and that name
                /// alone decides which server operation runs.
                /// </summary>
                public string appendToClasspath(string path, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("appendToClasspath", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // path is the whole request body. An empty string is still written and
                            // sent as a value; nothing here checks it.
                            os__.writeString(path);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // From here on, the flow matches appendAllToClasspath: a false result
                        // means a user exception is waiting in the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    // An undeclared user exception from the server surfaces as
                                    // Ice.UnknownUserException, never as its own type.
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            // The string read from the reply is returned as is, with no check on
                            // its content.
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Local failures in the reply phase are wrapped with false because the
                            // request was already sent.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back even when an exception is leaving this method.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends three strings and then a string array, and returns one string. For
                /// callMethod("r1", "o1", "f", {"a", "b"}), the stream holds r1, o1 and f in that
                /// order, followed by the two-element array encoded by StringVectorHelper, and the
                /// server must read them back in the same order. runMethod writes the identical
                /// layout under a different operation name.
                /// </summary>
                public string callMethod(string resultId, string objectId, string methodName, string[] parameters, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("callMethod", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // resultId, objectId and methodName are all written with the same
                            // writeString call. Swapping two of these lines still compiles, but it
                            // silently exchanges the values the server receives.
                            os__.writeString(resultId);
                            os__.writeString(objectId);
                            os__.writeString(methodName);
                            // The array goes last. Moving it ahead of the strings would shift
                            // every later read on the server side.
                            global::info.obba.server.StringVectorHelper.write(os__, parameters);
                            // Closes the argument block only after all four values are in it.
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Blocks until the server replies or a local failure occurs.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    // The original exception stays reachable as the inner
                                    // exception of the UnknownUserException.
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // The reply holds a single string, which becomes the return value.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false, like every reply-phase local failure in this
                            // class.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Hands outgoing__ back to handler__ on every path out of callMethod.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                public string castObject(string objectHandel, string className, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("castObject", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // objectHandel is written first, and className is written second,
                            // directly below it.
                            os__.writeString(objectHandel);
                            os__.writeString(className);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // A true result means the reply carries the string read further down.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    // The declared ObbaException is rethrown without being
                                    // wrapped.
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // One string is read from the reply, and endReadParams closes the
                            // reply block before the value is returned.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // A local failure during decoding becomes a LocalExceptionWrapper with
                            // false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back in every case.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends key as the only argument and returns one string. setDebuggingInfo uses a
                /// different operation name and also sends a value, so the two calls share no
                /// request layout.
                /// </summary>
                public string getDebuggingInfo(string key, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getDebuggingInfo", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // key is the only value placed in the request.
                            os__.writeString(key);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the server's reply to "getDebuggingInfo".
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    // A user exception other than ObbaException reaches the caller
                                    // only by its Ice type id and as an inner exception.
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // The result is one string, read and returned as is.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back after success or failure.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends objectLabel as one string and returns one string. The request body is the
                /// same as that of the getObject methods below; only the operation name sent
                /// differs.
                /// </summary>
                public string getHandle(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getHandle", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // objectLabel is the whole request body.
                            os__.writeString(objectLabel);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // false here means a user exception is waiting in the reply stream.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // The reply is one string, returned directly.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Reply-phase local failure, wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back in every case.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends objectLabel and reads a double back. The request is byte-for-byte the same
                /// shape as getObjectString, so only the operation name tells the server to answer
                /// with a double, and the reply must contain one for readDouble to decode.
                /// </summary>
                public double getObjectDouble(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getObjectDouble", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // The only argument is objectLabel.
                            os__.writeString(objectLabel);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            // On a user exception, no double is read, so the caller gets the
                            // exception and no value.
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            double ret__;
                            // readDouble takes the single double from the reply; a reply that does
                            // not hold one fails here and is wrapped below.
                            ret__ = iss__.readDouble();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wraps the local failure with false because the request had already
                            // been invoked.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back to handler__.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends objectLabel and reads a double[][] back through DoubleMatrixHelper.read.
                /// The request is the same single string as the other getObject methods; only the
                /// operation name and the result decoding differ.
                /// </summary>
                public double[][] getObjectDoubleMatrix(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getObjectDoubleMatrix", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // objectLabel is the only value in the request.
                            os__.writeString(objectLabel);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the matrix reply or a user exception.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            double[][] ret__;
                            // DoubleMatrixHelper.read decodes the whole result from the reply
                            // stream before endReadParams closes it, and the array it returns is
                            // passed to the caller.
                            ret__ = global::info.obba.server.DoubleMatrixHelper.read(iss__);
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // A decoding failure inside the helper also lands here and is wrapped
                            // with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back whatever the outcome.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends objectLabel and reads a double[] through DoubleVectorHelper.read. It is
                /// the one-dimensional counterpart of getObjectDoubleMatrix with the same request
                /// body.
                /// </summary>
                public double[] getObjectDoubleVector(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getObjectDoubleVector", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // objectLabel is the only argument.
                            os__.writeString(objectLabel);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the vector reply or a user exception.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            double[] ret__;
                            // The helper consumes the encoded vector from the reply, and its
                            // result is returned once endReadParams has closed the block.
                            ret__ = global::info.obba.server.DoubleVectorHelper.read(iss__);
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Local failures during the vector read are wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends objectLabel and returns one string. Of all the getObject methods, only
                /// this one and getObjectType read a plain string, and the two differ only in the
                /// operation name sent.
                /// </summary>
                public string getObjectString(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getObjectString", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // objectLabel is written as the whole request body.
                            os__.writeString(objectLabel);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // A true result means a single string follows in the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // The string is taken from the reply and returned without change.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false, as the request had already been sent.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends objectLabel and reads a string[][] through StringMatrixHelper.read. It is
                /// the string counterpart of getObjectDoubleMatrix.
                /// </summary>
                public string[][] getObjectStringMatrix(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getObjectStringMatrix", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // objectLabel is the only argument.
                            os__.writeString(objectLabel);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string[][] ret__;
                            // StringMatrixHelper.read decodes the result from the reply before the
                            // block is closed.
                            ret__ = global::info.obba.server.StringMatrixHelper.read(iss__);
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // A local failure while decoding the matrix is wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends objectLabel and reads a string[] through StringVectorHelper.read. This is
                /// the same helper the methods that take a parameters array use to write theirs.
                /// </summary>
                public string[] getObjectStringVector(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getObjectStringVector", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // objectLabel is the only argument.
                            os__.writeString(objectLabel);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string[] ret__;
                            // The vector is decoded with StringVectorHelper and returned after
                            // endReadParams.
                            ret__ = global::info.obba.server.StringVectorHelper.read(iss__);
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Reply-phase local failure, wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends objectLabel and returns one string. The layout is identical to
                /// getObjectString, so the two operations can only be told apart by the name passed
                /// to getOutgoing.
                /// </summary>
                public string getObjectType(string objectLabel, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getObjectType", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // objectLabel is the whole request body.
                            os__.writeString(objectLabel);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply to "getObjectType".
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // Reads the single string result.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false after invoke.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends key and returns one string. setProperty writes key and value under its own
                /// operation name and returns nothing, so a value set there is not echoed back by
                /// that call.
                /// </summary>
                public string getProperty(string key, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getProperty", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // key is the only argument.
                            os__.writeString(key);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // A false result means the server raised a user exception for this key.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // The property value comes back as one string.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Local failure after invoke is wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends propertiesPath and then clientName, and returns nothing. Success is
                /// signalled only by the absence of an exception, so callers learn of a failure
                /// through ObbaException, UnknownUserException or a local exception.
                /// </summary>
                public void init(string propertiesPath, string clientName, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("init", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // propertiesPath is written first, and clientName follows on the next
                            // line. Both are plain strings, so swapping them would not be caught
                            // when compiling.
                            os__.writeString(propertiesPath);
                            os__.writeString(clientName);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // The call still waits for the reply even though no result is expected, so
                        // server-side failures reach the caller.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            // With no result, the empty reply block is consumed by readEmptyParams
                            // instead of the startReadParams and endReadParams pair used by the
                            // methods that return a value.
                            outgoing__.readEmptyParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // A local failure while reading the empty reply is wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends filename and then the objectIDs array, and returns a string[] decoded by
                /// StringVectorHelper. saveObjects sends the same two arguments in the same order
                /// but reads back a single string instead.
                /// </summary>
                public string[] loadObjects(string filename, string[] objectIDs, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("loadObjects", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            os__.writeString(filename);
                            // The id array follows the filename. StringVectorHelper encodes it
                            // into the same argument block.
                            global::info.obba.server.StringVectorHelper.write(os__, objectIDs);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string[] ret__;
                            // The result is a string array read with the same helper that encoded
                            // objectIDs.
                            ret__ = global::info.obba.server.StringVectorHelper.read(iss__);
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends objectLabel, className and the parameters array, in that order, and
                /// returns one string. For makeObject("x", "C", {"1"}), the stream holds x, then C,
                /// then a one-element array.
                /// </summary>
                public string makeObject(string objectLabel, string className, string[] parameters, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("makeObject", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // The two leading strings share writeString, so their order is the
                            // only thing that tells them apart on the server.
                            os__.writeString(objectLabel);
                            os__.writeString(className);
                            // The array goes last, after both strings.
                            global::info.obba.server.StringVectorHelper.write(os__, parameters);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // The reply is one string, returned as is.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends objectLabel, classType and a double, in that order, and returns one
                /// string. All the makePrimitive methods share the objectLabel and classType prefix
                /// and differ only in how the value is encoded and in the operation name.
                /// </summary>
                public string makePrimitiveDouble(string objectLabel, string classType, double value, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("makePrimitiveDouble", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            os__.writeString(objectLabel);
                            os__.writeString(classType);
                            // writeDouble puts the value in after the two strings. The server must
                            // read a double at this position, which is why each value type has its
                            // own operation name.
                            os__.writeDouble(value);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // The result is one string, whatever the value type sent.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Like makePrimitiveDouble, but the value is a double[][] written through
                /// DoubleMatrixHelper after the two leading strings.
                /// </summary>
                public string makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("makePrimitiveDoubleMatrix", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            os__.writeString(objectLabel);
                            os__.writeString(classType);
                            // The matrix is encoded by DoubleMatrixHelper into the same argument
                            // block, after objectLabel and classType.
                            global::info.obba.server.DoubleMatrixHelper.write(os__, value);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // Reads the single string result.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Like makePrimitiveDouble, but the value is a double[] written through
                /// DoubleVectorHelper.
                /// </summary>
                public string makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("makePrimitiveDoubleVector", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            os__.writeString(objectLabel);
                            os__.writeString(classType);
                            // The vector is written last, after objectLabel and classType.
                            global::info.obba.server.DoubleVectorHelper.write(os__, value);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // Reads the single string result.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                public string makePrimitiveString(string objectLabel, string classType, string value, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("makePrimitiveString", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            os__.writeString(objectLabel);
                            os__.writeString(classType);
                            // value is the third string in the request.
                            os__.writeString(value);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // Reads the single string result.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Like makePrimitiveString, but the value is a string[][] written through
                /// StringMatrixHelper.
                /// </summary>
                public string makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("makePrimitiveStringMatrix", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            os__.writeString(objectLabel);
                            os__.writeString(classType);
                            // The matrix is written after the two leading strings.
                            global::info.obba.server.StringMatrixHelper.write(os__, value);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // Reads the single string result.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Like makePrimitiveString, but the value is a string[] written through
                /// StringVectorHelper.
                /// </summary>
                public string makePrimitiveStringVector(string objectLabel, string classType, string[] value, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("makePrimitiveStringVector", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            os__.writeString(objectLabel);
                            os__.writeString(classType);
                            // The vector is written last.
                            global::info.obba.server.StringVectorHelper.write(os__, value);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // Reads the single string result.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends id as one string and returns one string. releaseObjectDeferred has the
                /// same layout under another operation name.
                /// </summary>
                public string releaseObject(string id, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("releaseObject", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // id is the whole request body.
                            os__.writeString(id);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // Reads the single string result.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends label as one string and returns one string, with the same wire shape as
                /// releaseObject.
                /// </summary>
                public string releaseObjectDeferred(string label, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("releaseObjectDeferred", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // label is the whole request body.
                            os__.writeString(label);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // Reads the single string result.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Writes exactly the layout of callMethod (resultId, objectId, methodName, then
                /// the parameters array) and reads one string back. Only the operation name
                /// "runMethod" separates the two on the wire.
                /// </summary>
                public string runMethod(string resultId, string objectId, string methodName, string[] parameters, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("runMethod", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // As in callMethod, these three strings travel in the order written,
                            // so their sequence is part of the protocol.
                            os__.writeString(resultId);
                            os__.writeString(objectId);
                            os__.writeString(methodName);
                            // The parameters array goes last, encoded by StringVectorHelper.
                            global::info.obba.server.StringVectorHelper.write(os__, parameters);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // Reads the single string result.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends filename and then the objectIDs array, the same arguments as loadObjects,
                /// but returns one string instead of an array.
                /// </summary>
                public string saveObjects(string filename, string[] objectIDs, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("saveObjects", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            os__.writeString(filename);
                            // The id array follows the filename in the argument block.
                            global::info.obba.server.StringVectorHelper.write(os__, objectIDs);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            IceInternal.BasicStream iss__ = outgoing__.startReadParams();
                            string ret__;
                            // The result here is a single string, unlike the string array that
                            // loadObjects decodes.
                            ret__ = iss__.readString();
                            outgoing__.endReadParams();
                            return ret__;
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends a single bool and returns nothing. It is the only method here whose
                /// argument is written with writeBool.
                /// </summary>
                public void setControlPanelVisible(bool isVisible, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("setControlPanelVisible", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // isVisible is the whole request body.
                            os__.writeBool(isVisible);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Still waits for the reply, so a server-side failure reaches the caller
                        // even though no value comes back.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            // Consumes the empty reply block.
                            outgoing__.readEmptyParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends key and then value as two strings and returns nothing. It pairs with
                /// getDebuggingInfo, which sends only key.
                /// </summary>
                public void setDebuggingInfo(string key, string value, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("setDebuggingInfo", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // key is written first and value second; both are strings, so their
                            // order carries their meaning.
                            os__.writeString(key);
                            os__.writeString(value);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            // No result, so the empty reply block is consumed.
                            outgoing__.readEmptyParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends key and then value and returns nothing. It is the write side of
                /// getProperty, with the same two-string layout as setDebuggingInfo.
                /// </summary>
                public void setProperty(string key, string value, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("setProperty", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // key is written before value, and the server reads them in that
                            // order.
                            os__.writeString(key);
                            os__.writeString(value);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            // Consumes the empty reply block.
                            outgoing__.readEmptyParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends a request with no arguments and expects no result.
                /// </summary>
                public void shutdown(global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("shutdown", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        // With no arguments, writeEmptyParams replaces the startWriteParams and
                        // endWriteParams pair. This call sits outside any inner try, so a local
                        // failure here is not passed to abort; it leaves through the finally block
                        // unwrapped.
                        outgoing__.writeEmptyParams();
                        // Waits for the reply, so the call returns only after the server has
                        // answered or a local failure has occurred.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            // Consumes the empty reply block.
                            outgoing__.readEmptyParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // A local failure in the reply phase is wrapped with false, as in the
                            // other methods.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }

                /// <summary>
                /// Sends only a string array, encoded by StringVectorHelper, and returns nothing.
                /// </summary>
                public void syncObjects(string[] paramVector, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("syncObjects", Ice.OperationMode.Normal, context__, observer__);
                    try
                    {
                        try
                        {
                            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                            // paramVector is the whole request body.
                            global::info.obba.server.StringVectorHelper.write(os__, paramVector);
                            outgoing__.endWriteParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            outgoing__.abort(ex__);
                        }
                        // Waits for the reply.
                        bool ok__ = outgoing__.invoke();
                        try
                        {
                            if(!ok__)
                            {
                                try
                                {
                                    outgoing__.throwUserException();
                                }
                                catch(global::info.obba.server.ObbaException)
                                {
                                    throw;
                                }
                                catch(Ice.UserException ex__)
                                {
                                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                                }
                            }
                            // Consumes the empty reply block.
                            outgoing__.readEmptyParams();
                        }
                        catch(Ice.LocalException ex__)
                        {
                            // Wrapped with false.
                            throw new IceInternal.LocalExceptionWrapper(ex__, false);
                        }
                    }
                    finally
                    {
                        // Gives the Outgoing back, whether the call succeeded or failed.
                        handler__.reclaimOutgoing(outgoing__);
                    }
                }
            }
        }
    }
}
