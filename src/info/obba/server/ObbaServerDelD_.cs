/*
 * Sends each ObbaServer operation straight to a servant object in the same process, without
 * encoding a request. Every method follows the same steps. It builds an Ice.Current that names the
 * operation, then wraps the servant call in a RunDelegate closure that writes the result and any
 * user exception into locals. An IceInternal.Direct built from that Current supplies the servant,
 * whose collocDispatch__ is handed the Direct. Afterwards the method rethrows or passes on
 * exceptions and destroys the Direct in a finally block. Nothing is kept between calls: each call
 * owns its own Current, closure, result local and Direct.
 */
namespace info {
    namespace obba {

        namespace server {

            using System;
            using System.Net.Sockets;
            using System.Runtime.InteropServices;
            using System.CodeDom.Compiler;

            /// <summary>
            /// Implements the ObbaServerDel_ operations for the in-process case. It inherits
            /// initCurrent__ from Ice.ObjectDelD_ and reaches the servant through
            /// IceInternal.Direct rather than by encoding arguments. ComVisible(false) keeps the
            /// class out of what COM clients see. The class declares no fields, so every piece of
            /// state a call uses is a local of that call.
            /// </summary>
            [System.Runtime.InteropServices.ComVisible(false)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
            public sealed class ObbaServerDelD_ : Ice.ObjectDelD_, ObbaServerDel_
            {
                /// <summary>
                /// Runs appendAllToClasspath on the local servant and returns the string it
                /// produces. The context__ map travels inside the Current. The result is whatever
                /// the servant returned, or null if control reaches the return without the closure
                /// having stored a value.
                /// </summary>
                public string appendAllToClasspath(string path, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    // A new Current for every call. The closure and the Direct both read it, so it
                    // must carry this call's identity, facet, operation name and context rather
                    // than another call's.
                    Ice.Current current__ = new Ice.Current();
                    // Fills the Current with the target identity and facet, the operation name,
                    // Normal mode and the caller's context. The cast failure path reads id, facet
                    // and operation back out of it, so this step has to come before dispatch.
                    initCurrent__(ref current__, "appendAllToClasspath", Ice.OperationMode.Normal, context__);

                    // Receives the servant's return value through the closure's captured local. It
                    // stays null unless the servant call returns normally.
                    string result__ = default(string);
                    // Set only inside the closure when the servant throws an Ice.UserException. It
                    // is rethrown on this thread after dispatch returns.
                    Ice.UserException userEx__ = null;
                    // The closure is given the servant as a plain Ice.Object. It captures path,
                    // current__, result__ and userEx__, so its writes are visible to this method
                    // once collocDispatch__ returns.
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   // Whatever object is registered under this identity
                                                                   // may be any Ice.Object. This cast is the check that
                                                                   // it actually implements ObbaServer.
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   // A servant of another type is reported as a missing
                                                                   // operation on that object, not as a cast error. The
                                                                   // exception uses the identity, facet and operation
                                                                   // name taken from current__.
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // Calls the servant directly with the same path
                                                                   // reference and the Current. Nothing here encodes or
                                                                   // copies the argument.
                                                                   result__ = servant__.appendAllToClasspath(path, current__);
                                                                   // DispatchOK signals that result__ now holds the
                                                                   // servant's value.
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   // The user exception is stored, not thrown, so it
                                                                   // crosses back through collocDispatch__ as a status
                                                                   // value. Only Ice.UserException is caught here, so
                                                                   // any other exception from the servant leaves the
                                                                   // closure as it is.
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    // Declared outside the try so the finally block can tell whether construction
                    // succeeded. It stays null if the Direct constructor throws.
                    IceInternal.Direct direct__ = null;
                    try {
                        // Ties this call's Current to the closure. getServant() on the new Direct
                        // then yields the object the dispatch goes to.
                        direct__ = new IceInternal.Direct(current__, _do);
                        // Dispatches through the servant the Direct supplies. The status that
                        // comes back is compared with the value the closure returns after storing
                        // a user exception.
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the servant's own exception object on the calling thread.
                            // An ObbaException then leaves through the next catch unchanged. Any
                            // other user exception type falls through to the System.Exception
                            // handler.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        // A bare throw keeps the ObbaException and its stack trace exactly as the
                        // servant produced them, so callers can catch that type directly.
                        throw;
                    } catch (Ice.SystemException) {
                        // Ice.SystemException is likewise rethrown untouched rather than wrapped.
                        throw;
                    } catch (System.Exception ex__) {
                        // Any other exception is handed to LocalExceptionWrapper.throwWrapper: a
                        // user exception that is not an ObbaException, or a non-user exception the
                        // servant let escape. If that call returned normally, control would fall
                        // through to the return with result__ still null.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        // destroy runs on success and on every exception path, but only for a
                        // Direct that was actually constructed.
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // Reached after a dispatch that stored no user exception, carrying the value
                    // the servant returned.
                    return result__;
                }

                /// <summary>
                /// Forwards one path string to the servant's appendToClasspath and returns the
                /// string it gives back. The steps match appendAllToClasspath; only the operation
                /// name and the servant method differ.
                /// </summary>
                public string appendToClasspath(string path, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // The name appendToClasspath set here is the operation an
                    // OperationNotExistException from the cast would report.
                    initCurrent__(ref current__, "appendToClasspath", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   // A cast, not a type test, decides whether dispatch
                                                                   // goes ahead. A non-ObbaServer object raises
                                                                   // InvalidCastException, which becomes
                                                                   // OperationNotExistException before the servant
                                                                   // method is reached.
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The path reference reaches the servant unchanged.
                                                                   // result__ is assigned only if the servant returns
                                                                   // without throwing.
                                                                   result__ = servant__.appendToClasspath(path, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // userEx__ is read here only after collocDispatch__ has returned. That
                            // is why the closure saves the exception instead of throwing it
                            // through the dispatch.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // A null return from the servant and the untouched default look the same to
                    // the caller.
                    return result__;
                }

                /// <summary>
                /// Invokes callMethod on the local servant with resultId, objectId, methodName and
                /// the parameters array, and returns the servant's string. The three leading
                /// arguments share the type string, so the positional order in the closure is the
                /// only thing keeping them apart.
                /// </summary>
                public string callMethod(string resultId, string objectId, string methodName, string[] parameters, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // The Current names callMethod so that the cast failure path reports this
                    // operation.
                    initCurrent__(ref current__, "callMethod", Ice.OperationMode.Normal, context__);

                    // Starts as null; it takes the servant's value only when the closure reaches
                    // DispatchOK.
                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   // An object that fails this cast never sees
                                                                   // resultId, objectId or the parameters.
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The parameters array is handed over by reference
                                                                   // with no copy. Any change the servant makes to its
                                                                   // elements is visible to the caller afterwards, and
                                                                   // a null array reaches the servant as null.
                                                                   result__ = servant__.callMethod(resultId, objectId, methodName, parameters, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   // Catching only Ice.UserException lets exceptions of
                                                                   // other types leave collocDispatch__ and land in the
                                                                   // outer handlers below.
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        // getServant() is called on the Direct itself, so the object dispatched to
                        // is the one the Direct was built for, not one chosen in this method.
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Unknown failures from the servant are not returned as a result string;
                        // they leave this method through throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            // Releasing the Direct here also covers the cases where the servant
                            // threw, since finally runs before any rethrow completes.
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Sends objectHandel and className to the servant's castObject and returns its
                /// string. Both strings pass through untouched, in that order.
                /// </summary>
                public string castObject(string objectHandel, string className, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // castObject is the operation name recorded for this call.
                    initCurrent__(ref current__, "castObject", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   // The closure's Ice.Object parameter is whatever
                                                                   // getServant() returned; this cast is the first
                                                                   // point where its type is checked.
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // On success the servant's string replaces the null
                                                                   // default in result__.
                                                                   result__ = servant__.castObject(objectHandel, className, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   // Keeping the exception object, rather than a copy,
                                                                   // preserves its type, so the catch for ObbaException
                                                                   // below still matches it.
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        // A status other than DispatchUserException skips the rethrow and leads to
                        // the return below.
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Anything reaching here is neither ObbaException nor Ice.SystemException.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            // Called once per call, after every outcome of the try block.
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Reads a value for key from the servant's getDebuggingInfo and returns it as a
                /// string. setDebuggingInfo uses the same dispatch steps but returns nothing.
                /// </summary>
                public string getDebuggingInfo(string key, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // The context__ map given by the caller is stored in the Current here and
                    // reaches the servant as part of current__.
                    initCurrent__(ref current__, "getDebuggingInfo", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // key is passed through as given; a null key reaches
                                                                   // the servant as null.
                                                                   result__ = servant__.getDebuggingInfo(key, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   // The servant's exception is held until dispatch
                                                                   // unwinds, then thrown from this method.
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Throwing the stored object keeps its runtime type, so ObbaException
                            // is matched by the first catch below.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Exceptions other than the two rethrown types leave through throwWrapper
                        // rather than reaching the caller directly.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Looks up a handle for objectLabel through the servant's getHandle and returns
                /// the servant's string as it is.
                /// </summary>
                public string getHandle(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // getHandle is recorded as the operation for any error that refers to
                    // current__.operation.
                    initCurrent__(ref current__, "getHandle", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   // The cast is repeated in every operation; each
                                                                   // closure checks the servant type on its own.
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // objectLabel and the Current are the only inputs
                                                                   // the servant sees.
                                                                   result__ = servant__.getHandle(objectLabel, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        // The status tells success apart from a stored user exception; any other
                        // exception has already left the call as a thrown exception.
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // Returns the servant's handle string after a dispatch that stored no user
                    // exception.
                    return result__;
                }

                /// <summary>
                /// Returns the servant's double for objectLabel. Unlike the string operations, its
                /// result starts at 0.0, not null.
                /// </summary>
                public double getObjectDouble(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    initCurrent__(ref current__, "getObjectDouble", Ice.OperationMode.Normal, context__);

                    // default(double) is 0.0. If the closure never stores a value, a caller that
                    // reached the return would see 0.0, which looks the same as a genuine zero.
                    double result__ = default(double);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The double is copied into result__ by value, so
                                                                   // later changes inside the servant can't alter what
                                                                   // this call returns.
                                                                   result__ = servant__.getObjectDouble(objectLabel, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   // Storing the exception lets the closure end with a
                                                                   // status value instead of unwinding through the
                                                                   // dispatcher.
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Failures not matched above are passed to throwWrapper rather than turned
                        // into a 0.0 result.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // Gives back the value the servant returned.
                    return result__;
                }

                /// <summary>
                /// Returns the servant's jagged double[][] for objectLabel, the same array object
                /// the servant produced. Each row is a separate array and rows may differ in
                /// length; for example rows of 3 and 5 values come back just so.
                /// </summary>
                public double[][] getObjectDoubleMatrix(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    initCurrent__(ref current__, "getObjectDoubleMatrix", Ice.OperationMode.Normal, context__);

                    // default(double[][]) is null, not an empty matrix.
                    double[][] result__ = default(double[][]);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // Only the outer array reference is stored; no row
                                                                   // is copied.
                                                                   result__ = servant__.getObjectDoubleMatrix(objectLabel, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // The stored exception is rethrown before result__ is ever read, so a
                            // failed call never returns a partly built matrix.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // The caller and the servant share the returned rows, so writes to them by
                    // either side are visible to the other.
                    return result__;
                }

                /// <summary>
                /// Returns the servant's double[] for objectLabel, the same instance the servant
                /// returned.
                /// </summary>
                public double[] getObjectDoubleVector(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    initCurrent__(ref current__, "getObjectDoubleVector", Ice.OperationMode.Normal, context__);

                    // Starts as null, so a missing assignment gives null rather than a zero-length
                    // array.
                    double[] result__ = default(double[]);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The returned array is the servant's own instance.
                                                                   // A caller that modifies it also modifies anything
                                                                   // on the servant side that still holds the same
                                                                   // array.
                                                                   result__ = servant__.getObjectDoubleVector(objectLabel, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Reached only for DispatchUserException; the stored exception is then
                            // always the one the servant threw during this call.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Exceptions outside the two rethrown types go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Returns the servant's string for objectLabel through getObjectString.
                /// </summary>
                public string getObjectString(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // The operation name recorded here is getObjectString.
                    initCurrent__(ref current__, "getObjectString", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The string comes back unchanged, with null passed
                                                                   // through if the servant returns it.
                                                                   result__ = servant__.getObjectString(objectLabel, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // ObbaException and other user exceptions both start here; the catch
                            // clauses below separate them.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Other failures leave through throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Returns the servant's jagged string[][] for objectLabel. Rows are independent
                /// arrays and may be null or of different lengths; nothing here checks them.
                /// </summary>
                public string[][] getObjectStringMatrix(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    initCurrent__(ref current__, "getObjectStringMatrix", Ice.OperationMode.Normal, context__);

                    // Null until the servant returns.
                    string[][] result__ = default(string[][]);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The servant's outer array and its rows are handed
                                                                   // back as they are, with no copying.
                                                                   result__ = servant__.getObjectStringMatrix(objectLabel, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Only a user exception captured during this call can be rethrown
                            // here, since userEx__ is a fresh local.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            // Destroying the Direct does not touch result__, so the matrix stays
                            // valid after the finally block.
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Returns the servant's string[] for objectLabel as the same instance the servant
                /// returned.
                /// </summary>
                public string[] getObjectStringVector(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    initCurrent__(ref current__, "getObjectStringVector", Ice.OperationMode.Normal, context__);

                    // default(string[]) is null, so an empty result from the servant is an empty
                    // array, not null.
                    string[] result__ = default(string[]);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // Elements are strings, so sharing the array lets
                                                                   // the caller replace entries but not change the
                                                                   // strings themselves.
                                                                   result__ = servant__.getObjectStringVector(objectLabel, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Reached only when the closure reported a user exception for this
                            // call.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Unmatched exception types go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Returns the servant's getObjectType string for objectLabel.
                /// </summary>
                public string getObjectType(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // getObjectType is the operation name stored in this call's Current.
                    initCurrent__(ref current__, "getObjectType", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The servant decides what string describes the
                                                                   // object; this method passes it back unchanged.
                                                                   result__ = servant__.getObjectType(objectLabel, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // The rethrow happens after dispatch has returned, on the caller's own
                            // thread.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // Returns the servant's string after a dispatch that stored no user exception.
                    return result__;
                }

                /// <summary>
                /// Reads the servant's value for key through getProperty and returns it.
                /// setProperty sends values through the same dispatch steps without a result.
                /// </summary>
                public string getProperty(string key, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // The Current for getProperty carries the caller's context map into the
                    // servant.
                    initCurrent__(ref current__, "getProperty", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // key reaches the servant unchanged; any lookup
                                                                   // rule, such as what an unknown key yields, belongs
                                                                   // to the servant.
                                                                   result__ = servant__.getProperty(key, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // The stored exception is thrown only after the status check, never
                            // from inside the dispatch.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Other exceptions go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Calls the servant's init with propertiesPath and clientName and returns nothing.
                /// Success simply means the servant returned without throwing.
                /// </summary>
                public void init(string propertiesPath, string clientName, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // init is the operation name recorded for this call's Current.
                    initCurrent__(ref current__, "init", Ice.OperationMode.Normal, context__);

                    // No result local exists here; only the captured user exception comes back
                    // from the closure.
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // Both strings are passed through in their declared
                                                                   // order. The closure returns DispatchOK only after
                                                                   // the servant's init completes.
                                                                   servant__.init(propertiesPath, clientName, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // A user exception from init surfaces here; the caller gets no other
                            // sign of failure, since the method is void.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Other exceptions go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            // The Direct is released even though there is no result to return.
                            direct__.destroy();
                        }
                    }
                }
                /// <summary>
                /// Passes filename and the objectIDs array to the servant's loadObjects and returns
                /// the string[] it produces.
                /// </summary>
                public string[] loadObjects(string filename, string[] objectIDs, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // loadObjects is stored as the operation name.
                    initCurrent__(ref current__, "loadObjects", Ice.OperationMode.Normal, context__);

                    string[] result__ = default(string[]);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // objectIDs is passed by reference with no copy, so
                                                                   // the servant sees exactly the array the caller
                                                                   // built, including any null entries.
                                                                   result__ = servant__.loadObjects(filename, objectIDs, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // The stored exception is thrown here, before result__ can be
                            // returned.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // Returns the servant's array instance, or null if it produced none.
                    return result__;
                }

                /// <summary>
                /// Asks the servant's makeObject to build an object under objectLabel from
                /// className and the parameters array, and returns the servant's string.
                /// </summary>
                public string makeObject(string objectLabel, string className, string[] parameters, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // makeObject is stored as the operation name.
                    initCurrent__(ref current__, "makeObject", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // Arguments go in the order objectLabel, className,
                                                                   // parameters; the array is shared with the servant,
                                                                   // not copied.
                                                                   result__ = servant__.makeObject(objectLabel, className, parameters, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // A user exception from makeObject is rethrown here, so the caller
                            // receives no result string.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // Returns the servant's string after a dispatch that stored no user exception.
                    return result__;
                }

                /// <summary>
                /// Hands objectLabel, classType and a single double to the servant's
                /// makePrimitiveDouble and returns its string.
                /// </summary>
                public string makePrimitiveDouble(string objectLabel, string classType, double value, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // makePrimitiveDouble is stored as the operation name.
                    initCurrent__(ref current__, "makePrimitiveDouble", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The double is passed by value; NaN and infinities
                                                                   // reach the servant as they are, since nothing here
                                                                   // checks the value.
                                                                   result__ = servant__.makePrimitiveDouble(objectLabel, classType, value, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Only the servant's user exception is rethrown here.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Other failures go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Passes a jagged double[][] to the servant's makePrimitiveDoubleMatrix along with
                /// objectLabel and classType, and returns its string.
                /// </summary>
                public string makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // makePrimitiveDoubleMatrix is stored as the operation name.
                    initCurrent__(ref current__, "makePrimitiveDoubleMatrix", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The matrix is shared, not copied. Rows of
                                                                   // different lengths, null rows or a null outer array
                                                                   // all reach the servant as they are.
                                                                   result__ = servant__.makePrimitiveDoubleMatrix(objectLabel, classType, value, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // Returns the servant's string after a dispatch that stored no user exception.
                    return result__;
                }

                /// <summary>
                /// Passes a double[] to the servant's makePrimitiveDoubleVector along with
                /// objectLabel and classType, and returns its string.
                /// </summary>
                public string makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // makePrimitiveDoubleVector is stored as the operation name.
                    initCurrent__(ref current__, "makePrimitiveDoubleVector", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The caller's array instance is what the servant
                                                                   // receives. Changing it after the call returns can
                                                                   // affect anything the servant kept that points at
                                                                   // it.
                                                                   result__ = servant__.makePrimitiveDoubleVector(objectLabel, classType, value, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Other failures go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Passes a string value to the servant's makePrimitiveString along with
                /// objectLabel and classType, and returns its string.
                /// </summary>
                public string makePrimitiveString(string objectLabel, string classType, string value, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // makePrimitiveString is stored as the operation name.
                    initCurrent__(ref current__, "makePrimitiveString", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // All three arguments are strings, so only their
                                                                   // order here tells objectLabel, classType and value
                                                                   // apart.
                                                                   result__ = servant__.makePrimitiveString(objectLabel, classType, value, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // Returns the servant's string after a dispatch that stored no user exception.
                    return result__;
                }

                /// <summary>
                /// Passes a jagged string[][] to the servant's makePrimitiveStringMatrix along with
                /// objectLabel and classType, and returns its string.
                /// </summary>
                public string makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // makePrimitiveStringMatrix is stored as the operation name.
                    initCurrent__(ref current__, "makePrimitiveStringMatrix", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The outer array and each row are the caller's own
                                                                   // instances; nothing checks that rows have matching
                                                                   // lengths.
                                                                   result__ = servant__.makePrimitiveStringMatrix(objectLabel, classType, value, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Other failures go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Passes a string[] to the servant's makePrimitiveStringVector along with
                /// objectLabel and classType, and returns its string.
                /// </summary>
                public string makePrimitiveStringVector(string objectLabel, string classType, string[] value, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // makePrimitiveStringVector is stored as the operation name.
                    initCurrent__(ref current__, "makePrimitiveStringVector", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The array is handed over by reference, so the
                                                                   // servant sees any null elements exactly as the
                                                                   // caller set them.
                                                                   result__ = servant__.makePrimitiveStringVector(objectLabel, classType, value, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // Returns the servant's string after a dispatch that stored no user exception.
                    return result__;
                }

                /// <summary>
                /// Passes id to the servant's releaseObject and returns its string.
                /// </summary>
                public string releaseObject(string id, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // releaseObject is stored as the operation name.
                    initCurrent__(ref current__, "releaseObject", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // Any effect of the release belongs to the servant;
                                                                   // this method only forwards id and returns the
                                                                   // reply.
                                                                   result__ = servant__.releaseObject(id, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Other failures go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Passes label to the servant's releaseObjectDeferred and returns its string. Only
                /// the operation name and the method called set it apart from releaseObject.
                /// </summary>
                public string releaseObjectDeferred(string label, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // releaseObjectDeferred is stored as the operation name.
                    initCurrent__(ref current__, "releaseObjectDeferred", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // label is passed through as given.
                                                                   result__ = servant__.releaseObjectDeferred(label, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // Returns the servant's string after a dispatch that stored no user exception.
                    return result__;
                }

                /// <summary>
                /// Calls the servant's runMethod with resultId, objectId, methodName and
                /// parameters, and returns its string. The signature matches callMethod, and the
                /// two differ only in the operation name and the servant method they reach.
                /// </summary>
                public string runMethod(string resultId, string objectId, string methodName, string[] parameters, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // runMethod, not callMethod, is the name stored here, so errors from the cast
                    // name the right operation.
                    initCurrent__(ref current__, "runMethod", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The argument order matches the servant method, and
                                                                   // the parameters array is shared with it rather than
                                                                   // copied.
                                                                   result__ = servant__.runMethod(resultId, objectId, methodName, parameters, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Other failures go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    return result__;
                }

                /// <summary>
                /// Passes filename and objectIDs to the servant's saveObjects and returns a single
                /// string. loadObjects, by contrast, returns a string array.
                /// </summary>
                public string saveObjects(string filename, string[] objectIDs, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // saveObjects is stored as the operation name.
                    initCurrent__(ref current__, "saveObjects", Ice.OperationMode.Normal, context__);

                    string result__ = default(string);
                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // objectIDs is the caller's own array; the servant
                                                                   // receives it without a copy.
                                                                   result__ = servant__.saveObjects(filename, objectIDs, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                    // Returns the servant's string after a dispatch that stored no user exception.
                    return result__;
                }

                /// <summary>
                /// Passes isVisible to the servant's setControlPanelVisible and returns nothing.
                /// </summary>
                public void setControlPanelVisible(bool isVisible, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // setControlPanelVisible is stored as the operation name.
                    initCurrent__(ref current__, "setControlPanelVisible", Ice.OperationMode.Normal, context__);

                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The bool is passed by value. DispatchOK follows
                                                                   // only once the servant returns.
                                                                   servant__.setControlPanelVisible(isVisible, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // A user exception is the only way this void call reports a
                            // servant-side error, and it is rethrown here.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Other failures go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                }

                /// <summary>
                /// Passes key and value to the servant's setDebuggingInfo and returns nothing.
                /// getDebuggingInfo reads values back through the same steps.
                /// </summary>
                public void setDebuggingInfo(string key, string value, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // setDebuggingInfo is stored as the operation name.
                    initCurrent__(ref current__, "setDebuggingInfo", Ice.OperationMode.Normal, context__);

                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // key and value go to the servant in that order.
                                                                   // Both are strings, so swapping them here would not
                                                                   // be caught by the compiler.
                                                                   servant__.setDebuggingInfo(key, value, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            // Releases the Direct whether or not the servant threw.
                            direct__.destroy();
                        }
                    }
                }

                /// <summary>
                /// Passes key and value to the servant's setProperty and returns nothing.
                /// getProperty reads values back through the same steps.
                /// </summary>
                public void setProperty(string key, string value, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // setProperty is stored as the operation name.
                    initCurrent__(ref current__, "setProperty", Ice.OperationMode.Normal, context__);

                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The servant receives key first and value second.
                                                                   servant__.setProperty(key, value, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Other failures go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            direct__.destroy();
                        }
                    }
                }

                /// <summary>
                /// Calls the servant's shutdown and returns nothing. Apart from the context map, no
                /// argument travels with the request.
                /// </summary>
                public void shutdown(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // shutdown is stored as the operation name, with the caller's context as the
                    // only extra data.
                    initCurrent__(ref current__, "shutdown", Ice.OperationMode.Normal, context__);

                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // The servant gets only the Current. Whatever it
                                                                   // does to stop is outside this method, which returns
                                                                   // once the call completes.
                                                                   servant__.shutdown(current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            // The Direct is destroyed after the servant's shutdown has returned or
                            // thrown.
                            direct__.destroy();
                        }
                    }
                }

                /// <summary>
                /// Passes the paramVector array to the servant's syncObjects and returns nothing.
                /// </summary>
                public void syncObjects(string[] paramVector, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
                {
                    Ice.Current current__ = new Ice.Current();
                    // syncObjects is stored as the operation name.
                    initCurrent__(ref current__, "syncObjects", Ice.OperationMode.Normal, context__);

                    Ice.UserException userEx__ = null;
                    IceInternal.Direct.RunDelegate _do = (Ice.Object obj__) =>
                                                           {
                                                               ObbaServer servant__ = null;

                                                               try {
                                                                   servant__ = (ObbaServer)obj__;
                                                               } catch (InvalidCastException) {
                                                                   throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                                                               }

                                                               try {
                                                                   // paramVector is the caller's own array, handed over
                                                                   // with no copy. A null array or null elements reach
                                                                   // the servant as they are.
                                                                   servant__.syncObjects(paramVector, current__);
                                                                   return Ice.DispatchStatus.DispatchOK;
                                                               } catch (Ice.UserException ex) {
                                                                   userEx__ = ex;
                                                                   return Ice.DispatchStatus.DispatchUserException;
                                                               }
                                                           };

                    IceInternal.Direct direct__ = null;
                    try {
                        direct__ = new IceInternal.Direct(current__, _do);
                        Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                        if (status__ == Ice.DispatchStatus.DispatchUserException) {
                            // Rethrows the user exception the closure captured.
                            throw userEx__;
                        }
                    } catch (ObbaException) {
                        throw;
                    } catch (Ice.SystemException) {
                        throw;
                    } catch (System.Exception ex__) {
                        // Other failures go to throwWrapper.
                        IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
                    } finally {
                        if (direct__ != null) {
                            // The Direct is released on every path, as in every operation above.
                            direct__.destroy();
                        }
                    }
                }
            }
        }
    }
}
