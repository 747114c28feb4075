namespace info
{

    namespace obba
    {

        namespace server
        {

            [System.Runtime.InteropServices.ComVisible(false)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
            public abstract class ObbaServerDisp_ : Ice.ObjectImpl, ObbaServer, ObbaServerOperations_, ObbaServerOperationsNC_
            {
                #region Slice operations

                public abstract void init(string propertiesPath, string clientName, Ice.Current current__);

                public void
                    init(string propertiesPath, string clientName)
                {
                    init(propertiesPath, clientName, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string appendAllToClasspath(string path, Ice.Current current__);

                public string
                    appendAllToClasspath(string path)
                {
                    return appendAllToClasspath(path, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string appendToClasspath(string path, Ice.Current current__);

                public string
                    appendToClasspath(string path)
                {
                    return appendToClasspath(path, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string getHandle(string objectLabel, Ice.Current current__);

                public string
                    getHandle(string objectLabel)
                {
                    return getHandle(objectLabel, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string makePrimitiveDouble(string objectLabel, string classType, double value, Ice.Current current__);

                public string
                    makePrimitiveDouble(string objectLabel, string classType, double value)
                {
                    return makePrimitiveDouble(objectLabel, classType, value, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, Ice.Current current__);

                public string
                    makePrimitiveDoubleVector(string objectLabel, string classType, double[] value)
                {
                    return makePrimitiveDoubleVector(objectLabel, classType, value, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, Ice.Current current__);

                public string
                    makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value)
                {
                    return makePrimitiveDoubleMatrix(objectLabel, classType, value, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string makePrimitiveString(string objectLabel, string classType, string value, Ice.Current current__);

                public string
                    makePrimitiveString(string objectLabel, string classType, string value)
                {
                    return makePrimitiveString(objectLabel, classType, value, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string
                    makePrimitiveStringVector(string objectLabel, string classType, string[] value, Ice.Current current__);

                public string
                    makePrimitiveStringVector(string objectLabel, string classType, string[] value)
                {
                    return makePrimitiveStringVector(objectLabel, classType, value, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string
                    makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, Ice.Current current__);

                public string
                    makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value)
                {
                    return makePrimitiveStringMatrix(objectLabel, classType, value, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string makeObject(string objectLabel, string className, string[] parameters, Ice.Current current__);

                public string
                    makeObject(string objectLabel, string className, string[] parameters)
                {
                    return makeObject(objectLabel, className, parameters, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string
                    callMethod(string resultId, string objectId, string methodName, string[] parameters, Ice.Current current__);

                public string
                    callMethod(string resultId, string objectId, string methodName, string[] parameters)
                {
                    return callMethod(resultId, objectId, methodName, parameters, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string
                    runMethod(string resultId, string objectId, string methodName, string[] parameters, Ice.Current current__);

                public string
                    runMethod(string resultId, string objectId, string methodName, string[] parameters)
                {
                    return runMethod(resultId, objectId, methodName, parameters, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string castObject(string objectHandel, string className, Ice.Current current__);

                public string
                    castObject(string objectHandel, string className)
                {
                    return castObject(objectHandel, className, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract void syncObjects(string[] paramVector, Ice.Current current__);

                public void
                    syncObjects(string[] paramVector)
                {
                    syncObjects(paramVector, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string releaseObject(string id, Ice.Current current__);

                public string
                    releaseObject(string id)
                {
                    return releaseObject(id, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string releaseObjectDeferred(string label, Ice.Current current__);

                public string
                    releaseObjectDeferred(string label)
                {
                    return releaseObjectDeferred(label, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string getObjectType(string objectLabel, Ice.Current current__);

                public string
                    getObjectType(string objectLabel)
                {
                    return getObjectType(objectLabel, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract double getObjectDouble(string objectLabel, Ice.Current current__);

                public double
                    getObjectDouble(string objectLabel)
                {
                    return getObjectDouble(objectLabel, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract double[] getObjectDoubleVector(string objectLabel, Ice.Current current__);

                public double[]
                    getObjectDoubleVector(string objectLabel)
                {
                    return getObjectDoubleVector(objectLabel, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract double[][] getObjectDoubleMatrix(string objectLabel, Ice.Current current__);

                public double[][]
                    getObjectDoubleMatrix(string objectLabel)
                {
                    return getObjectDoubleMatrix(objectLabel, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string getObjectString(string objectLabel, Ice.Current current__);

                public string
                    getObjectString(string objectLabel)
                {
                    return getObjectString(objectLabel, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string[] getObjectStringVector(string objectLabel, Ice.Current current__);

                public string[]
                    getObjectStringVector(string objectLabel)
                {
                    return getObjectStringVector(objectLabel, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string[][] getObjectStringMatrix(string objectLabel, Ice.Current current__);

                public string[][]
                    getObjectStringMatrix(string objectLabel)
                {
                    return getObjectStringMatrix(objectLabel, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string[] loadObjects(string filename, string[] objectIDs, Ice.Current current__);

                public string[]
                    loadObjects(string filename, string[] objectIDs)
                {
                    return loadObjects(filename, objectIDs, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string saveObjects(string filename, string[] objectIDs, Ice.Current current__);

                public string
                    saveObjects(string filename, string[] objectIDs)
                {
                    return saveObjects(filename, objectIDs, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract void setControlPanelVisible(bool isVisible, Ice.Current current__);

                public void
                    setControlPanelVisible(bool isVisible)
                {
                    setControlPanelVisible(isVisible, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract void setDebuggingInfo(string key, string value, Ice.Current current__);

                public void
                    setDebuggingInfo(string key, string value)
                {
                    setDebuggingInfo(key, value, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string getDebuggingInfo(string key, Ice.Current current__);

                public string
                    getDebuggingInfo(string key)
                {
                    return getDebuggingInfo(key, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract string getProperty(string key, Ice.Current current__);

                public string
                    getProperty(string key)
                {
                    return getProperty(key, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract void setProperty(string key, string value, Ice.Current current__);

                public void
                    setProperty(string key, string value)
                {
                    setProperty(key, value, Ice.ObjectImpl.defaultCurrent);
                }

                public abstract void shutdown(Ice.Current current__);

                public void
                    shutdown()
                {
                    shutdown(Ice.ObjectImpl.defaultCurrent);
                }

                #endregion

                #region Slice type-related members

                public static new readonly string[] ids__ =
                {
                    "::Ice::Object",
                    "::info::obba::server::ObbaServer"
                };

                public override bool ice_isA(string s)
                {
                    return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
                }

                public override bool ice_isA(string s, Ice.Current current__)
                {
                    return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
                }

                public override string[] ice_ids()
                {
                    return ids__;
                }

                public override string[] ice_ids(Ice.Current current__)
                {
                    return ids__;
                }

                public override string ice_id()
                {
                    return ids__[1];
                }

                public override string ice_id(Ice.Current current__)
                {
                    return ids__[1];
                }

                public static new string ice_staticId()
                {
                    return ids__[1];
                }

                #endregion

                #region Operation dispatch

                public static Ice.DispatchStatus init___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string propertiesPath;
                    propertiesPath = is__.readString();
                    string clientName;
                    clientName = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        ((ObbaServerOperations_)obj__).init(propertiesPath, clientName, current__);
                        inS__.writeEmptyParams__();
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus appendAllToClasspath___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                         Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string path;
                    path = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).appendAllToClasspath(path, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus appendToClasspath___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                      Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string path;
                    path = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).appendToClasspath(path, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus getHandle___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).getHandle(objectLabel, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus makePrimitiveDouble___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                        Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    string classType;
                    classType = is__.readString();
                    double value;
                    value = is__.readDouble();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).makePrimitiveDouble(objectLabel, classType, value, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus makePrimitiveDoubleVector___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                              Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    string classType;
                    classType = is__.readString();
                    double[] value;
                    value = DoubleVectorHelper.read(is__);
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).makePrimitiveDoubleVector(objectLabel, classType, value, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus makePrimitiveDoubleMatrix___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                              Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    string classType;
                    classType = is__.readString();
                    double[][] value;
                    value = DoubleMatrixHelper.read(is__);
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).makePrimitiveDoubleMatrix(objectLabel, classType, value, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus makePrimitiveString___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    string classType;
                    classType = is__.readString();
                    string value;
                    value = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).makePrimitiveString(objectLabel, classType, value, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus makePrimitiveStringVector___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                              Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    string classType;
                    classType = is__.readString();
                    string[] value;
                    value = StringVectorHelper.read(is__);
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).makePrimitiveStringVector(objectLabel, classType, value, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus makePrimitiveStringMatrix___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                              Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    string classType;
                    classType = is__.readString();
                    string[][] value;
                    value = StringMatrixHelper.read(is__);
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).makePrimitiveStringMatrix(objectLabel, classType, value, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus makeObject___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    string className;
                    className = is__.readString();
                    string[] parameters;
                    parameters = StringVectorHelper.read(is__);
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).makeObject(objectLabel, className, parameters, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus callMethod___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string resultId;
                    resultId = is__.readString();
                    string objectId;
                    objectId = is__.readString();
                    string methodName;
                    methodName = is__.readString();
                    string[] parameters;
                    parameters = StringVectorHelper.read(is__);
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).callMethod(resultId, objectId, methodName, parameters, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus runMethod___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string resultId;
                    resultId = is__.readString();
                    string objectId;
                    objectId = is__.readString();
                    string methodName;
                    methodName = is__.readString();
                    string[] parameters;
                    parameters = StringVectorHelper.read(is__);
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).runMethod(resultId, objectId, methodName, parameters, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus castObject___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectHandel;
                    objectHandel = is__.readString();
                    string className;
                    className = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).castObject(objectHandel, className, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus syncObjects___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string[] paramVector;
                    paramVector = StringVectorHelper.read(is__);
                    inS__.endReadParams();
                    try
                    {
                        ((ObbaServerOperations_)obj__).syncObjects(paramVector, current__);
                        inS__.writeEmptyParams__();
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus releaseObject___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string id;
                    id = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).releaseObject(id, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus releaseObjectDeferred___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                          Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string label;
                    label = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).releaseObjectDeferred(label, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus getObjectType___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                  Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).getObjectType(objectLabel, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus getObjectDouble___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                    Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        double ret = ((ObbaServerOperations_)obj__).getObjectDouble(objectLabel, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeDouble(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus getObjectDoubleVector___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                          Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        double[] ret = ((ObbaServerOperations_)obj__).getObjectDoubleVector(objectLabel, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        DoubleVectorHelper.write(os__, ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus getObjectDoubleMatrix___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                          Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        double[][] ret = ((ObbaServerOperations_)obj__).getObjectDoubleMatrix(objectLabel, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        DoubleMatrixHelper.write(os__, ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus getObjectString___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                    Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).getObjectString(objectLabel, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus getObjectStringVector___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                          Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string[] ret = ((ObbaServerOperations_)obj__).getObjectStringVector(objectLabel, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        StringVectorHelper.write(os__, ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus getObjectStringMatrix___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                          Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string objectLabel;
                    objectLabel = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string[][] ret = ((ObbaServerOperations_)obj__).getObjectStringMatrix(objectLabel, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        StringMatrixHelper.write(os__, ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus loadObjects___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string filename;
                    filename = is__.readString();
                    string[] objectIDs;
                    objectIDs = StringVectorHelper.read(is__);
                    inS__.endReadParams();
                    try
                    {
                        string[] ret = ((ObbaServerOperations_)obj__).loadObjects(filename, objectIDs, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        StringVectorHelper.write(os__, ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus saveObjects___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string filename;
                    filename = is__.readString();
                    string[] objectIDs;
                    objectIDs = StringVectorHelper.read(is__);
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).saveObjects(filename, objectIDs, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus setControlPanelVisible___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                           Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    bool isVisible;
                    isVisible = is__.readBool();
                    inS__.endReadParams();
                    try
                    {
                        ((ObbaServerOperations_)obj__).setControlPanelVisible(isVisible, current__);
                        inS__.writeEmptyParams__();
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus setDebuggingInfo___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                     Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string key;
                    key = is__.readString();
                    string value;
                    value = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        ((ObbaServerOperations_)obj__).setDebuggingInfo(key, value, current__);
                        inS__.writeEmptyParams__();
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus getDebuggingInfo___(ObbaServer obj__, IceInternal.Incoming inS__, 
                                                                     Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string key;
                    key = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).getDebuggingInfo(key, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus getProperty___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string key;
                    key = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        string ret = ((ObbaServerOperations_)obj__).getProperty(key, current__);
                        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                        os__.writeString(ret);
                        inS__.endWriteParams__(true);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus setProperty___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.startReadParams();
                    string key;
                    key = is__.readString();
                    string value;
                    value = is__.readString();
                    inS__.endReadParams();
                    try
                    {
                        ((ObbaServerOperations_)obj__).setProperty(key, value, current__);
                        inS__.writeEmptyParams__();
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                public static Ice.DispatchStatus shutdown___(ObbaServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    inS__.readEmptyParams();
                    try
                    {
                        ((ObbaServerOperations_)obj__).shutdown(current__);
                        inS__.writeEmptyParams__();
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch (ObbaException ex)
                    {
                        inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                        return Ice.DispatchStatus.DispatchUserException;
                    }
                }

                private static string[] all__ =
                {
                    "appendAllToClasspath",
                    "appendToClasspath",
                    "callMethod",
                    "castObject",
                    "getDebuggingInfo",
                    "getHandle",
                    "getObjectDouble",
                    "getObjectDoubleMatrix",
                    "getObjectDoubleVector",
                    "getObjectString",
                    "getObjectStringMatrix",
                    "getObjectStringVector",
                    "getObjectType",
                    "getProperty",
                    "ice_id",
                    "ice_ids",
                    "ice_isA",
                    "ice_ping",
                    "init",
                    "loadObjects",
                    "makeObject",
                    "makePrimitiveDouble",
                    "makePrimitiveDoubleMatrix",
                    "makePrimitiveDoubleVector",
                    "makePrimitiveString",
                    "makePrimitiveStringMatrix",
                    "makePrimitiveStringVector",
                    "releaseObject",
                    "releaseObjectDeferred",
                    "runMethod",
                    "saveObjects",
                    "setControlPanelVisible",
                    "setDebuggingInfo",
                    "setProperty",
                    "shutdown",
                    "syncObjects"
                };

                #endregion

                #region Ice.Object dispatch support

                public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
                {
                    int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
                    if (pos < 0)
                    {
                        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                    }

                    switch (pos)
                    {
                        case 0:
                        {
                            return appendAllToClasspath___(this, inS__, current__);
                        }
                        case 1:
                        {
                            return appendToClasspath___(this, inS__, current__);
                        }
                        case 2:
                        {
                            return callMethod___(this, inS__, current__);
                        }
                        case 3:
                        {
                            return castObject___(this, inS__, current__);
                        }
                        case 4:
                        {
                            return getDebuggingInfo___(this, inS__, current__);
                        }
                        case 5:
                        {
                            return getHandle___(this, inS__, current__);
                        }
                        case 6:
                        {
                            return getObjectDouble___(this, inS__, current__);
                        }
                        case 7:
                        {
                            return getObjectDoubleMatrix___(this, inS__, current__);
                        }
                        case 8:
                        {
                            return getObjectDoubleVector___(this, inS__, current__);
                        }
                        case 9:
                        {
                            return getObjectString___(this, inS__, current__);
                        }
                        case 10:
                        {
                            return getObjectStringMatrix___(this, inS__, current__);
                        }
                        case 11:
                        {
                            return getObjectStringVector___(this, inS__, current__);
                        }
                        case 12:
                        {
                            return getObjectType___(this, inS__, current__);
                        }
                        case 13:
                        {
                            return getProperty___(this, inS__, current__);
                        }
                        case 14:
                        {
                            return ice_id___(this, inS__, current__);
                        }
                        case 15:
                        {
                            return ice_ids___(this, inS__, current__);
                        }
                        case 16:
                        {
                            return ice_isA___(this, inS__, current__);
                        }
                        case 17:
                        {
                            return ice_ping___(this, inS__, current__);
                        }
                        case 18:
                        {
                            return init___(this, inS__, current__);
                        }
                        case 19:
                        {
                            return loadObjects___(this, inS__, current__);
                        }
                        case 20:
                        {
                            return makeObject___(this, inS__, current__);
                        }
                        case 21:
                        {
                            return makePrimitiveDouble___(this, inS__, current__);
                        }
                        case 22:
                        {
                            return makePrimitiveDoubleMatrix___(this, inS__, current__);
                        }
                        case 23:
                        {
                            return makePrimitiveDoubleVector___(this, inS__, current__);
                        }
                        case 24:
                        {
                            return makePrimitiveString___(this, inS__, current__);
                        }
                        case 25:
                        {
                            return makePrimitiveStringMatrix___(this, inS__, current__);
                        }
                        case 26:
                        {
                            return makePrimitiveStringVector___(this, inS__, current__);
                        }
                        case 27:
                        {
                            return releaseObject___(this, inS__, current__);
                        }
                        case 28:
                        {
                            return releaseObjectDeferred___(this, inS__, current__);
                        }
                        case 29:
                        {
                            return runMethod___(this, inS__, current__);
                        }
                        case 30:
                        {
                            return saveObjects___(this, inS__, current__);
                        }
                        case 31:
                        {
                            return setControlPanelVisible___(this, inS__, current__);
                        }
                        case 32:
                        {
                            return setDebuggingInfo___(this, inS__, current__);
                        }
                        case 33:
                        {
                            return setProperty___(this, inS__, current__);
                        }
                        case 34:
                        {
                            return shutdown___(this, inS__, current__);
                        }
                        case 35:
                        {
                            return syncObjects___(this, inS__, current__);
                        }
                    }

                    System.Diagnostics.Debug.Assert(false);
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }

                #endregion

                #region Marshaling support

                protected override void writeImpl__(IceInternal.BasicStream os__)
                {
                    os__.startWriteSlice(ice_staticId(), -1, true);
                    os__.endWriteSlice();
                }

                protected override void readImpl__(IceInternal.BasicStream is__)
                {
                    is__.startReadSlice();
                    is__.endReadSlice();
                }

                #endregion
            }
        }
    }
}
