using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace info.obba.server
{
    [GeneratedCode("slice2cs", "3.5.0")]
    public class ObbaException : Ice.UserException
    {
        public string message;

        public ObbaException()
        {
        }

        public ObbaException(string message)
        {
            this.message = message;
        }

        public override string ice_name()
        {
            return "info::obba::server::ObbaException";
        }

        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            os__.startWriteSlice("::info::obba::server::ObbaException", -1, true);
            os__.writeString(message);
            os__.endWriteSlice();
        }

        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            message = is__.readString();
            is__.endReadSlice();
        }
    }

    [GeneratedCode("slice2cs", "3.5.0")]
    public interface ObbaServer : Ice.Object, ObbaServerOperations_, ObbaServerOperationsNC_
    {
    }

    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_appendAllToClasspath(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_appendToClasspath(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_callMethod(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_castObject(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_getDebuggingInfo(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_getHandle(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_getObjectDouble(double ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_getObjectDoubleMatrix(double[][] ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_getObjectDoubleVector(double[] ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_getObjectString(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_getObjectStringMatrix(string[][] ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_getObjectStringVector(string[] ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_getObjectType(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_getProperty(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_init();
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_loadObjects(string[] ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_makeObject(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_makePrimitiveDouble(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_makePrimitiveDoubleMatrix(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_makePrimitiveDoubleVector(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_makePrimitiveString(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_makePrimitiveStringMatrix(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_makePrimitiveStringVector(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_releaseObject(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_releaseObjectDeferred(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_runMethod(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_saveObjects(string ret__);
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_setControlPanelVisible();
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_setDebuggingInfo();
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_setProperty();
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_shutdown();
    [GeneratedCode("slice2cs", "3.5.0")]
    public delegate void Callback_ObbaServer_syncObjects();

    [GeneratedCode("slice2cs", "3.5.0")]
    public interface ObbaServerDel_ : Ice.ObjectDel_
    {
        void init(string propertiesPath, string clientName, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string appendAllToClasspath(string path, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string appendToClasspath(string path, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string getHandle(string objectLabel, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string makePrimitiveDouble(string objectLabel, string classType, double value, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string makePrimitiveString(string objectLabel, string classType, string value, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string makePrimitiveStringVector(string objectLabel, string classType, string[] value, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string makeObject(string objectLabel, string className, string[] parameters, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string callMethod(string resultId, string objectId, string methodName, string[] parameters, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string runMethod(string resultId, string objectId, string methodName, string[] parameters, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string castObject(string objectHandel, string className, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void syncObjects(string[] paramVector, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string releaseObject(string id, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string releaseObjectDeferred(string label, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string getObjectType(string objectLabel, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        double getObjectDouble(string objectLabel, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        double[] getObjectDoubleVector(string objectLabel, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        double[][] getObjectDoubleMatrix(string objectLabel, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string getObjectString(string objectLabel, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string[] getObjectStringVector(string objectLabel, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string[][] getObjectStringMatrix(string objectLabel, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string[] loadObjects(string filename, string[] objectIDs, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string saveObjects(string filename, string[] objectIDs, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void setControlPanelVisible(bool isVisible, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void setDebuggingInfo(string key, string value, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string getDebuggingInfo(string key, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string getProperty(string key, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void setProperty(string key, string value, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void shutdown(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    [GeneratedCode("slice2cs", "3.5.0")]
    public interface ObbaServerOperationsNC_
    {
        void init(string propertiesPath, string clientName);
        string appendAllToClasspath(string path);
        string appendToClasspath(string path);
        string getHandle(string objectLabel);
        string makePrimitiveDouble(string objectLabel, string classType, double value);
        string makePrimitiveDoubleVector(string objectLabel, string classType, double[] value);
        string makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value);
        string makePrimitiveString(string objectLabel, string classType, string value);
        string makePrimitiveStringVector(string objectLabel, string classType, string[] value);
        string makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value);
        string makeObject(string objectLabel, string className, string[] parameters);
        string callMethod(string resultId, string objectId, string methodName, string[] parameters);
        string runMethod(string resultId, string objectId, string methodName, string[] parameters);
        string castObject(string objectHandel, string className);
        void syncObjects(string[] paramVector);
        string releaseObject(string id);
        string releaseObjectDeferred(string label);
        string getObjectType(string objectLabel);
        double getObjectDouble(string objectLabel);
        double[] getObjectDoubleVector(string objectLabel);
        double[][] getObjectDoubleMatrix(string objectLabel);
        string getObjectString(string objectLabel);
        string[] getObjectStringVector(string objectLabel);
        string[][] getObjectStringMatrix(string objectLabel);
        string[] loadObjects(string filename, string[] objectIDs);
        string saveObjects(string filename, string[] objectIDs);
        void setControlPanelVisible(bool isVisible);
        void setDebuggingInfo(string key, string value);
        string getDebuggingInfo(string key);
        string getProperty(string key);
        void setProperty(string key, string value);
        void shutdown();
    }

    [GeneratedCode("slice2cs", "3.5.0")]
    public sealed class DoubleVectorHelper
    {
        public static void write(IceInternal.BasicStream os__, double[] v__)
        {
            os__.writeDoubleSeq(v__);
        }

        public static double[] read(IceInternal.BasicStream is__)
        {
            return is__.readDoubleSeq();
        }
    }

    [GeneratedCode("slice2cs", "3.5.0")]
    public sealed class DoubleMatrixHelper
    {
        public static void write(IceInternal.BasicStream os__, double[][] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                for(int ix__ = 0; ix__ < v__.Length; ++ix__)
                {
                    DoubleVectorHelper.write(os__, v__[ix__]);
                }
            }
        }

        public static double[][] read(IceInternal.BasicStream is__)
        {
            double[][] v__ = new double[is__.readSize()][];
            for(int ix__ = 0; ix__ < v__.Length; ++ix__)
            {
                v__[ix__] = DoubleVectorHelper.read(is__);
            }
            return v__;
        }
    }

    [GeneratedCode("slice2cs", "3.5.0")]
    public sealed class StringVectorHelper
    {
        public static void write(IceInternal.BasicStream os__, string[] v__)
        {
            os__.writeStringSeq(v__);
        }

        public static string[] read(IceInternal.BasicStream is__)
        {
            return is__.readStringSeq();
        }
    }

    [GeneratedCode("slice2cs", "3.5.0")]
    public sealed class StringMatrixHelper
    {
        public static void write(IceInternal.BasicStream os__, string[][] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                for(int ix__ = 0; ix__ < v__.Length; ++ix__)
                {
                    StringVectorHelper.write(os__, v__[ix__]);
                }
            }
        }

        public static string[][] read(IceInternal.BasicStream is__)
        {
            string[][] v__ = new string[is__.readSize()][];
            for(int ix__ = 0; ix__ < v__.Length; ++ix__)
            {
                v__[ix__] = StringVectorHelper.read(is__);
            }
            return v__;
        }
    }
}
