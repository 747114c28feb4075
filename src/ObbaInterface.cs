/*
 * Lists the operations Functions offers to COM callers: setup, object creation, method calls,
 * object lifetime and persistence, and typed value retrieval. Vector and matrix arguments use the
 * wrappers from ObbaArray.cs rather than raw arrays.
 */
using Ice;
using info.obba.server;
using Obba;
using System;

interface ObbaInterface {

    /// <summary>
    /// Functions throws NotSupportedException here.
    /// </summary>
    void setPropertiesPath(string propertiesPath);
    void init(string propertiesPath, string clientName);
    string appendAllToClasspath(string path);
    string appendToClasspath(string path);

    /**
   * Obba Object functions
   */ 

    string getHandle(string objectLabel);

    /// <summary>
    /// Late-bound entry that picks the server call from the value's runtime type; the six typed
    /// overloads below go straight to the matching server call.
    /// </summary>
    string makePrimitive(string objectLabel, string type, object value);

    string makePrimitive(string objectLabel, string classType, double value);
    string makePrimitive(string objectLabel, string classType, DoubleVector value);
    string makePrimitive(string objectLabel, string classType, DoubleMatrix value);
    string makePrimitive(string objectLabel, string classType, string value);
    string makePrimitive(string objectLabel, string classType, StringVector value);
    string makePrimitive(string objectLabel, string classType, StringMatrix value);

    string makeObject(string objectLabel, string name, StringVector parameters);

    string callMethod(string resultId, string objectId, string methodName, StringVector parameters);
    string runMethod(string resultId, string objectId, string methodName, StringVector parameters);

    string castObject(string objectHandel, string className);

    void syncObjects(StringVector parameters);

    string releaseObject(string id);
    string releaseObjectDeferred(string label);


    string[] loadObjects(string filename, StringVector objectIDs);
    string saveObjects(string filename, StringVector objectIDs);

    void setControlPanelVisible(bool isVisible);
    /**
     * Return actual value of Obba object
     */

    string getObjectType(string objectLabel);

    /// <summary>
    /// Returns DoubleValue, DoubleVector, DoubleMatrix, StringValue, StringVector or StringMatrix
    /// depending on the Java type name reported for the label.
    /// </summary>
    Datatype getObject(string objectLabel);
    
    void setDebuggingInfo(string key, string value);
    string getDebuggingInfo(string key);

    /**
     * Get properties values.
     */
    string getProperty(string key);
    void setProperty(string key, string value);

    DatatypeFactory getDatatypeFactory();   
}
