/*
 * Exposes an Ice-based object server to COM clients such as Excel: every public call is forwarded
 * through one cached ObbaServerPrx that getObbaInstance creates on first use. getObbaInstance
 * finds the install folder from OBBA_HOME or the registry, reads ObbaClient.properties through
 * getProperty(file, key), and asks getObbaServerProxy for a proxy; if none answers and auto-start
 * is on, StartLocalServer launches java -jar Obba.jar and the proxy is tried again. The fields ic,
 * obbaServer and obbaServerProcess hold that shared state for the life of the instance. Value
 * wrappers from ObbaArray.cs are unpacked to plain arrays on the way in and built from server
 * results on the way out.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Net.Sockets;

using Microsoft.Win32;
using info.obba.server;

namespace Obba
{
    /// <summary>
    /// AutoDual gives COM clients a dual interface built from this class's public members, so both
    /// late-bound and early-bound callers see the methods below.
    /// </summary>
    [ComVisible(true)]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class Functions : ObbaInterface
    {
        /// <summary>
        /// Ice runtime from the most recent getObbaServerProxy call; each call replaces it, and a
        /// failed connection destroys it but leaves the reference set.
        /// </summary>
        private Ice.Communicator ic = null;
        /// <summary>
        /// Cached proxy; once non-null, getObbaInstance returns it without reconnecting.
        /// </summary>
        private ObbaServerPrx obbaServer = null;
        /// <summary>
        /// Handle to a java process started by StartLocalServer, null if this instance did not
        /// start one; shutdownLocalServer kills a process only when this is set.
        /// </summary>
        private Process obbaServerProcess = null;

        /// <summary>
        /// True when the server reports isServerLocal as exactly "true". Reading it goes through
        /// getObbaInstance, so it can connect to or even start a server.
        /// </summary>
        public bool IsLocalServerRunning
        {
            get
            {
                return getObbaInstance().getProperty("isServerLocal").Equals("true");
            }
        }

        /// <summary>
        /// Returns the cached proxy or builds it. Throws System.Exception when no proxy can be
        /// obtained, so callers never get null from here.
        /// </summary>
        private ObbaServerPrx getObbaInstance()
        {
            if (obbaServer == null)
            {
                // OBBA_HOME wins over the registry path for the config file; the registry value is
                // still kept because StartLocalServer uses it as the working directory.
                string pathToObbaHome = System.Environment.GetEnvironmentVariable("OBBA_HOME");

                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Obba");
                // The registry value is read only from HKEY_CURRENT_USER. With neither source set,
                // pathToObbaHome is null and the config path becomes just
                // "\ObbaClient.properties".
                string pathFromRegistry = registryKey != null ? (String) registryKey.GetValue("Location") : null;
                if (pathToObbaHome == null)
                {
                    pathToObbaHome = pathFromRegistry;
                }

                string pathToClientConfig = pathToObbaHome + "\\ObbaClient.properties";

                Console.WriteLine("Reading config from " + pathToClientConfig);

                //first try: do we have an already running local/remote server?
                Console.WriteLine("Creating proxy.");
                // isRetry false means a single attempt, so an already running server is found
                // without waiting.
                obbaServer = getObbaServerProxy(pathToClientConfig, false);

                if (obbaServer == null)
                {
                    //nope: then read configuration to check how to start server

                    string startLocalServer = getProperty(pathToClientConfig, "Obba.Client.AutoStartLocalServer");
                    // Auto-start defaults to true when the key is absent. bool.TryParse sets its
                    // out value to false on text it cannot parse, so a value such as "yes" turns
                    // auto-start off instead of keeping the default.
                    bool bStartLocalServer = true;
                    if (startLocalServer != null)
                    {
                        bool.TryParse(startLocalServer, out bStartLocalServer);
                    }
                    string localServerShowConsole = getProperty(pathToClientConfig, "Obba.Client.LocalServer.ShowConsole");
                    // Same parsing rule: an absent key shows the console, while any text other
                    // than a bool spelling hides it.
                    bool bLocalServerShowConsole = true;
                    if (localServerShowConsole != null)
                    {
                        bool.TryParse(localServerShowConsole, out bLocalServerShowConsole);
                    }

                    if (bStartLocalServer == true)
                    {
                        string localServerParams = getProperty(pathToClientConfig, "Obba.Client.LocalServer.Params");
                        // localServerParams, when present, replaces the default JVM options
                        // entirely.
                        StartLocalServer(pathFromRegistry, localServerParams, bLocalServerShowConsole);

                        //retry proxy creation
                        obbaServer = getObbaServerProxy(null, true);
                        // The retry passes a null config path, so every getProperty lookup returns
                        // null and the proxy is the default obba:tcp -p 10000:udp -p 10000, tried
                        // up to three times.
                        if (obbaServer != null)
                        {
                            // A server started here gets the install folder as its properties
                            // path, while one found on the first attempt is initialized with null
                            // in the else branch.
                            obbaServer.init(pathToObbaHome, "Excel");
                        }
                    }

                    if (obbaServer == null)
                    {
                        // Reached when auto-start is off or the started server did not answer
                        // within the retry window.
                        throw new System.Exception("Unable to start Obba or to conntect to Obba server.");
                    }
                }
                else
                {
                    obbaServer.init(null, "Excel");
                }
            }
            return obbaServer;
        }

        /// <summary>
        /// Builds an Ice endpoint string from the config, initializes a new communicator into ic
        /// and tries checkedCast once, or three times on a retry. Returns null on failure after
        /// destroying that communicator.
        /// </summary>
        private ObbaServerPrx getObbaServerProxy(string pathToClientConfig, bool isRetry)
        {
            //create proxy to local server if exists
            //else create proxy to remote server

            string serverProxy = getProperty(pathToClientConfig, "Obba.Server");

            // An explicit Obba.Server value is used verbatim; otherwise the string is assembled
            // from Ip, Port and SSL.Port. Example with Port=10001, SSL.Port=10002 and no Ip:
            // obba:tcp -p 10001:udp -p 10001:ssl -p 10002.
            if (serverProxy == null)
            {
                //else we assume to find the specific server options, e.g. Obba.Server.Ip, Obba.Server.Port, Obba.Server.SSL
                string serverIp = getProperty(pathToClientConfig, "Obba.Server.Ip");
                string serverPort = getProperty(pathToClientConfig, "Obba.Server.Port");
                if (serverPort == null)
                {
                    // Default port when the config names none, which includes the retry with a
                    // null path.
                    serverPort = "10000";
                }
                if (serverIp != null)
                {
                    serverProxy = "obba:tcp -h " + serverIp + " -p " + serverPort + ":udp -h " + serverIp + " -p " + serverPort;
                }
                else
                {
                    // Without -h the endpoints name no host, leaving the host to Ice's defaults.
                    serverProxy = "obba:tcp -p " + serverPort + ":udp -p " + serverPort;
                }
                string serverSslPort = getProperty(pathToClientConfig,"Obba.Server.SSL.Port");
                if (serverSslPort != null)
                {
                    if (serverIp != null)
                    {
                        serverProxy = serverProxy + ":ssl -h " + serverIp + " -p " + serverSslPort;
                    }
                    else
                    {
                        serverProxy = serverProxy + ":ssl -p " + serverSslPort;
                    }
                }
            }

            Console.WriteLine("Proxy is: " + serverProxy);




            //isRetry is true when Ice server is startet manuall (not just triggert)
            //because it can take a while until the Ice server is accessible
            int iTry = isRetry == true ? 3 : 1;

            Ice.InitializationData initData;
            try
            {
                initData = new Ice.InitializationData();
                initData.properties = Ice.Util.createProperties();
                // Ice reads MessageSizeMax in kilobytes, so this allows messages of about 100 MB.
                initData.properties.setProperty("Ice.MessageSizeMax", "102400");
                // A new communicator is created on every call and stored in ic; an initialization
                // failure returns null before any connection is tried.
                ic = Ice.Util.initialize(initData);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
            

            ObbaServerPrx server = null;

            // Post-decrement: with iTry 3 the body runs three times (iTry becomes 2, 1, 0) and the
            // sleep runs only between attempts, so a retry spends at most about two seconds
            // sleeping plus connection time.
            while (iTry-- > 0)
            {
                try
                {
                    // checkedCast contacts the server and returns null if the object there is not
                    // an ObbaServer; an unreachable endpoint throws, which is logged and counted
                    // as a failed attempt. The proxy is two-way and not limited to secure
                    // endpoints.
                    server = info.obba.server.ObbaServerPrxHelper.checkedCast(ic.stringToProxy(serverProxy).ice_twoway().ice_secure(false));
                    
                    if (server != null)
                        break;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Unabler to connect to server.");
                    Console.WriteLine(ex.Message);
                }
                if (server == null && iTry > 0)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
            if (server == null)
            {
                // Destroying the unused communicator releases its threads and connections; ic
                // still refers to it afterwards.
                ic.destroy();
            }
            return server;
        }

        /// <summary>
        /// Launches java -jar Obba.jar from pathToObbaHome and keeps the Process in
        /// obbaServerProcess. It does not wait for the server to be ready; the caller's retry loop
        /// covers that.
        /// </summary>
        private void StartLocalServer(string pathToObbaHome, string localServerParams, bool isLocalServerShowConsole)
        {
            if (obbaServerProcess != null)
            {
                // Dispose only frees this process handle; a java process started earlier keeps
                // running.
                obbaServerProcess.Dispose();
            }

            ProcessStartInfo start = new ProcessStartInfo("java");
            if (localServerParams == null)
            {
                // Default JVM options; configured Params replace them, so Params has to carry its
                // own heap setting if one is wanted.
                start.Arguments = "-Xmx1024m -jar Obba.jar";
            }
            else
            {
                start.Arguments = localServerParams + " -jar Obba.jar";
            }

            // Obba.jar is a relative path, so it is resolved against this directory; a null
            // directory leaves the current directory in effect.
            start.WorkingDirectory = pathToObbaHome;
            start.WindowStyle = ProcessWindowStyle.Minimized;

            if (!isLocalServerShowConsole)
            {
                // Redirecting output requires UseShellExecute false, CreateNoWindow then
                // suppresses the console, and the Minimized style only applies in the
                // shell-executed case.
                start.UseShellExecute = false;
                start.RedirectStandardOutput = true;
                start.RedirectStandardError = true;
                start.CreateNoWindow = true;
            }

            obbaServerProcess = Process.Start(start);
            if (!isLocalServerShowConsole)
            {
                // Asynchronous reads keep draining the redirected pipes so the child cannot block
                // on a full buffer; with no handlers attached, the lines are discarded.
                obbaServerProcess.BeginErrorReadLine();
                obbaServerProcess.BeginOutputReadLine();
            }
        }

        /// <summary>
        /// Reads a Java-style properties file line by line. Lines starting with # are skipped, the
        /// key is the untrimmed text before the first =, and the value is everything after it. The
        /// first matching line wins; a null filename, missing file or absent key gives null.
        /// Example: "Obba.Server.Port=10001" yields "10001", but "Obba.Server.Port = 10001" does
        /// not match because its key ends with a space.
        /// </summary>
        private string getProperty(string filename, string property)
        {
            if (filename == null)
            {
                return null;
            }

            string result = null;
            
            if (File.Exists(filename))
            {
                string[] lines = File.ReadAllLines(filename);
            
                foreach (string line in lines)
                {
                    if (!line.StartsWith("#") && line.Contains("="))
                    {
                        int idx = line.IndexOf("=");
                        string key = line.Substring(0, idx);
                        if (key.Equals(property))
                        {
                            result = line.Substring(idx + 1, line.Length - idx - 1);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        #region COM Registration Functions

        /// <summary>
        /// Runs at COM registration. The Programmable subkey under the class's CLSID lets Excel
        /// list the class as an automation add-in, and the default value of InprocServer32 is
        /// pointed at mscoree.dll in the system directory, the .NET runtime loader.
        /// </summary>
        [ComRegisterFunctionAttribute]
        public static void RegisterFunction(Type type)
        {
            Registry.ClassesRoot.CreateSubKey(GetSubKeyName(type, "Programmable"));
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(GetSubKeyName(type,
                "InprocServer32"), true);
            key.SetValue("",
                Environment.SystemDirectory + @"\mscoree.dll",
                RegistryValueKind.String);
        }
        /// <summary>
        /// Removes only the Programmable subkey; false means a missing key does not throw.
        /// </summary>
        [ComUnregisterFunctionAttribute]
        public static void UnregisterFunction(Type type)
        {
            Registry.ClassesRoot.DeleteSubKey(
                GetSubKeyName(type, "Programmable"), false);
        }
        /// <summary>
        /// Builds CLSID\{GUID}\subKeyName with the GUID in upper case, as a path relative to
        /// HKEY_CLASSES_ROOT.
        /// </summary>
        private static string GetSubKeyName(Type type, string subKeyName)
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append(@"CLSID\{");
            s.Append(type.GUID.ToString().ToUpper());
            s.Append(@"}\");
            s.Append(subKeyName);
            return s.ToString();
        }


        /// <summary>
        /// Kills the java process only when this instance started it, the server reports itself
        /// local and its Obba.Server.Shutdown.WhenClientDisconnects property is "true". The null
        /// check comes first so no server call is made otherwise. Returns whether the process was
        /// killed.
        /// </summary>
        public bool shutdownLocalServer()
        {
            if (obbaServerProcess != null && IsLocalServerRunning &&
                getObbaInstance().getProperty("Obba.Server.Shutdown.WhenClientDisconnects").Equals("true"))
            {
                obbaServerProcess.Kill();
                obbaServerProcess = null;
                return true;
            }
            return false;
        }
        #endregion
    
        public void setPropertiesPath(string propertiesPath)
        {
            // Not supported by this client; the properties path is passed to init instead.
            throw new NotSupportedException();
        }
        /// <summary>
        /// getObbaInstance has already called init once while connecting, so this is a second init
        /// with the caller's values.
        /// </summary>
        public void init(string propertiesPath, string clientName)
        {
            getObbaInstance().init(propertiesPath, clientName);
        }
        public string appendAllToClasspath(string path)
        {
            return getObbaInstance().appendAllToClasspath(path);
        }
        public string appendToClasspath(string path)
        {
            return getObbaInstance().appendToClasspath(path);
        }

        public string getHandle(string objectLabel)
        {
            return getObbaInstance().getHandle(objectLabel);
        }

        
        /// <summary>
        /// Dispatches a late-bound value on its exact runtime type, so subclasses and boxed types
        /// such as int or float match no branch and reach NotSupportedException; a null value
        /// throws on GetType. Each wrapper's data array is sent as it is.
        /// </summary>
        public string makePrimitive(string objectLabel, string classType, object value)
        {
            if (value.GetType() == typeof(double))
            {
                return getObbaInstance().makePrimitiveDouble(objectLabel, classType, (double)value);
            }
            else if (value.GetType() == typeof(DoubleVector))
            {
                return getObbaInstance().makePrimitiveDoubleVector(objectLabel, classType, ((DoubleVector)value).data);
            }
            else if (value.GetType() == typeof(DoubleMatrix))
            {
                return getObbaInstance().makePrimitiveDoubleMatrix(objectLabel, classType, ((DoubleMatrix)value).data);
            }
            else if (value.GetType() == typeof(string))
            {
                return getObbaInstance().makePrimitiveString(objectLabel, classType, (string)value);
            }
            else if (value.GetType() == typeof(StringVector))
            {
                return getObbaInstance().makePrimitiveStringVector(objectLabel, classType, ((StringVector)value).data);
            }
            else if (value.GetType() == typeof(StringMatrix))
            {
                return getObbaInstance().makePrimitiveStringMatrix(objectLabel, classType, ((StringMatrix)value).data);
            }
            throw new NotSupportedException();
        }

        public string makePrimitive(string objectLabel, string classType, double value)
        {
            return getObbaInstance().makePrimitiveDouble(objectLabel, classType, value);
        }
        /// <summary>
        /// The typed overloads skip the runtime check and forward the wrapper's data field
        /// directly; a null wrapper throws NullReferenceException before any server call.
        /// </summary>
        public string makePrimitive(string objectLabel, string classType, DoubleVector value)
        {
            return getObbaInstance().makePrimitiveDoubleVector(objectLabel, classType, value.data);
        }
        public string makePrimitive(string objectLabel, string classType, DoubleMatrix value)
        {
            return getObbaInstance().makePrimitiveDoubleMatrix(objectLabel, classType, value.data);
        }
        public string makePrimitive(string objectLabel, string classType, string value)
        {
            return getObbaInstance().makePrimitiveString(objectLabel, classType, value);
        }
        public string makePrimitive(string objectLabel, string classType, StringVector value)
        {
            return getObbaInstance().makePrimitiveStringVector(objectLabel, classType, value.data);
        }
        public string makePrimitive(string objectLabel, string classType, StringMatrix value)
        {
            return getObbaInstance().makePrimitiveStringMatrix(objectLabel, classType, value.data);
        }

        /// <summary>
        /// Constructor parameters travel as plain strings in the StringVector's data array.
        /// </summary>
        public string makeObject(string objectLabel, string name, StringVector parameters)
        {
            return getObbaInstance().makeObject(objectLabel, name, parameters.data);
        }

        public string callMethod(string resultId, string objectId, string methodName, StringVector parameters)
        {
            return getObbaInstance().callMethod(resultId, objectId, methodName, parameters.data);
        }

        public string runMethod(string resultId, string objectId, string methodName, StringVector parameters)
        {
            return getObbaInstance().runMethod(resultId, objectId, methodName, parameters.data);
        }

        public string castObject(string objectHandel, string className)
        {
            return getObbaInstance().castObject(objectHandel, className);
        }

        public void syncObjects(StringVector parameters)
        {
            getObbaInstance().syncObjects(parameters.data);
        }

        public string releaseObject(string id)
        {
            return getObbaInstance().releaseObject(id);
        }
        public string releaseObjectDeferred(string label)
        {
            return getObbaInstance().releaseObjectDeferred(label);
        }
        /// <summary>
        /// Returns the server's string array as is, unlike the inputs, which arrive wrapped in
        /// StringVector.
        /// </summary>
        public string[] loadObjects(string filename, StringVector objectIDs)
        {
            return getObbaInstance().loadObjects(filename, objectIDs.data);
        }
        public string saveObjects(string filename, StringVector objectIDs)
        {
            return getObbaInstance().saveObjects(filename, objectIDs.data);
        }
        public void setControlPanelVisible(bool isVisible)
        {
            getObbaInstance().setControlPanelVisible(isVisible);
        }

        public string getObjectType(string objectLabel)
        {
            return getObbaInstance().getObjectType(objectLabel);
        }
        /// <summary>
        /// Asks the server for the Java type name, then fetches the value with the matching typed
        /// getter, so each call makes two round trips. Names use JVM notation: [D is double[],
        /// [[Ljava.lang.String; is String[][]. Numeric, Boolean and Date values all come back as
        /// doubles, Character values and char arrays as strings.
        /// </summary>
        public Datatype getObject(string objectLabel)
        {
            string objectType = getObbaInstance().getObjectType(objectLabel);


            if (objectType == "java.lang.Double" || objectType == "java.lang.Float" || objectType == "java.lang.Integer" ||
                objectType == "java.lang.Boolean" || objectType == "java.util.Date")
            {
                return new DoubleValue(getObbaInstance().getObjectDouble(objectLabel));
            }
            else if (objectType == "[D" || objectType == "[F" || objectType == "[I" || objectType == "[Z" || objectType == "[Ljava.lang.Double;" ||
                objectType == "[Ljava.lang.Float;" || objectType == "[Ljava.lang.Integer;" ||
                objectType == "[Ljava.lang.Boolean;" || objectType == "[Ljava.util.Date;")
            {
                return new DoubleVector(getObbaInstance().getObjectDoubleVector(objectLabel));
            }
            else if (objectType == "[[D" || objectType == "[[F" || objectType == "[[I" ||
                objectType == "[[Z" || objectType == "[[Ljava.lang.Double;" ||
                objectType == "[[Ljava.lang.Float;" || objectType == "[[Ljava.lang.Integer;" ||
                objectType == "[[Ljava.lang.Boolean;" || objectType == "[[Ljava.util.Date;")
            {
                return new DoubleMatrix(getObbaInstance().getObjectDoubleMatrix(objectLabel));
            }
            else if (objectType == "java.lang.Character" || objectType == "java.lang.String")
            {
                return new StringValue(getObbaInstance().getObjectString(objectLabel));
            }
            else if (objectType == "[C" || objectType == "[Ljava.lang.String;")
            {
                return new StringVector(getObbaInstance().getObjectStringVector(objectLabel));
            }
            else if (objectType == "[[C" || objectType == "[[Ljava.lang.String;")
            {
                return new StringMatrix(getObbaInstance().getObjectStringMatrix(objectLabel));
            }
            // Any unlisted type falls back to getObjectString.
            return new StringValue(getObbaInstance().getObjectString(objectLabel));
        }

        public void setDebuggingInfo(string key, string value)
        {
            getObbaInstance().setDebuggingInfo(key, value);
        }

        public string getDebuggingInfo(string key)
        {
            return getObbaInstance().getDebuggingInfo(key);
        }

        /// <summary>
        /// Three test keys are answered locally before anything is forwarded.
        /// </summary>
        public string getProperty(string key)
        {
            // Answers without contacting the server, so it only shows that the COM call reached
            // this object.
            if (key.Equals("test.client.com"))
                return "OK";
            if (key.Equals("test.client.tcp"))
            {
                try
                {
                    // Connection errors are swallowed so the test reports a result instead of
                    // throwing.
                    getObbaInstance();
                }
                catch { }
                // ic is set once getObbaServerProxy gets past Ice initialization, so OK here shows
                // the Ice runtime started, not that a server answered.
                if (ic != null)
                    return "OK";
                else
                    return "FAILED";
            }
            if (key.Equals("test.client.connection"))
            {
                // getObbaInstance throws rather than returning null when no server is reached, so
                // a failure reaches the caller as that exception.
                if (getObbaInstance() != null)
                    return "OK";
                else
                    return "FAILED";
            }
            return getObbaInstance().getProperty(key);
        }

        public void setProperty(string key, string value)
        {
            getObbaInstance().setProperty(key, value);
        }


        /** Factories **/
        public DatatypeFactory getDatatypeFactory()
        {
            // A new factory on each call; it holds no state.
            return new DatatypeFactory();
        }
    }
}
