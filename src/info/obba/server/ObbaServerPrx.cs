namespace info.obba.server
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
public interface ObbaServerPrx : Ice.ObjectPrx
{

    void init(string propertiesPath, string clientName);

    void init(string propertiesPath, string clientName, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_init> begin_init(string propertiesPath, string clientName);


    Ice.AsyncResult<Callback_ObbaServer_init> begin_init(string propertiesPath, string clientName, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_init(string propertiesPath, string clientName, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_init(string propertiesPath, string clientName, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    void end_init(Ice.AsyncResult r__);

    string appendAllToClasspath(string path);

    string appendAllToClasspath(string path, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_appendAllToClasspath> begin_appendAllToClasspath(string path);


    Ice.AsyncResult<Callback_ObbaServer_appendAllToClasspath> begin_appendAllToClasspath(string path, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_appendAllToClasspath(string path, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_appendAllToClasspath(string path, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_appendAllToClasspath(Ice.AsyncResult r__);

    string appendToClasspath(string path);

    string appendToClasspath(string path, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_appendToClasspath> begin_appendToClasspath(string path);


    Ice.AsyncResult<Callback_ObbaServer_appendToClasspath> begin_appendToClasspath(string path, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_appendToClasspath(string path, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_appendToClasspath(string path, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_appendToClasspath(Ice.AsyncResult r__);

    string getHandle(string objectLabel);

    string getHandle(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_getHandle> begin_getHandle(string objectLabel);


    Ice.AsyncResult<Callback_ObbaServer_getHandle> begin_getHandle(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_getHandle(string objectLabel, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_getHandle(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_getHandle(Ice.AsyncResult r__);

    string makePrimitiveDouble(string objectLabel, string classType, double value);

    string makePrimitiveDouble(string objectLabel, string classType, double value, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDouble> begin_makePrimitiveDouble(string objectLabel, string classType, double value);


    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDouble> begin_makePrimitiveDouble(string objectLabel, string classType, double value, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_makePrimitiveDouble(string objectLabel, string classType, double value, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_makePrimitiveDouble(string objectLabel, string classType, double value, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_makePrimitiveDouble(Ice.AsyncResult r__);

    string makePrimitiveDoubleVector(string objectLabel, string classType, double[] value);

    string makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDoubleVector> begin_makePrimitiveDoubleVector(string objectLabel, string classType, double[] value);


    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDoubleVector> begin_makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_makePrimitiveDoubleVector(Ice.AsyncResult r__);

    string makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value);

    string makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDoubleMatrix> begin_makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value);


    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveDoubleMatrix> begin_makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_makePrimitiveDoubleMatrix(Ice.AsyncResult r__);

    string makePrimitiveString(string objectLabel, string classType, string value);

    string makePrimitiveString(string objectLabel, string classType, string value, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveString> begin_makePrimitiveString(string objectLabel, string classType, string value);


    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveString> begin_makePrimitiveString(string objectLabel, string classType, string value, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_makePrimitiveString(string objectLabel, string classType, string value, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_makePrimitiveString(string objectLabel, string classType, string value, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_makePrimitiveString(Ice.AsyncResult r__);

    string makePrimitiveStringVector(string objectLabel, string classType, string[] value);

    string makePrimitiveStringVector(string objectLabel, string classType, string[] value, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveStringVector> begin_makePrimitiveStringVector(string objectLabel, string classType, string[] value);


    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveStringVector> begin_makePrimitiveStringVector(string objectLabel, string classType, string[] value, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_makePrimitiveStringVector(string objectLabel, string classType, string[] value, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_makePrimitiveStringVector(string objectLabel, string classType, string[] value, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_makePrimitiveStringVector(Ice.AsyncResult r__);

    string makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value);

    string makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveStringMatrix> begin_makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value);


    Ice.AsyncResult<Callback_ObbaServer_makePrimitiveStringMatrix> begin_makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_makePrimitiveStringMatrix(Ice.AsyncResult r__);

    string makeObject(string objectLabel, string className, string[] parameters);

    string makeObject(string objectLabel, string className, string[] parameters, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_makeObject> begin_makeObject(string objectLabel, string className, string[] parameters);


    Ice.AsyncResult<Callback_ObbaServer_makeObject> begin_makeObject(string objectLabel, string className, string[] parameters, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_makeObject(string objectLabel, string className, string[] parameters, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_makeObject(string objectLabel, string className, string[] parameters, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_makeObject(Ice.AsyncResult r__);

    string callMethod(string resultId, string objectId, string methodName, string[] parameters);

    string callMethod(string resultId, string objectId, string methodName, string[] parameters, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_callMethod> begin_callMethod(string resultId, string objectId, string methodName, string[] parameters);


    Ice.AsyncResult<Callback_ObbaServer_callMethod> begin_callMethod(string resultId, string objectId, string methodName, string[] parameters, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_callMethod(string resultId, string objectId, string methodName, string[] parameters, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_callMethod(string resultId, string objectId, string methodName, string[] parameters, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_callMethod(Ice.AsyncResult r__);

    string runMethod(string resultId, string objectId, string methodName, string[] parameters);

    string runMethod(string resultId, string objectId, string methodName, string[] parameters, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_runMethod> begin_runMethod(string resultId, string objectId, string methodName, string[] parameters);


    Ice.AsyncResult<Callback_ObbaServer_runMethod> begin_runMethod(string resultId, string objectId, string methodName, string[] parameters, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_runMethod(string resultId, string objectId, string methodName, string[] parameters, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_runMethod(string resultId, string objectId, string methodName, string[] parameters, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_runMethod(Ice.AsyncResult r__);

    string castObject(string objectHandel, string className);

    string castObject(string objectHandel, string className, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_castObject> begin_castObject(string objectHandel, string className);


    Ice.AsyncResult<Callback_ObbaServer_castObject> begin_castObject(string objectHandel, string className, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_castObject(string objectHandel, string className, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_castObject(string objectHandel, string className, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_castObject(Ice.AsyncResult r__);

    void syncObjects(string[] paramVector);

    void syncObjects(string[] paramVector, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_syncObjects> begin_syncObjects(string[] paramVector);


    Ice.AsyncResult<Callback_ObbaServer_syncObjects> begin_syncObjects(string[] paramVector, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_syncObjects(string[] paramVector, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_syncObjects(string[] paramVector, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    void end_syncObjects(Ice.AsyncResult r__);

    string releaseObject(string id);

    string releaseObject(string id, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_releaseObject> begin_releaseObject(string id);


    Ice.AsyncResult<Callback_ObbaServer_releaseObject> begin_releaseObject(string id, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_releaseObject(string id, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_releaseObject(string id, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_releaseObject(Ice.AsyncResult r__);

    string releaseObjectDeferred(string label);

    string releaseObjectDeferred(string label, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_releaseObjectDeferred> begin_releaseObjectDeferred(string label);


    Ice.AsyncResult<Callback_ObbaServer_releaseObjectDeferred> begin_releaseObjectDeferred(string label, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_releaseObjectDeferred(string label, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_releaseObjectDeferred(string label, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_releaseObjectDeferred(Ice.AsyncResult r__);

    string getObjectType(string objectLabel);

    string getObjectType(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_getObjectType> begin_getObjectType(string objectLabel);


    Ice.AsyncResult<Callback_ObbaServer_getObjectType> begin_getObjectType(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_getObjectType(string objectLabel, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_getObjectType(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_getObjectType(Ice.AsyncResult r__);

    double getObjectDouble(string objectLabel);

    double getObjectDouble(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_getObjectDouble> begin_getObjectDouble(string objectLabel);


    Ice.AsyncResult<Callback_ObbaServer_getObjectDouble> begin_getObjectDouble(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_getObjectDouble(string objectLabel, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_getObjectDouble(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    double end_getObjectDouble(Ice.AsyncResult r__);

    double[] getObjectDoubleVector(string objectLabel);

    double[] getObjectDoubleVector(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_getObjectDoubleVector> begin_getObjectDoubleVector(string objectLabel);


    Ice.AsyncResult<Callback_ObbaServer_getObjectDoubleVector> begin_getObjectDoubleVector(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_getObjectDoubleVector(string objectLabel, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_getObjectDoubleVector(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    double[] end_getObjectDoubleVector(Ice.AsyncResult r__);

    double[][] getObjectDoubleMatrix(string objectLabel);

    double[][] getObjectDoubleMatrix(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_getObjectDoubleMatrix> begin_getObjectDoubleMatrix(string objectLabel);


    Ice.AsyncResult<Callback_ObbaServer_getObjectDoubleMatrix> begin_getObjectDoubleMatrix(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_getObjectDoubleMatrix(string objectLabel, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_getObjectDoubleMatrix(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    double[][] end_getObjectDoubleMatrix(Ice.AsyncResult r__);

    string getObjectString(string objectLabel);

    string getObjectString(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_getObjectString> begin_getObjectString(string objectLabel);


    Ice.AsyncResult<Callback_ObbaServer_getObjectString> begin_getObjectString(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_getObjectString(string objectLabel, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_getObjectString(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_getObjectString(Ice.AsyncResult r__);

    string[] getObjectStringVector(string objectLabel);

    string[] getObjectStringVector(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_getObjectStringVector> begin_getObjectStringVector(string objectLabel);


    Ice.AsyncResult<Callback_ObbaServer_getObjectStringVector> begin_getObjectStringVector(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_getObjectStringVector(string objectLabel, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_getObjectStringVector(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string[] end_getObjectStringVector(Ice.AsyncResult r__);

    string[][] getObjectStringMatrix(string objectLabel);

    string[][] getObjectStringMatrix(string objectLabel, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_getObjectStringMatrix> begin_getObjectStringMatrix(string objectLabel);


    Ice.AsyncResult<Callback_ObbaServer_getObjectStringMatrix> begin_getObjectStringMatrix(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_getObjectStringMatrix(string objectLabel, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_getObjectStringMatrix(string objectLabel, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string[][] end_getObjectStringMatrix(Ice.AsyncResult r__);

    string[] loadObjects(string filename, string[] objectIDs);

    string[] loadObjects(string filename, string[] objectIDs, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_loadObjects> begin_loadObjects(string filename, string[] objectIDs);


    Ice.AsyncResult<Callback_ObbaServer_loadObjects> begin_loadObjects(string filename, string[] objectIDs, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_loadObjects(string filename, string[] objectIDs, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_loadObjects(string filename, string[] objectIDs, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string[] end_loadObjects(Ice.AsyncResult r__);

    string saveObjects(string filename, string[] objectIDs);

    string saveObjects(string filename, string[] objectIDs, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_saveObjects> begin_saveObjects(string filename, string[] objectIDs);


    Ice.AsyncResult<Callback_ObbaServer_saveObjects> begin_saveObjects(string filename, string[] objectIDs, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_saveObjects(string filename, string[] objectIDs, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_saveObjects(string filename, string[] objectIDs, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_saveObjects(Ice.AsyncResult r__);

    void setControlPanelVisible(bool isVisible);

    void setControlPanelVisible(bool isVisible, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_setControlPanelVisible> begin_setControlPanelVisible(bool isVisible);


    Ice.AsyncResult<Callback_ObbaServer_setControlPanelVisible> begin_setControlPanelVisible(bool isVisible, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_setControlPanelVisible(bool isVisible, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_setControlPanelVisible(bool isVisible, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    void end_setControlPanelVisible(Ice.AsyncResult r__);

    void setDebuggingInfo(string key, string value);

    void setDebuggingInfo(string key, string value, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_setDebuggingInfo> begin_setDebuggingInfo(string key, string value);


    Ice.AsyncResult<Callback_ObbaServer_setDebuggingInfo> begin_setDebuggingInfo(string key, string value, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_setDebuggingInfo(string key, string value, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_setDebuggingInfo(string key, string value, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    void end_setDebuggingInfo(Ice.AsyncResult r__);

    string getDebuggingInfo(string key);

    string getDebuggingInfo(string key, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_getDebuggingInfo> begin_getDebuggingInfo(string key);


    Ice.AsyncResult<Callback_ObbaServer_getDebuggingInfo> begin_getDebuggingInfo(string key, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_getDebuggingInfo(string key, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_getDebuggingInfo(string key, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_getDebuggingInfo(Ice.AsyncResult r__);

    string getProperty(string key);

    string getProperty(string key, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_getProperty> begin_getProperty(string key);


    Ice.AsyncResult<Callback_ObbaServer_getProperty> begin_getProperty(string key, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_getProperty(string key, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_getProperty(string key, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    string end_getProperty(Ice.AsyncResult r__);

    void setProperty(string key, string value);

    void setProperty(string key, string value, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_setProperty> begin_setProperty(string key, string value);


    Ice.AsyncResult<Callback_ObbaServer_setProperty> begin_setProperty(string key, string value, System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_setProperty(string key, string value, Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_setProperty(string key, string value, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    void end_setProperty(Ice.AsyncResult r__);

    void shutdown();

    void shutdown(System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<Callback_ObbaServer_shutdown> begin_shutdown();


    Ice.AsyncResult<Callback_ObbaServer_shutdown> begin_shutdown(System.Collections.Generic.Dictionary<string, string> ctx__ );


    Ice.AsyncResult begin_shutdown(Ice.AsyncCallback cb__, object cookie__);


    Ice.AsyncResult begin_shutdown(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);


    void end_shutdown(Ice.AsyncResult r__);
}
}
