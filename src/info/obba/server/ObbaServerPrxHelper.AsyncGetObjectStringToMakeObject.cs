/*
 * Starts remote ObbaServer operations asynchronously through the Ice runtime and collects their
 * replies. The operations read an object's string, string vector, string matrix and type, read a
 * property, initialise the server, load objects from a file and create an object. Each operation
 * has public begin_ overloads that forward to one private begin_ method. That method checks the
 * proxy can make two-way calls, marshals the arguments into a TwowayOutgoingAsync, sends it and
 * returns that result at once. The matching end_ method, called by the caller or by the
 * operation's _completed__ hook, blocks for the reply, maps error replies to exceptions and
 * unmarshals the return value.
 */
namespace info
{
    namespace obba
    {
        namespace server
        {
            public sealed partial class ObbaServerPrxHelper : Ice.ObjectPrxHelperBase, ObbaServerPrx
            {
                /// <summary>
                /// Shared starting point for getObjectString. explicitContext__ records whether the
                /// caller came through an overload that takes a context dictionary, so prepare__
                /// can tell a deliberately supplied context from the proxy's default. cb__ and
                /// cookie__ are optional; the cookie travels with the result only and is not
                /// marshalled into the request.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_getObjectString> begin_getObjectString(string objectLabel, 
                                                              System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                              bool explicitContext__, 
                                                              Ice.AsyncCallback cb__, 
                                                              object cookie__)
                {
                    // Fails fast, before any result object exists, when the proxy cannot make a
                    // two-way call; the operation returns a string, so a reply is required.
                    checkAsyncTwowayOnly__(__getObjectString_name);
                    // Binds the operation name, the getObjectString_completed__ hook that later
                    // turns the reply into typed callback calls, and the caller's cookie to one
                    // result object that represents this single invocation.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectString> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectString>(this, __getObjectString_name, getObjectString_completed__, cookie__);
                    // Registers the generic AsyncCallback only when one was supplied; with none,
                    // the caller must poll or call end_getObjectString to learn the outcome.
                    if(cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    // Preparing, marshalling and sending share one try block so that any local
                    // failure in these steps ends up on the result instead of escaping to the
                    // caller.
                    try
                    {
                        // prepare__ has to run before startWriteParams__, because it sets the
                        // operation name, the Normal operation mode and the request context for
                        // the outgoing request.
                        result__.prepare__(__getObjectString_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        // Everything written between startWriteParams__ and endWriteParams__ forms
                        // the parameter block that the server decodes for this operation.
                        IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // The label is the operation's only argument and is written as a single
                        // string.
                        os__.writeString(objectLabel);
                        result__.endWriteParams__();
                        // The request leaves only after its parameter block has been closed by
                        // endWriteParams__.
                        result__.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A local failure is stored on the result rather than thrown. The caller
                        // still receives a result and learns of the error through its callbacks or
                        // from end_getObjectString.
                        result__.exceptionAsync__(ex__);
                    }
                    // The same object is returned whether sending succeeded or failed, so every
                    // caller has a result to pass to the end_ method.
                    return result__;
                }

                /// <summary>
                /// Completion hook given to the result in begin_getObjectString. It reuses
                /// end_getObjectString so that waiting, error mapping and decoding stay in one
                /// place, then routes the outcome to the typed success callback or the exception
                /// callback.
                /// </summary>
                private void getObjectString_completed__(Ice.AsyncResult result__, 
                                                         Callback_ObbaServer_getObjectString cb__, 
                                                         Ice.ExceptionCallback excb__)
                {
                    string ret__;
                    try
                    {
                        // Any Ice exception raised by an error reply or by decoding is caught
                        // below. Exceptions of other types are not caught here and leave the hook.
                        ret__ = end_getObjectString(result__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        // With no exception callback registered, the failure is dropped silently.
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Returning here keeps the success callback from running with an
                        // unassigned value.
                        return;
                    }
                    // A null success callback means the decoded string is discarded.
                    if(cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Plainest form: no context and no callbacks, so explicitContext__ is false and
                /// the proxy's own context settings apply.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_getObjectStringMatrix> begin_getObjectStringMatrix(string objectLabel)
                {
                    return begin_getObjectStringMatrix(objectLabel, null, false, null, null);
                }

                /// <summary>
                /// Choosing this overload marks the context as explicit even if ctx__ is null. For
                /// example, begin_getObjectStringMatrix("a", null) forwards ("a", null, true, null,
                /// null).
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_getObjectStringMatrix> begin_getObjectStringMatrix(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_getObjectStringMatrix(objectLabel, ctx__, true, null, null);
                }

                /// <summary>
                /// Generic-callback form. It returns the same generic result object, typed here as
                /// the non-generic Ice.AsyncResult.
                /// </summary>
                public Ice.AsyncResult begin_getObjectStringMatrix(string objectLabel, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_getObjectStringMatrix(objectLabel, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Combines an explicit context with a generic callback and a cookie; all four
                /// public forms meet in the private begin_getObjectStringMatrix.
                /// </summary>
                public Ice.AsyncResult begin_getObjectStringMatrix(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_getObjectStringMatrix(objectLabel, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Finishes a getObjectStringMatrix call and returns the decoded matrix as an array
                /// of string rows. It blocks the calling thread if the reply has not yet arrived.
                /// </summary>
                public string[][] end_getObjectStringMatrix(Ice.AsyncResult r__)
                {
                    // The cast throws InvalidCastException when given an AsyncResult that is not
                    // an OutgoingAsync. That is not an Ice exception, so the _completed__ hook
                    // does not catch it.
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // check__ receives this proxy and this operation's name so that a result begun
                    // on another proxy or for another operation is rejected rather than decoded as
                    // a matrix.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getObjectStringMatrix_name);
                    // wait__ blocks until the invocation completes. A false value means the server
                    // replied with a user exception instead of a return value.
                    bool ok__ = outAsync__.wait__();
                    try
                    {
                        if(!ok__)
                        {
                            try
                            {
                                // throwUserException__ decodes the user exception carried in the
                                // reply and throws it, to be sorted by the two handlers that
                                // follow.
                                outAsync__.throwUserException__();
                            }
                            catch(ObbaException)
                            {
                                // ObbaException is passed through unchanged, with its original
                                // type, to the caller.
                                throw;
                            }
                            catch(Ice.UserException ex__)
                            {
                                // Any other user exception is wrapped in UnknownUserException,
                                // which keeps the original's Ice name and holds the original as
                                // its inner exception.
                                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                            }
                        }
                        // The reply body is read only on a successful reply, when it holds the
                        // return value rather than an exception.
                        IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                        string[][] ret__;
                        // StringMatrixHelper decodes the nested sequence, giving an outer array of
                        // rows that each hold a string array.
                        ret__ = StringMatrixHelper.read(is__);
                        // endReadParams__ closes the read of the reply body that startReadParams__
                        // opened.
                        outAsync__.endReadParams__();
                        return ret__;
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Local failures from waiting or decoding are reported to the invocation
                        // observer, if one is installed, by their Ice name before being rethrown.
                        Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                        if(observer__ != null)
                        {
                            observer__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Private starting point for getObjectStringMatrix. It follows the same sequence
                /// as the getObjectString starter: check, build the result, prepare, marshal one
                /// label string, send. The only differences are the operation name and the
                /// completion hook.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_getObjectStringMatrix> begin_getObjectStringMatrix(string objectLabel, 
                                                                                                                System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                                                                                bool explicitContext__, 
                                                                                                                Ice.AsyncCallback cb__, 
                                                                                                                object cookie__)
                {
                    // Checks two-way capability first; a matrix reply cannot come back through a
                    // oneway or datagram proxy.
                    checkAsyncTwowayOnly__(__getObjectStringMatrix_name);
                    // getObjectStringMatrix_completed__ is bound here, so the typed callbacks
                    // later receive a string[][] decoded by end_getObjectStringMatrix.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectStringMatrix> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectStringMatrix>(this, __getObjectStringMatrix_name, getObjectStringMatrix_completed__, cookie__);
                    if(cb__ != null)
                    {
                        // The generic callback is invoked with the result and is expected to call
                        // end_getObjectStringMatrix itself.
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Sets up the request with this operation's name and the context chosen by
                        // the public overload.
                        result__.prepare__(__getObjectStringMatrix_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // The single argument is the object label, written as one string.
                        os__.writeString(objectLabel);
                        result__.endWriteParams__();
                        result__.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A send-time local failure is recorded on the result, and
                        // end_getObjectStringMatrix rethrows it later.
                        result__.exceptionAsync__(ex__);
                    }
                    return result__;
                }

                /// <summary>
                /// Maps the outcome of a getObjectStringMatrix call onto the typed callbacks. On
                /// success the callback receives the matrix; on an Ice exception it goes to excb__
                /// when one is set.
                /// </summary>
                private void getObjectStringMatrix_completed__(Ice.AsyncResult result__, 
                                                               Callback_ObbaServer_getObjectStringMatrix cb__, 
                                                               Ice.ExceptionCallback excb__)
                {
                    string[][] ret__;
                    try
                    {
                        // Any error reply or decoding failure raised inside
                        // end_getObjectStringMatrix arrives here as an Ice exception.
                        ret__ = end_getObjectStringMatrix(result__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Stops before the success path, so exactly one of the two callbacks runs
                        // at most.
                        return;
                    }
                    if(cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// No context and no callbacks; forwards with explicitContext__ set to false.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_getObjectStringVector> begin_getObjectStringVector(string objectLabel)
                {
                    return begin_getObjectStringVector(objectLabel, null, false, null, null);
                }

                /// <summary>
                /// Passing any dictionary argument, null included, sets explicitContext__ to true.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_getObjectStringVector> begin_getObjectStringVector(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_getObjectStringVector(objectLabel, ctx__, true, null, null);
                }

                /// <summary>
                /// Generic callback plus cookie, returned as the non-generic AsyncResult.
                /// </summary>
                public Ice.AsyncResult begin_getObjectStringVector(string objectLabel, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_getObjectStringVector(objectLabel, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Explicit context together with a generic callback and a cookie.
                /// </summary>
                public Ice.AsyncResult begin_getObjectStringVector(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_getObjectStringVector(objectLabel, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Completes a getObjectStringVector call and returns the server's string sequence
                /// as an array. It blocks until the reply arrives, and it accepts only results
                /// begun by this proxy for this operation.
                /// </summary>
                public string[] end_getObjectStringVector(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Verifies that the result belongs to this proxy and to getObjectStringVector
                    // before anything is read from it.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getObjectStringVector_name);
                    // A false value selects the user-exception path, where no return value is
                    // present in the reply.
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
                                // ObbaException is rethrown untouched, so callers can catch it by
                                // type.
                                throw;
                            }
                            catch(Ice.UserException ex__)
                            {
                                // User exceptions of other types reach the caller only as
                                // UnknownUserException.
                                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                            }
                        }
                        IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                        string[] ret__;
                        // The reply body holds one string sequence, decoded by StringVectorHelper.
                        ret__ = StringVectorHelper.read(is__);
                        outAsync__.endReadParams__();
                        return ret__;
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // The observer is optional; when it is null, the failure is only rethrown.
                        Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                        if(observer__ != null)
                        {
                            observer__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Private starting point for getObjectStringVector, with the same request layout
                /// as the matrix variant: a single object-label string.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_getObjectStringVector> begin_getObjectStringVector(string objectLabel, 
                                                                                                                System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                                                                                bool explicitContext__, 
                                                                                                                Ice.AsyncCallback cb__, 
                                                                                                                object cookie__)
                {
                    // A reply is needed to deliver the vector, so a proxy that cannot make two-way
                    // calls is refused at this point.
                    checkAsyncTwowayOnly__(__getObjectStringVector_name);
                    // Binds getObjectStringVector_completed__ so that typed callbacks receive the
                    // decoded string[].
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectStringVector> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectStringVector>(this, __getObjectStringVector_name, getObjectStringVector_completed__, cookie__);
                    if(cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // prepare__ applies the operation name, the Normal mode and the context
                        // selection before any parameters are written.
                        result__.prepare__(__getObjectStringVector_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // Only the label is sent; the server chooses what vector to return for it.
                        os__.writeString(objectLabel);
                        result__.endWriteParams__();
                        result__.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Local send failures are deferred to the result instead of being thrown
                        // to the caller of begin_.
                        result__.exceptionAsync__(ex__);
                    }
                    return result__;
                }

                /// <summary>
                /// Typed-callback bridge for getObjectStringVector. It either delivers the decoded
                /// array to cb__ or delivers the Ice exception to excb__, each only when set.
                /// </summary>
                private void getObjectStringVector_completed__(Ice.AsyncResult result__, 
                                                               Callback_ObbaServer_getObjectStringVector cb__, 
                                                               Ice.ExceptionCallback excb__)
                {
                    string[] ret__;
                    try
                    {
                        // The call to end_getObjectStringVector does the waiting, the error
                        // mapping and the decoding.
                        ret__ = end_getObjectStringVector(result__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Leaving early here prevents a second callback after the error has been
                        // reported.
                        return;
                    }
                    if(cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Simplest overload for getObjectType: the label only, with no context and no
                /// callbacks.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_getObjectType> begin_getObjectType(string objectLabel)
                {
                    return begin_getObjectType(objectLabel, null, false, null, null);
                }

                /// <summary>
                /// The context overload marks explicitContext__ as true.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_getObjectType> begin_getObjectType(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_getObjectType(objectLabel, ctx__, true, null, null);
                }

                /// <summary>
                /// Generic callback and cookie, with no explicit context.
                /// </summary>
                public Ice.AsyncResult begin_getObjectType(string objectLabel, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_getObjectType(objectLabel, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Context, generic callback and cookie combined.
                /// </summary>
                public Ice.AsyncResult begin_getObjectType(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_getObjectType(objectLabel, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Completes a getObjectType call and returns the type reported by the server as a
                /// plain string. The steps match the other end_ methods; only the decoding differs.
                /// </summary>
                public string end_getObjectType(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Rejects a result that did not come from this proxy and from getObjectType.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getObjectType_name);
                    // Blocks until the reply is in; false means a user exception is waiting to be
                    // decoded.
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
                                // ObbaException is the one user exception that passes through with
                                // its own type.
                                throw;
                            }
                            catch(Ice.UserException ex__)
                            {
                                // Other user exceptions are wrapped, with the original kept as the
                                // inner exception.
                                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                            }
                        }
                        IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                        string ret__;
                        // The type comes back as one string read directly from the stream, with no
                        // helper.
                        ret__ = is__.readString();
                        outAsync__.endReadParams__();
                        return ret__;
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Before rethrowing a local failure, the observer is told the failure's
                        // Ice name when it exists.
                        Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                        if(observer__ != null)
                        {
                            observer__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Private starting point for getObjectType. The request carries a single label
                /// string, and getObjectType_completed__ is used as the completion hook.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_getObjectType> begin_getObjectType(string objectLabel, 
                                                                                               System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                                                               bool explicitContext__, 
                                                                                               Ice.AsyncCallback cb__, 
                                                                                               object cookie__)
                {
                    // Two-way check; the returned type string needs a reply.
                    checkAsyncTwowayOnly__(__getObjectType_name);
                    // The cookie is stored on the result for the caller and is not part of the
                    // request.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectType> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getObjectType>(this, __getObjectType_name, getObjectType_completed__, cookie__);
                    if(cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Sets up the request before the parameter block is opened.
                        result__.prepare__(__getObjectType_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // The label is the only argument written.
                        os__.writeString(objectLabel);
                        result__.endWriteParams__();
                        result__.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A local failure during sending surfaces later from end_getObjectType or
                        // through the callbacks.
                        result__.exceptionAsync__(ex__);
                    }
                    return result__;
                }

                /// <summary>
                /// Converts a finished getObjectType call into a call of either the typed success
                /// callback or the exception callback.
                /// </summary>
                private void getObjectType_completed__(Ice.AsyncResult result__, 
                                                       Callback_ObbaServer_getObjectType cb__, 
                                                       Ice.ExceptionCallback excb__)
                {
                    string ret__;
                    try
                    {
                        // Error replies and decoding failures are thrown from here as Ice
                        // exceptions.
                        ret__ = end_getObjectType(result__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Once an error has been handled, the success callback is skipped.
                        return;
                    }
                    if(cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Reads a property by key, with no context and no callbacks.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_getProperty> begin_getProperty(string key)
                {
                    return begin_getProperty(key, null, false, null, null);
                }

                /// <summary>
                /// Supplying a context dictionary makes the context explicit for this one call.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_getProperty> begin_getProperty(string key, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_getProperty(key, ctx__, true, null, null);
                }

                /// <summary>
                /// Generic callback and cookie, without an explicit context.
                /// </summary>
                public Ice.AsyncResult begin_getProperty(string key, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_getProperty(key, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Explicit context plus a generic callback and a cookie.
                /// </summary>
                public Ice.AsyncResult begin_getProperty(string key, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_getProperty(key, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Completes a getProperty call and returns the property value as a string. It
                /// follows the same checks and exception mapping as the other end_ methods.
                /// </summary>
                public string end_getProperty(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // The result must come from this proxy's getProperty call; otherwise check__
                    // rejects it.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getProperty_name);
                    // wait__ returns false when the server answered with a user exception.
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
                                // ObbaException is rethrown as is.
                                throw;
                            }
                            catch(Ice.UserException ex__)
                            {
                                // Other user exceptions are hidden behind UnknownUserException,
                                // which keeps the original as its inner exception.
                                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                            }
                        }
                        IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                        string ret__;
                        // The value is decoded as a single string from the reply body.
                        ret__ = is__.readString();
                        outAsync__.endReadParams__();
                        return ret__;
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Local failures are reported to the optional observer and then rethrown.
                        Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                        if(observer__ != null)
                        {
                            observer__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Private starting point for getProperty. Its one argument is the key rather than
                /// an object label; otherwise the steps match the other single-string operations.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_getProperty> begin_getProperty(string key, 
                                                                                           System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                                                           bool explicitContext__, 
                                                                                           Ice.AsyncCallback cb__, 
                                                                                           object cookie__)
                {
                    // The property value returns in a reply, so a two-way proxy is required.
                    checkAsyncTwowayOnly__(__getProperty_name);
                    // getProperty_completed__ is bound here for typed delivery of the value.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getProperty> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_getProperty>(this, __getProperty_name, getProperty_completed__, cookie__);
                    if(cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Request setup with this operation's name and the chosen context.
                        result__.prepare__(__getProperty_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // The key is written as the only string in the parameter block.
                        os__.writeString(key);
                        result__.endWriteParams__();
                        result__.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Local send failures are kept on the result rather than thrown.
                        result__.exceptionAsync__(ex__);
                    }
                    return result__;
                }

                /// <summary>
                /// Passes a completed getProperty call on to the typed callbacks, whichever of the
                /// two applies.
                /// </summary>
                private void getProperty_completed__(Ice.AsyncResult result__, 
                                                     Callback_ObbaServer_getProperty cb__, 
                                                     Ice.ExceptionCallback excb__)
                {
                    string ret__;
                    try
                    {
                        // Error replies and decoding failures are caught below as Ice exceptions.
                        ret__ = end_getProperty(result__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Returning here ensures that exactly one path runs.
                        return;
                    }
                    if(cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Starts init with the properties path and the client name, with no context and no
                /// callbacks.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_init> begin_init(string propertiesPath, string clientName)
                {
                    return begin_init(propertiesPath, clientName, null, false, null, null);
                }

                /// <summary>
                /// Context overload; explicitContext__ becomes true.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_init> begin_init(string propertiesPath, string clientName, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_init(propertiesPath, clientName, ctx__, true, null, null);
                }

                /// <summary>
                /// Generic callback and cookie, without an explicit context.
                /// </summary>
                public Ice.AsyncResult begin_init(string propertiesPath, string clientName, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_init(propertiesPath, clientName, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Context, generic callback and cookie together.
                /// </summary>
                public Ice.AsyncResult begin_init(string propertiesPath, string clientName, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_init(propertiesPath, clientName, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Completes an init call. It returns nothing on success and throws on failure, so
                /// calling it is the only way the caller learns whether init worked.
                /// </summary>
                public void end_init(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Accepts only results that this proxy produced for init.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __init_name);
                    // A false return from wait__ means the server raised a user exception.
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
                                // ObbaException is passed through with its own type.
                                throw;
                            }
                            catch(Ice.UserException ex__)
                            {
                                // Any other user exception is wrapped in UnknownUserException.
                                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                            }
                        }
                        // init has no return value, so the reply body is consumed as empty instead
                        // of being read for a value.
                        outAsync__.readEmptyParams__();
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Local failures, including any raised by readEmptyParams__, are reported
                        // to the observer when one exists.
                        Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                        if(observer__ != null)
                        {
                            observer__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Private starting point for init. It differs from the single-string operations in
                /// writing two strings, and in completing through init_completed__, whose success
                /// callback takes no arguments.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_init> begin_init(string propertiesPath, 
                                                                             string clientName, 
                                                                             System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                                             bool explicitContext__, 
                                                                             Ice.AsyncCallback cb__, 
                                                                             object cookie__)
                {
                    // init is still two-way even though it returns nothing; the reply carries
                    // success or an exception.
                    checkAsyncTwowayOnly__(__init_name);
                    // The hook bound here later calls end_init and then the argument-less success
                    // callback.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_init> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_init>(this, __init_name, init_completed__, cookie__);
                    if(cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Sets up the request before the two strings are written.
                        result__.prepare__(__init_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // The properties path is written first and the client name second; the
                        // server decodes them in the same order, so swapping these lines would
                        // swap the values it receives.
                        os__.writeString(propertiesPath);
                        os__.writeString(clientName);
                        result__.endWriteParams__();
                        result__.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Local send failures are recorded on the result and rethrown by end_init.
                        result__.exceptionAsync__(ex__);
                    }
                    return result__;
                }

                /// <summary>
                /// Bridges a finished init call to the typed callbacks. There is no return value to
                /// hold, so success simply calls cb__ with no arguments.
                /// </summary>
                private void init_completed__(Ice.AsyncResult result__, 
                                              Callback_ObbaServer_init cb__, 
                                              Ice.ExceptionCallback excb__)
                {
                    try
                    {
                        // end_init throws on an error reply or a local failure and returns
                        // normally on success.
                        end_init(result__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Once the failure has been reported, the success callback does not run.
                        return;
                    }
                    if(cb__ != null)
                    {
                        // The success callback takes no arguments because init returns nothing.
                        cb__();
                    }
                }

                /// <summary>
                /// Loads objects from a file, passing the object IDs as a string sequence, with no
                /// context and no callbacks.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_loadObjects> begin_loadObjects(string filename, string[] objectIDs)
                {
                    return begin_loadObjects(filename, objectIDs, null, false, null, null);
                }

                /// <summary>
                /// Context overload; the context applies to this call only.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_loadObjects> begin_loadObjects(string filename, string[] objectIDs, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_loadObjects(filename, objectIDs, ctx__, true, null, null);
                }

                /// <summary>
                /// Generic callback and cookie, without an explicit context.
                /// </summary>
                public Ice.AsyncResult begin_loadObjects(string filename, string[] objectIDs, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_loadObjects(filename, objectIDs, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Explicit context together with a generic callback and a cookie.
                /// </summary>
                public Ice.AsyncResult begin_loadObjects(string filename, string[] objectIDs, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_loadObjects(filename, objectIDs, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Completes a loadObjects call and returns the string sequence from the server's
                /// reply, decoded the same way as the getObjectStringVector result.
                /// </summary>
                public string[] end_loadObjects(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Checks that the result came from this proxy's loadObjects call before
                    // reading it.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __loadObjects_name);
                    // Blocks until the reply; false means a user exception is waiting to be
                    // decoded.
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
                                // ObbaException keeps its type.
                                throw;
                            }
                            catch(Ice.UserException ex__)
                            {
                                // Other user exceptions are wrapped, with the original kept as the
                                // inner exception.
                                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                            }
                        }
                        IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                        string[] ret__;
                        // The return value is one string sequence, decoded by StringVectorHelper.
                        ret__ = StringVectorHelper.read(is__);
                        outAsync__.endReadParams__();
                        return ret__;
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // The observer, when present, is told of local failures before they are
                        // rethrown.
                        Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                        if(observer__ != null)
                        {
                            observer__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Private starting point for loadObjects. It sends a string followed by a string
                /// sequence, and completes through loadObjects_completed__.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_loadObjects> begin_loadObjects(string filename, 
                                                                                           string[] objectIDs, 
                                                                                           System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                                                           bool explicitContext__, 
                                                                                           Ice.AsyncCallback cb__, 
                                                                                           object cookie__)
                {
                    // Two-way is required because the operation returns a sequence.
                    checkAsyncTwowayOnly__(__loadObjects_name);
                    // The cookie stays on the result, and loadObjects_completed__ handles typed
                    // delivery.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_loadObjects> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_loadObjects>(this, __loadObjects_name, loadObjects_completed__, cookie__);
                    if(cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Request setup must come before the two parameters are written.
                        result__.prepare__(__loadObjects_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // The filename goes first in the parameter block.
                        os__.writeString(filename);
                        // The object IDs follow as a sequence; this order must match the order the
                        // server decodes.
                        StringVectorHelper.write(os__, objectIDs);
                        result__.endWriteParams__();
                        result__.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A local send failure is stored on the result and rethrown later by
                        // end_loadObjects.
                        result__.exceptionAsync__(ex__);
                    }
                    return result__;
                }

                /// <summary>
                /// Delivers a finished loadObjects call to the typed callbacks: the returned array
                /// on success, or the Ice exception otherwise.
                /// </summary>
                private void loadObjects_completed__(Ice.AsyncResult result__, 
                                                     Callback_ObbaServer_loadObjects cb__, 
                                                     Ice.ExceptionCallback excb__)
                {
                    string[] ret__;
                    try
                    {
                        // All waiting, error mapping and decoding happen inside end_loadObjects.
                        ret__ = end_loadObjects(result__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Stops before the success callback once an error has been reported.
                        return;
                    }
                    if(cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Creates an object from a label, a class name and a parameter sequence, with no
                /// context and no callbacks.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_makeObject> begin_makeObject(string objectLabel, string className, string[] parameters)
                {
                    return begin_makeObject(objectLabel, className, parameters, null, false, null, null);
                }

                /// <summary>
                /// Context overload; explicitContext__ is true.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_makeObject> begin_makeObject(string objectLabel, string className, string[] parameters, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_makeObject(objectLabel, className, parameters, ctx__, true, null, null);
                }

                /// <summary>
                /// Generic callback and cookie, without an explicit context.
                /// </summary>
                public Ice.AsyncResult begin_makeObject(string objectLabel, string className, string[] parameters, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_makeObject(objectLabel, className, parameters, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Context, generic callback and cookie combined.
                /// </summary>
                public Ice.AsyncResult begin_makeObject(string objectLabel, string className, string[] parameters, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_makeObject(objectLabel, className, parameters, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Completes a makeObject call and returns the single string carried in the reply.
                /// It uses the same result check and exception mapping as the other end_ methods.
                /// </summary>
                public string end_makeObject(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Rejects results from other proxies or from other operations.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __makeObject_name);
                    // false means the server replied with a user exception.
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
                                // ObbaException passes through with its own type.
                                throw;
                            }
                            catch(Ice.UserException ex__)
                            {
                                // Other user exceptions arrive as UnknownUserException.
                                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                            }
                        }
                        IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                        string ret__;
                        // The reply's return value is one string, read directly from the stream.
                        ret__ = is__.readString();
                        outAsync__.endReadParams__();
                        return ret__;
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Local failures are reported to the optional observer and then rethrown.
                        Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                        if(observer__ != null)
                        {
                            observer__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Private starting point for makeObject. It writes three parameters and binds
                /// makeObject_completed__ as the completion hook for typed callbacks.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_makeObject> begin_makeObject(string objectLabel, 
                                                                                         string className, 
                                                                                         string[] parameters, 
                                                                                         System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                                                         bool explicitContext__, 
                                                                                         Ice.AsyncCallback cb__, 
                                                                                         object cookie__)
                {
                    // A reply is needed for the returned string, so only two-way proxies may make
                    // this call.
                    checkAsyncTwowayOnly__(__makeObject_name);
                    // The result ties together the operation name, the completion hook and the
                    // caller's cookie.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makeObject> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_makeObject>(this, __makeObject_name, makeObject_completed__, cookie__);
                    if(cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Request setup runs before the parameters are marshalled.
                        result__.prepare__(__makeObject_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // Parameter order is label, then class name, then the parameter sequence,
                        // and it has to match the order the server decodes.
                        os__.writeString(objectLabel);
                        os__.writeString(className);
                        // The parameters are written as a string sequence after the two plain
                        // strings.
                        StringVectorHelper.write(os__, parameters);
                        result__.endWriteParams__();
                        result__.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A local failure while sending is deferred to the result; end_makeObject
                        // or the exception callback reports it.
                        result__.exceptionAsync__(ex__);
                    }
                    return result__;
                }
            }
        }
    }
}
