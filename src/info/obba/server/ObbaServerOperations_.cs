namespace info.obba.server
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.0")]
public interface ObbaServerOperations_
{
    void init(string propertiesPath, string clientName, Ice.Current current__);

    string appendAllToClasspath(string path, Ice.Current current__);

    string appendToClasspath(string path, Ice.Current current__);

    string getHandle(string objectLabel, Ice.Current current__);

    string makePrimitiveDouble(string objectLabel, string classType, double value,
                               Ice.Current current__);

    string makePrimitiveDoubleVector(string objectLabel, string classType, double[] value,
                                     Ice.Current current__);

    string makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value,
                                     Ice.Current current__);

    string makePrimitiveString(string objectLabel, string classType, string value,
                               Ice.Current current__);

    string makePrimitiveStringVector(string objectLabel, string classType, string[] value,
                                     Ice.Current current__);

    string makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value,
                                     Ice.Current current__);

    string makeObject(string objectLabel, string className, string[] parameters, Ice.Current current__);

    string callMethod(string resultId, string objectId, string methodName, string[] parameters,
                      Ice.Current current__);

    string runMethod(string resultId, string objectId, string methodName, string[] parameters,
                     Ice.Current current__);

    string castObject(string objectHandel, string className, Ice.Current current__);

    void syncObjects(string[] paramVector, Ice.Current current__);

    string releaseObject(string id, Ice.Current current__);

    string releaseObjectDeferred(string label, Ice.Current current__);

    string getObjectType(string objectLabel, Ice.Current current__);

    double getObjectDouble(string objectLabel, Ice.Current current__);

    double[] getObjectDoubleVector(string objectLabel, Ice.Current current__);

    double[][] getObjectDoubleMatrix(string objectLabel, Ice.Current current__);

    string getObjectString(string objectLabel, Ice.Current current__);

    string[] getObjectStringVector(string objectLabel, Ice.Current current__);

    string[][] getObjectStringMatrix(string objectLabel, Ice.Current current__);

    string[] loadObjects(string filename, string[] objectIDs, Ice.Current current__);

    string saveObjects(string filename, string[] objectIDs, Ice.Current current__);

    void setControlPanelVisible(bool isVisible, Ice.Current current__);

    void setDebuggingInfo(string key, string value, Ice.Current current__);

    string getDebuggingInfo(string key, Ice.Current current__);

    string getProperty(string key, Ice.Current current__);

    void setProperty(string key, string value, Ice.Current current__);

    void shutdown(Ice.Current current__);
}
}
