/*
 * Sends ObbaServer operations over Ice without blocking the caller and turns each reply back into
 * a return value or an exception. For each operation, the public begin_ overloads forward to one
 * private begin_ method, which builds a two-way request, writes the arguments, sends it and
 * returns the pending result. The matching end_ method waits on that result and then either raises
 * the failure or reads the reply, which is a string or empty. A private _completed__ method,
 * handed to the request when it is built, calls end_ itself and passes the outcome to either the
 * success callback or the exception callback. A result must go back to the end_ method of the same
 * proxy and operation, because end_ casts it and checks it against both.
 */
namespace info
{
    namespace obba
    {
        namespace server
        {
            using System;
            using System.Collections.Generic;

            public sealed partial class ObbaServerPrxHelper : Ice.ObjectPrxHelperBase, ObbaServerPrx
            {
                /// <summary>
                /// Shared worker for releaseObject: it builds a two-way request whose completion
                /// runs releaseObject_completed__, writes the single id string, sends it, and hands
                /// back the pending result. The explicitContext__ flag travels unchanged into
                /// prepare__ next to ctx__.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_releaseObject>
                begin_releaseObject(string id, Dictionary<string, string> ctx__, bool explicitContext__,
                                    Ice.AsyncCallback cb__, object cookie__)
                {
                    // Runs outside the try below, so anything thrown here reaches the caller of
                    // begin_ directly instead of being stored in the returned result.
                    checkAsyncTwowayOnly__(__releaseObject_name);
                    // The result keeps the operation name for the later check in
                    // end_releaseObject, the completion method to run once a reply or failure
                    // arrives, and the caller's cookie.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_releaseObject> result =
                        new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_releaseObject>(
                                this, __releaseObject_name, releaseObject_completed__, cookie__);
                    // A plain callback is optional; without one, the caller gets the outcome by
                    // passing the returned result to end_releaseObject.
                    if(cb__ != null)
                    {
                        result.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Stamps the request with the operation name, Normal mode and the context
                        // map, together with the flag that records whether ctx__ came from a
                        // context-taking overload.
                        result.prepare__(__releaseObject_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        // Arguments are written between startWriteParams__ and endWriteParams__ in
                        // the order the server reads them; for this operation that is only the id
                        // string.
                        IceInternal.BasicStream os__ = result.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(id);
                        result.endWriteParams__();
                        // Once sent, the eventual reply or failure completes result, and that in
                        // turn runs releaseObject_completed__ and any callback registered above.
                        result.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A local failure while preparing, writing or sending is not thrown from
                        // begin_. It is stored in result, so it comes back out of
                        // end_releaseObject or through the exception callback.
                        result.exceptionAsync__(ex__);
                    }
                    // Returned on success and on a caught local failure alike, so a caller that
                    // got past the two-way check always receives a result to pass to end_.
                    return result;
                }

                /// <summary>
                /// Completion hook for releaseObject. It produces at most one callback: the
                /// exception callback if end_releaseObject raises any Ice.Exception, otherwise the
                /// typed success callback with the returned string. If the callback for an outcome
                /// is null, that outcome is dropped.
                /// </summary>
                private void releaseObject_completed__(Ice.AsyncResult r__,
                                                       Callback_ObbaServer_releaseObject cb__,
                                                       Ice.ExceptionCallback excb__)
                {
                    // Declared before the try so the success branch after it can still read the
                    // value.
                    string ret__;
                    try
                    {
                        // end_releaseObject does the waiting, checking and decoding; a local or
                        // user Ice failure from it is caught just below.
                        ret__ = end_releaseObject(r__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Returning here stops the success callback from running after a failure.
                        return;
                    }
                    // The success callback is called outside the try, so an exception thrown from
                    // inside it is not routed to excb__.
                    if(cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Simplest form: no context, no callback, no cookie. The caller obtains the string
                /// by passing the returned result to end_releaseObjectDeferred.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_releaseObjectDeferred>
                begin_releaseObjectDeferred(string label)
                {
                    return begin_releaseObjectDeferred(label, null, false, null, null);
                }

                /// <summary>
                /// Passing a context sets explicitContext__ to true even if ctx__ is null, so the
                /// worker can tell this overload apart from the one without a context.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_releaseObjectDeferred>
                begin_releaseObjectDeferred(string label, Dictionary<string, string> ctx__)
                {
                    return begin_releaseObjectDeferred(label, ctx__, true, null, null);
                }

                /// <summary>
                /// Returns the untyped Ice.AsyncResult; completion is signalled through cb__, which
                /// receives that result and can pass it to end_releaseObjectDeferred to read the
                /// reply.
                /// </summary>
                public Ice.AsyncResult begin_releaseObjectDeferred(string label, Ice.AsyncCallback cb__,
                                                                          object cookie__)
                {
                    return begin_releaseObjectDeferred(label, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Combines a caller-supplied context with a plain callback and cookie; the flag
                /// forwarded is true, as in every overload that takes ctx__.
                /// </summary>
                public Ice.AsyncResult begin_releaseObjectDeferred(string label, Dictionary<string, string> ctx__,
                                                                          Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_releaseObjectDeferred(label, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Blocks until releaseObjectDeferred finishes, then either raises its failure or
                /// returns the single string the server replied with. Only a result that
                /// begin_releaseObjectDeferred on this proxy produced is accepted.
                /// </summary>
                public string end_releaseObjectDeferred(Ice.AsyncResult r__)
                {
                    // A result of any other concrete type makes this cast throw
                    // InvalidCastException before any Ice check runs.
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Rejects a result that was created by another proxy or for another operation
                    // name.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __releaseObjectDeferred_name);
                    // Waits outside the try below; a false value means the reply carries a user
                    // exception, which is handled before anything is read.
                    bool ok__ = outAsync__.wait__();
                    try
                    {
                        if(!ok__)
                        {
                            try
                            {
                                // Raises the user exception decoded from the reply, so one of the
                                // two catch clauses below always runs.
                                outAsync__.throwUserException__();
                            }
                            catch(ObbaException)
                            {
                                // ObbaException reaches the caller unchanged.
                                throw;
                            }
                            catch(Ice.UserException ex__)
                            {
                                // Any other user exception is wrapped in Ice.UnknownUserException
                                // under its Ice type name, with the original kept as the inner
                                // exception.
                                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                            }
                        }
                        // A normal reply holds exactly one string, decoded between
                        // startReadParams__ and endReadParams__.
                        IceInternal.BasicStream iss__ = outAsync__.startReadParams__();
                        string ret__;
                        ret__ = iss__.readString();
                        outAsync__.endReadParams__();
                        return ret__;
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A local failure inside the try is first reported to the invocation
                        // observer, if there is one, under the exception's Ice name, and then
                        // rethrown to the caller.
                        Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                        if(obsv__ != null)
                        {
                            obsv__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Worker behind the four public overloads above. For example,
                /// begin_releaseObjectDeferred("a", ctx) arrives here as ("a", ctx, true, null,
                /// null), and begin_releaseObjectDeferred("a") arrives as ("a", null, false, null,
                /// null).
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_releaseObjectDeferred>
                begin_releaseObjectDeferred(string label, Dictionary<string, string> ctx__, bool explicitContext__,
                                            Ice.AsyncCallback cb__, object cookie__)
                {
                    // Same two-way check as for the other operations in this class; it is not
                    // covered by the try, so its failure is immediate.
                    checkAsyncTwowayOnly__(__releaseObjectDeferred_name);
                    // Binds releaseObjectDeferred_completed__ as the completion, so typed
                    // callbacks attached to the returned result receive the decoded string rather
                    // than the raw result.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_releaseObjectDeferred> result =
                        new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_releaseObjectDeferred>(
                                this, __releaseObjectDeferred_name, releaseObjectDeferred_completed__, cookie__);
                    // Registered before sending, so the callback is in place whenever completion
                    // happens.
                    if(cb__ != null)
                    {
                        result.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // The explicitContext__ value decided by the public overload is passed
                        // through here unchanged.
                        result.prepare__(__releaseObjectDeferred_name, Ice.OperationMode.Normal, ctx__,
                                         explicitContext__);
                        IceInternal.BasicStream os__ = result.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // The label is the only argument, so the encoded request body holds one
                        // string.
                        os__.writeString(label);
                        result.endWriteParams__();
                        result.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Stored instead of thrown; a caller that never calls
                        // end_releaseObjectDeferred and supplies no exception callback does not
                        // see this failure.
                        result.exceptionAsync__(ex__);
                    }
                    return result;
                }

                /// <summary>
                /// Completion hook for releaseObjectDeferred, built like releaseObject_completed__:
                /// end_releaseObjectDeferred either yields the string for cb__, or its
                /// Ice.Exception goes to excb__.
                /// </summary>
                private void
                releaseObjectDeferred_completed__(Ice.AsyncResult r__, Callback_ObbaServer_releaseObjectDeferred cb__,
                                                  Ice.ExceptionCallback excb__)
                {
                    string ret__;
                    try
                    {
                        // Any rethrown ObbaException, wrapped unknown user exception or local
                        // failure from end_ is caught here as an Ice.Exception.
                        ret__ = end_releaseObjectDeferred(r__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Leaves before the success branch, so at most one callback runs per
                        // completion.
                        return;
                    }
                    if(cb__ != null)
                    {
                        // Called outside the try; an exception from cb__ leaves this method
                        // instead of reaching excb__.
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Starts a runMethod call with the four arguments and no context or callback;
                /// end_runMethod later returns the server's string.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_runMethod> begin_runMethod(string resultId, string objectId,
                                                                                      string methodName,
                                                                                      string[] parameters)
                {
                    return begin_runMethod(resultId, objectId, methodName, parameters, null, false, null, null);
                }

                public Ice.AsyncResult<Callback_ObbaServer_runMethod> begin_runMethod(string resultId, string objectId,
                                                                                      string methodName,
                                                                                      string[] parameters,
                                                                                      Dictionary<string, string> ctx__)
                {
                    // Context variant; explicitContext__ becomes true.
                    return begin_runMethod(resultId, objectId, methodName, parameters, ctx__, true, null, null);
                }

                public Ice.AsyncResult begin_runMethod(string resultId, string objectId, string methodName,
                                                              string[] parameters, Ice.AsyncCallback cb__,
                                                              object cookie__)
                {
                    // Plain-callback variant without a context; cb__ receives the untyped result
                    // when the call completes.
                    return begin_runMethod(resultId, objectId, methodName, parameters, null, false, cb__, cookie__);
                }

                public Ice.AsyncResult begin_runMethod(string resultId, string objectId, string methodName,
                                                              string[] parameters, Dictionary<string, string> ctx__,
                                                              Ice.AsyncCallback cb__, object cookie__)
                {
                    // Context plus plain callback; this is the only public runMethod overload that
                    // forwards all four optional values.
                    return begin_runMethod(resultId, objectId, methodName, parameters, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Waits for runMethod and returns its single string reply, or raises
                /// ObbaException, a wrapped unknown user exception, or a local failure.
                /// </summary>
                public string end_runMethod(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Guards against a result from a different proxy or from another operation
                    // such as saveObjects.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __runMethod_name);
                    bool ok__ = outAsync__.wait__();
                    try
                    {
                        // A false wait__ result is turned into an exception here, so the reply
                        // body is read only on success.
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
                                // Other user exceptions become Ice.UnknownUserException, keeping
                                // the original type name and the original exception inside.
                                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                            }
                        }
                        // The reply is decoded as exactly one string between the read markers.
                        IceInternal.BasicStream iss__ = outAsync__.startReadParams__();
                        string ret__;
                        ret__ = iss__.readString();
                        outAsync__.endReadParams__();
                        return ret__;
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Observer notification happens before the rethrow, so instrumentation
                        // records the failure even if the caller swallows it.
                        Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                        if(obsv__ != null)
                        {
                            obsv__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Worker for runMethod; it writes resultId, objectId, methodName and then the
                /// parameters sequence into a two-way request whose completion runs
                /// runMethod_completed__.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_runMethod> begin_runMethod(string resultId,
                                                                                       string objectId,
                                                                                       string methodName,
                                                                                       string[] parameters,
                                                                                       Dictionary<string, string> ctx__,
                                                                                       bool explicitContext__,
                                                                                       Ice.AsyncCallback cb__,
                                                                                       object cookie__)
                {
                    // Fails before the result exists, so an error here is raised to the caller of
                    // begin_runMethod rather than stored.
                    checkAsyncTwowayOnly__(__runMethod_name);
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_runMethod> result =
                        new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_runMethod>(this, __runMethod_name,
                                                                                                     runMethod_completed__,
                                                                                                     cookie__);
                    // The optional plain callback is attached before the send, so a fast reply
                    // cannot complete the request before the callback is registered.
                    if(cb__ != null)
                    {
                        result.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Normal mode, the operation name and the context are fixed on the request
                        // before any argument is written.
                        result.prepare__(__runMethod_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // Write order must match the server's read order: three strings, then the
                        // sequence. For example ("r", "o", "m", {"1", "2"}) is encoded as the
                        // strings r, o, m followed by a two-element string sequence.
                        os__.writeString(resultId);
                        os__.writeString(objectId);
                        os__.writeString(methodName);
                        // The string array is written as one sequence value through
                        // StringVectorHelper after the three single strings.
                        StringVectorHelper.write(os__, parameters);
                        result.endWriteParams__();
                        result.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A local failure while building or sending is stored in result and comes
                        // back through end_runMethod or the exception callback.
                        result.exceptionAsync__(ex__);
                    }
                    return result;
                }

                /// <summary>
                /// Completion hook for runMethod: the string returned by end_runMethod goes to
                /// cb__, and any Ice.Exception goes to excb__. Nothing happens when the matching
                /// delegate is null.
                /// </summary>
                private void runMethod_completed__(Ice.AsyncResult r__, Callback_ObbaServer_runMethod cb__,
                                                          Ice.ExceptionCallback excb__)
                {
                    string ret__;
                    try
                    {
                        // Because end_runMethod is called here, a caller using typed callbacks
                        // never needs to call it.
                        ret__ = end_runMethod(r__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        return;
                    }
                    if(cb__ != null)
                    {
                        // Runs only after end_runMethod returned normally, and outside the try.
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Starts saveObjects with a file name and an array of object ids, without a
                /// context or callback.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_saveObjects> begin_saveObjects(string filename,
                                                                                          string[] objectIDs)
                {
                    return begin_saveObjects(filename, objectIDs, null, false, null, null);
                }

                public Ice.AsyncResult<Callback_ObbaServer_saveObjects> begin_saveObjects(string filename,
                                                                                          string[] objectIDs,
                                                                                          Dictionary<string, string> ctx__)
                {
                    // Context variant; explicitContext__ is true regardless of whether ctx__ is
                    // null.
                    return begin_saveObjects(filename, objectIDs, ctx__, true, null, null);
                }

                public Ice.AsyncResult begin_saveObjects(string filename, string[] objectIDs, Ice.AsyncCallback cb__,
                                                                object cookie__)
                {
                    // Plain-callback variant; the returned untyped result is the one cb__ will
                    // receive.
                    return begin_saveObjects(filename, objectIDs, null, false, cb__, cookie__);
                }

                public Ice.AsyncResult begin_saveObjects(string filename, string[] objectIDs,
                                                                Dictionary<string, string> ctx__,
                                                                Ice.AsyncCallback cb__, object cookie__)
                {
                    // Context plus plain callback, forwarding every optional value to the worker.
                    return begin_saveObjects(filename, objectIDs, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Blocks until saveObjects completes and returns the single string in its reply;
                /// failures are raised in the same three ways as for the other string-returning
                /// operations.
                /// </summary>
                public string end_saveObjects(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // The check compares the result against this proxy and the saveObjects name,
                    // so a result from begin_runMethod is rejected.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __saveObjects_name);
                    bool ok__ = outAsync__.wait__();
                    try
                    {
                        if(!ok__)
                        {
                            try
                            {
                                // The stored user exception is thrown here and immediately sorted
                                // by the two catch clauses below.
                                outAsync__.throwUserException__();
                            }
                            catch(ObbaException)
                            {
                                throw;
                            }
                            catch(Ice.UserException ex__)
                            {
                                // Wrapping keeps the caller's exception handling limited to
                                // ObbaException and Ice exceptions.
                                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                            }
                        }
                        // Exactly one string is read from a successful reply.
                        IceInternal.BasicStream iss__ = outAsync__.startReadParams__();
                        string ret__;
                        ret__ = iss__.readString();
                        outAsync__.endReadParams__();
                        return ret__;
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // The failure is reported to the observer under its Ice name, when an
                        // observer exists, before it is rethrown.
                        Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                        if(obsv__ != null)
                        {
                            obsv__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Worker for saveObjects; it writes the file name and then the id array, and its
                /// completion runs saveObjects_completed__.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_saveObjects> begin_saveObjects(string filename,
                                                                                           string[] objectIDs,
                                                                                           Dictionary<string, string>
                                                                                               ctx__,
                                                                                           bool explicitContext__,
                                                                                           Ice.AsyncCallback cb__,
                                                                                           object cookie__)
                {
                    // The two-way check guards the typed reply; it runs before any request state
                    // is created.
                    checkAsyncTwowayOnly__(__saveObjects_name);
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_saveObjects> result =
                        new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_saveObjects>(this, __saveObjects_name,
                                                                                                     saveObjects_completed__,
                                                                                                     cookie__);
                    // Attached only when supplied; otherwise completion runs only the typed
                    // callbacks through saveObjects_completed__.
                    if(cb__ != null)
                    {
                        result.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Prepared with the caller's context choice before the body is written.
                        result.prepare__(__saveObjects_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // File name first, id sequence second; the server must read them in this
                        // order.
                        os__.writeString(filename);
                        StringVectorHelper.write(os__, objectIDs);
                        result.endWriteParams__();
                        result.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A send failure is deferred into result and reappears in end_saveObjects.
                        result.exceptionAsync__(ex__);
                    }
                    return result;
                }

                /// <summary>
                /// Completion hook for saveObjects: it calls end_saveObjects and routes the string
                /// to cb__ or the exception to excb__.
                /// </summary>
                private void saveObjects_completed__(Ice.AsyncResult r__, Callback_ObbaServer_saveObjects cb__,
                                                            Ice.ExceptionCallback excb__)
                {
                    string ret__;
                    try
                    {
                        ret__ = end_saveObjects(r__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Exits after the exception callback, so cb__ never sees an unassigned
                        // ret__.
                        return;
                    }
                    if(cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Starts setControlPanelVisible with one flag and no context or callback; the
                /// reply carries no value.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_setControlPanelVisible>
                begin_setControlPanelVisible(bool isVisible)
                {
                    return begin_setControlPanelVisible(isVisible, null, false, null, null);
                }

                public Ice.AsyncResult<Callback_ObbaServer_setControlPanelVisible>
                begin_setControlPanelVisible(bool isVisible, Dictionary<string, string> ctx__)
                {
                    // Context variant; explicitContext__ is set to true.
                    return begin_setControlPanelVisible(isVisible, ctx__, true, null, null);
                }

                public Ice.AsyncResult begin_setControlPanelVisible(bool isVisible, Ice.AsyncCallback cb__,
                                                                           object cookie__)
                {
                    // Plain-callback variant without a context.
                    return begin_setControlPanelVisible(isVisible, null, false, cb__, cookie__);
                }

                public Ice.AsyncResult begin_setControlPanelVisible(bool isVisible, Dictionary<string, string> ctx__,
                                                                           Ice.AsyncCallback cb__, object cookie__)
                {
                    // Context plus plain callback.
                    return begin_setControlPanelVisible(isVisible, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Waits for setControlPanelVisible to finish and returns nothing. It still raises
                /// ObbaException, a wrapped unknown user exception or a local failure, so calling
                /// it is how the caller learns whether the call succeeded.
                /// </summary>
                public void end_setControlPanelVisible(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Accepts only a result made by this proxy for setControlPanelVisible.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __setControlPanelVisible_name);
                    bool ok__ = outAsync__.wait__();
                    try
                    {
                        // A false wait__ result means a user exception, which is raised instead of
                        // reading the reply.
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
                        // A successful reply has no return value; the empty reply body is still
                        // read inside the try, so a local failure while reading it reaches the
                        // observer.
                        outAsync__.readEmptyParams__();
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Reports the local failure's Ice name to the observer, when there is one,
                        // before rethrowing.
                        Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                        if(obsv__ != null)
                        {
                            obsv__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Worker for setControlPanelVisible; it encodes the single bool, sends a two-way
                /// request and returns the pending result.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_setControlPanelVisible>
                begin_setControlPanelVisible(bool isVisible, Dictionary<string, string> ctx__, bool explicitContext__,
                                             Ice.AsyncCallback cb__, object cookie__)
                {
                    // Even though no value is returned, the same two-way check applies and throws
                    // straight to the caller.
                    checkAsyncTwowayOnly__(__setControlPanelVisible_name);
                    // Completion runs setControlPanelVisible_completed__, which calls
                    // end_setControlPanelVisible on the caller's behalf.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_setControlPanelVisible> result =
                        new
                            IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_setControlPanelVisible>(
                                    this, __setControlPanelVisible_name, setControlPanelVisible_completed__,
                                    cookie__);
                    if(cb__ != null)
                    {
                        result.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // The request is prepared with Normal mode and the caller's context
                        // choice.
                        result.prepare__(__setControlPanelVisible_name, Ice.OperationMode.Normal, ctx__,
                                         explicitContext__);
                        IceInternal.BasicStream os__ = result.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // The body is one bool; for example true from
                        // begin_setControlPanelVisible(true) is the only value written.
                        os__.writeBool(isVisible);
                        result.endWriteParams__();
                        result.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Deferred to the result rather than thrown from begin_.
                        result.exceptionAsync__(ex__);
                    }
                    return result;
                }

                /// <summary>
                /// Completion hook for setControlPanelVisible. Success is signalled by calling cb__
                /// with no arguments, and failure by passing the Ice.Exception to excb__.
                /// </summary>
                private void
                setControlPanelVisible_completed__(Ice.AsyncResult r__,
                                                   Callback_ObbaServer_setControlPanelVisible cb__,
                                                   Ice.ExceptionCallback excb__)
                {
                    try
                    {
                        // Called only for its exceptions, since the operation returns nothing.
                        end_setControlPanelVisible(r__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        return;
                    }
                    if(cb__ != null)
                    {
                        // The typed success callback takes no arguments because there is no reply
                        // value.
                        cb__();
                    }
                }

                /// <summary>
                /// Starts setDebuggingInfo with a key and a value, without a context or callback.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_setDebuggingInfo>
                begin_setDebuggingInfo(string key, string value)
                {
                    return begin_setDebuggingInfo(key, value, null, false, null, null);
                }

                public Ice.AsyncResult<Callback_ObbaServer_setDebuggingInfo>
                begin_setDebuggingInfo(string key, string value, Dictionary<string, string> ctx__)
                {
                    // Context variant with explicitContext__ true.
                    return begin_setDebuggingInfo(key, value, ctx__, true, null, null);
                }

                public Ice.AsyncResult begin_setDebuggingInfo(string key, string value, Ice.AsyncCallback cb__,
                                                                     object cookie__)
                {
                    // Plain-callback variant without a context.
                    return begin_setDebuggingInfo(key, value, null, false, cb__, cookie__);
                }

                public Ice.AsyncResult begin_setDebuggingInfo(string key, string value, Dictionary<string, string> ctx__,
                                                                     Ice.AsyncCallback cb__, object cookie__)
                {
                    // Context plus plain callback.
                    return begin_setDebuggingInfo(key, value, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Waits for setDebuggingInfo to finish; it returns nothing and raises the call's
                /// failure, if any.
                /// </summary>
                public void end_setDebuggingInfo(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Rejects results that belong to another proxy or another operation.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __setDebuggingInfo_name);
                    bool ok__ = outAsync__.wait__();
                    try
                    {
                        if(!ok__)
                        {
                            try
                            {
                                // The decoded user exception is thrown and sorted into passthrough
                                // or wrapping below.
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
                        // No return value, but the empty reply is read inside the try so that
                        // local read failures are observed.
                        outAsync__.readEmptyParams__();
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Observer reporting mirrors the other end_ methods: the Ice name is
                        // recorded, then the exception is rethrown.
                        Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                        if(obsv__ != null)
                        {
                            obsv__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Worker for setDebuggingInfo; it writes the key and then the value as two
                /// strings.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_setDebuggingInfo> begin_setDebuggingInfo(string key,
                                                                                                     string value,
                                                                                                     Dictionary
                                                                                                         <string,
                                                                                                             string> ctx__,
                                                                                                     bool
                                                                                                         explicitContext__,
                                                                                                     Ice.AsyncCallback
                                                                                                         cb__,
                                                                                                     object cookie__)
                {
                    // Checked before the result exists, outside the try.
                    checkAsyncTwowayOnly__(__setDebuggingInfo_name);
                    // setDebuggingInfo_completed__ becomes the completion, so typed success
                    // callbacks fire only after end_setDebuggingInfo returns cleanly.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_setDebuggingInfo> result =
                        new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_setDebuggingInfo>(
                                this, __setDebuggingInfo_name, setDebuggingInfo_completed__, cookie__);
                    if(cb__ != null)
                    {
                        // The optional plain callback is attached before sending.
                        result.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        result.prepare__(__setDebuggingInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // Key first, then value; for example ("level", "3") is encoded as two
                        // strings in that order.
                        os__.writeString(key);
                        os__.writeString(value);
                        result.endWriteParams__();
                        result.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // The local failure is kept in the result for end_setDebuggingInfo to
                        // raise.
                        result.exceptionAsync__(ex__);
                    }
                    return result;
                }

                /// <summary>
                /// Completion hook for setDebuggingInfo: cb__ with no arguments on success, excb__
                /// with the Ice.Exception on failure, and nothing when the relevant delegate is
                /// null.
                /// </summary>
                private void setDebuggingInfo_completed__(Ice.AsyncResult r__,
                                                          Callback_ObbaServer_setDebuggingInfo cb__,
                                                          Ice.ExceptionCallback excb__)
                {
                    try
                    {
                        end_setDebuggingInfo(r__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        return;
                    }
                    if(cb__ != null)
                    {
                        // Outside the try, so an exception from the success callback propagates
                        // from this method.
                        cb__();
                    }
                }

                /// <summary>
                /// Starts setProperty with a key and a value, without a context or callback.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_setProperty> begin_setProperty(string key, string value)
                {
                    return begin_setProperty(key, value, null, false, null, null);
                }

                public Ice.AsyncResult<Callback_ObbaServer_setProperty> begin_setProperty(string key, string value,
                                                                                          Dictionary<string, string>
                                                                                              ctx__)
                {
                    // Context variant; explicitContext__ becomes true.
                    return begin_setProperty(key, value, ctx__, true, null, null);
                }

                public Ice.AsyncResult begin_setProperty(string key, string value, Ice.AsyncCallback cb__,
                                                                object cookie__)
                {
                    // Plain-callback variant.
                    return begin_setProperty(key, value, null, false, cb__, cookie__);
                }

                public Ice.AsyncResult begin_setProperty(string key, string value, Dictionary<string, string> ctx__,
                                                                Ice.AsyncCallback cb__, object cookie__)
                {
                    // Context plus plain callback.
                    return begin_setProperty(key, value, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Waits for setProperty to complete and raises its failure, if any; there is no
                /// return value.
                /// </summary>
                public void end_setProperty(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // The setProperty name check keeps a setDebuggingInfo result, which has the
                    // same argument shape, from being accepted here.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __setProperty_name);
                    bool ok__ = outAsync__.wait__();
                    try
                    {
                        if(!ok__)
                        {
                            try
                            {
                                // Raises the user exception from the reply so it can be sorted
                                // below.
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
                        // Reads the empty reply inside the try so that local failures are
                        // reported.
                        outAsync__.readEmptyParams__();
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Reported to the observer, if present, before the rethrow.
                        Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                        if(obsv__ != null)
                        {
                            obsv__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Worker for setProperty; its body is the key string followed by the value string,
                /// in that order.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_setProperty> begin_setProperty(string key, string value,
                                                                                           Dictionary<string, string>
                                                                                               ctx__,
                                                                                           bool explicitContext__,
                                                                                           Ice.AsyncCallback cb__,
                                                                                           object cookie__)
                {
                    // Two-way check outside the try, so its failure is synchronous.
                    checkAsyncTwowayOnly__(__setProperty_name);
                    // Completion is bound to setProperty_completed__.
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_setProperty> result =
                        new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_setProperty>(this, __setProperty_name,
                                                                                                     setProperty_completed__,
                                                                                                     cookie__);
                    if(cb__ != null)
                    {
                        result.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Prepared with Normal mode and the caller's context choice before
                        // writing.
                        result.prepare__(__setProperty_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result.startWriteParams__(Ice.FormatType.DefaultFormat);
                        // Same order the server reads: key, then value.
                        os__.writeString(key);
                        os__.writeString(value);
                        result.endWriteParams__();
                        result.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Deferred rather than thrown, like every send failure in this class.
                        result.exceptionAsync__(ex__);
                    }
                    return result;
                }

                /// <summary>
                /// Completion hook for setProperty: it calls end_setProperty, then cb__ on success
                /// or excb__ with the Ice.Exception on failure.
                /// </summary>
                private void setProperty_completed__(Ice.AsyncResult r__, Callback_ObbaServer_setProperty cb__,
                                                            Ice.ExceptionCallback excb__)
                {
                    try
                    {
                        end_setProperty(r__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Prevents cb__ from also running after a failure.
                        return;
                    }
                    if(cb__ != null)
                    {
                        cb__();
                    }
                }

                /// <summary>
                /// Starts shutdown with no arguments, no context and no callback.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_shutdown> begin_shutdown()
                {
                    return begin_shutdown(null, false, null, null);
                }

                public Ice.AsyncResult<Callback_ObbaServer_shutdown> begin_shutdown(Dictionary<string, string> ctx__)
                {
                    // Context variant; explicitContext__ is true.
                    return begin_shutdown(ctx__, true, null, null);
                }

                public Ice.AsyncResult begin_shutdown(Ice.AsyncCallback cb__, object cookie__)
                {
                    // Plain-callback variant without a context.
                    return begin_shutdown(null, false, cb__, cookie__);
                }

                public Ice.AsyncResult begin_shutdown(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__,
                                                             object cookie__)
                {
                    // Context plus plain callback.
                    return begin_shutdown(ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Waits for the shutdown reply and raises its failure, if any; a normal return
                /// means the server answered without an exception.
                /// </summary>
                public void end_shutdown(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Only a result from this proxy's begin_shutdown passes.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __shutdown_name);
                    bool ok__ = outAsync__.wait__();
                    try
                    {
                        if(!ok__)
                        {
                            try
                            {
                                // Raises the decoded user exception for sorting below.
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
                        // The reply carries no value; it is read inside the try.
                        outAsync__.readEmptyParams__();
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // The local failure's Ice name goes to the observer, if present, before
                        // the rethrow.
                        Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                        if(obsv__ != null)
                        {
                            obsv__.failed(ex__.ice_name());
                        }
                        throw ex__;
                    }
                }

                /// <summary>
                /// Worker for shutdown; it sends a request with no arguments and returns the
                /// pending result.
                /// </summary>
                private Ice.AsyncResult<Callback_ObbaServer_shutdown> begin_shutdown(Dictionary<string, string> ctx__,
                                                                                     bool explicitContext__,
                                                                                     Ice.AsyncCallback cb__,
                                                                                     object cookie__)
                {
                    // The two-way check applies even though shutdown has no parameters and no
                    // return value.
                    checkAsyncTwowayOnly__(__shutdown_name);
                    IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_shutdown> result =
                        new IceInternal.TwowayOutgoingAsync<Callback_ObbaServer_shutdown>(this, __shutdown_name,
                                                                                                    shutdown_completed__,
                                                                                                    cookie__);
                    if(cb__ != null)
                    {
                        result.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        result.prepare__(__shutdown_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        // No arguments exist, so an empty parameter block is written instead of a
                        // startWriteParams__ and endWriteParams__ pair.
                        result.writeEmptyParams__();
                        result.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A send failure is stored in result and raised later by end_shutdown.
                        result.exceptionAsync__(ex__);
                    }
                    return result;
                }

                /// <summary>
                /// Completion hook for shutdown: cb__ with no arguments on success, excb__ on an
                /// Ice.Exception.
                /// </summary>
                private void shutdown_completed__(Ice.AsyncResult r__, Callback_ObbaServer_shutdown cb__,
                                                         Ice.ExceptionCallback excb__)
                {
                    try
                    {
                        end_shutdown(r__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        return;
                    }
                    if(cb__ != null)
                    {
                        // Runs only when end_shutdown returned without throwing.
                        cb__();
                    }
                }

                /// <summary>
                /// Starts syncObjects with its parameter array and no context or callback; the call
                /// is forwarded with a null context and explicitContext__ false.
                /// </summary>
                public Ice.AsyncResult<Callback_ObbaServer_syncObjects> begin_syncObjects(string[] paramVector)
                {
                    return begin_syncObjects(paramVector, null, false, null, null);
                }
            }
        }
    }
}
