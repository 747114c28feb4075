// Stand-in for the object server, a separate Java program that cannot be had here: the servant.
// Objects live under labels (the handle is the label); class names are .NET type names, and type
// names follow Java's Class.getName() for the values it stores. Every bad input raises
// ObbaException. See the README.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using info.obba.server;

namespace ObbaServerStandIn
{
    public class Servant : ObbaServerDisp_
    {
        private readonly Ice.Communicator communicator_;
        private readonly Dictionary<string, object> objects_ = new Dictionary<string, object>();
        private readonly Dictionary<string, Type> castTypes_ = new Dictionary<string, Type>();
        private readonly List<string> deferred_ = new List<string>();
        private readonly Dictionary<string, string> properties_ = new Dictionary<string, string>();
        private readonly Dictionary<string, string> debuggingInfo_ = new Dictionary<string, string>();
        private string clientName_;

        public Servant(Ice.Communicator communicator)
        {
            communicator_ = communicator;
        }

        /// <summary>Calls may come from several connections: one at a time.</summary>
        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            lock(this)
            {
                return base.dispatch__(inS__, current__);
            }
        }

        /// <summary>With a path, reads its ObbaClient.properties: key=value lines, '#' lines skipped.</summary>
        public override void init(string propertiesPath, string clientName, Ice.Current current__)
        {
            clientName_ = clientName;
            if(string.IsNullOrEmpty(propertiesPath))
            {
                return;
            }
            foreach(string line in attempt(() => File.ReadAllLines(Path.Combine(propertiesPath, "ObbaClient.properties"))))
            {
                int idx = line.IndexOf('=');
                if(!line.StartsWith("#") && idx >= 0)
                {
                    properties_[line.Substring(0, idx)] = line.Substring(idx + 1);
                }
            }
        }

        public override string appendToClasspath(string path, Ice.Current current__)
        {
            attempt(() => Assembly.LoadFrom(path));
            return path;
        }

        public override string appendAllToClasspath(string path, Ice.Current current__)
        {
            string[] files = attempt(() => Directory.GetFiles(path, "*.dll"));
            Array.Sort(files, StringComparer.Ordinal);
            return string.Join(";", files.Select(f => appendToClasspath(f, current__)));
        }

        public override string getHandle(string objectLabel, Ice.Current current__)
        {
            get(objectLabel);
            return objectLabel;
        }

        public override string makePrimitiveDouble(string objectLabel, string classType, double value, Ice.Current current__)
        {
            return store(objectLabel, convert(value, classType));
        }

        public override string makePrimitiveString(string objectLabel, string classType, string value, Ice.Current current__)
        {
            return store(objectLabel, convert(value, classType));
        }

        public override string makePrimitiveDoubleVector(string objectLabel, string classType, double[] value, Ice.Current current__)
        {
            return store(objectLabel, toArray(value.Cast<object>().ToArray(), classType));
        }

        public override string makePrimitiveStringVector(string objectLabel, string classType, string[] value, Ice.Current current__)
        {
            return store(objectLabel, toArray(value, classType));
        }

        public override string makePrimitiveDoubleMatrix(string objectLabel, string classType, double[][] value, Ice.Current current__)
        {
            return store(objectLabel, toMatrix(value.Select(row => row.Cast<object>().ToArray()).ToArray(), classType));
        }

        public override string makePrimitiveStringMatrix(string objectLabel, string classType, string[][] value, Ice.Current current__)
        {
            return store(objectLabel, toMatrix(value, classType));
        }

        /// <summary>Calls a public constructor of className that takes the parameters (numbers may convert).</summary>
        public override string makeObject(string objectLabel, string className, string[] parameters, Ice.Current current__)
        {
            Type type = findType(className);
            object[] args = parameters.Select(get).ToArray();
            foreach(ConstructorInfo constructor in type.GetConstructors())
            {
                object[] converted = fit(constructor, args);
                if(converted != null)
                {
                    return store(objectLabel, attempt(() => constructor.Invoke(converted)));
                }
            }
            throw new ObbaException("no constructor of " + className + " takes " + args.Length + " such parameters");
        }

        public override string callMethod(string resultId, string objectId, string methodName, string[] parameters, Ice.Current current__)
        {
            return invoke(resultId, objectId, methodName, parameters);
        }

        public override string runMethod(string resultId, string objectId, string methodName, string[] parameters, Ice.Current current__)
        {
            return invoke(resultId, objectId, methodName, parameters);
        }

        /// <summary>From now on, the object's methods are looked up on className.</summary>
        public override string castObject(string objectHandel, string className, Ice.Current current__)
        {
            Type type = findType(className);
            if(!type.IsInstanceOfType(get(objectHandel)))
            {
                throw new ObbaException(objectHandel + " is not a " + className);
            }
            castTypes_[objectHandel] = type;
            return objectHandel;
        }

        /// <summary>Checks that each handle names an object, then carries out the deferred releases.</summary>
        public override void syncObjects(string[] paramVector, Ice.Current current__)
        {
            foreach(string handle in paramVector)
            {
                get(handle);
            }
            deferred_.ForEach(remove);
            deferred_.Clear();
        }

        public override string releaseObject(string id, Ice.Current current__)
        {
            get(id);
            remove(id);
            return id;
        }

        public override string releaseObjectDeferred(string label, Ice.Current current__)
        {
            deferred_.Add(label);
            return label;
        }

        public override string getObjectType(string objectLabel, Ice.Current current__)
        {
            return javaName(get(objectLabel).GetType());
        }

        public override double getObjectDouble(string objectLabel, Ice.Current current__)
        {
            return toDouble(get(objectLabel));
        }

        public override double[] getObjectDoubleVector(string objectLabel, Ice.Current current__)
        {
            return elements(get(objectLabel)).Select(toDouble).ToArray();
        }

        public override double[][] getObjectDoubleMatrix(string objectLabel, Ice.Current current__)
        {
            return elements(get(objectLabel)).Select(row => elements(row).Select(toDouble).ToArray()).ToArray();
        }

        public override string getObjectString(string objectLabel, Ice.Current current__)
        {
            return toText(get(objectLabel));
        }

        public override string[] getObjectStringVector(string objectLabel, Ice.Current current__)
        {
            return elements(get(objectLabel)).Select(toText).ToArray();
        }

        public override string[][] getObjectStringMatrix(string objectLabel, Ice.Current current__)
        {
            return elements(get(objectLabel)).Select(row => elements(row).Select(toText).ToArray()).ToArray();
        }

        /// <summary>Stores the saved objects (only those named, when objectIDs is not empty); returns their handles.</summary>
        public override string[] loadObjects(string filename, string[] objectIDs, Ice.Current current__)
        {
            Dictionary<string, object> saved = attempt(() =>
                {
                    using(FileStream file = File.OpenRead(filename))
                    {
                        // Saved files hold .NET objects in BinaryFormatter data, unlike the Java
                        // server's save files, so each program reads only the files it wrote
                        // itself.
                        return (Dictionary<string, object>)new BinaryFormatter().Deserialize(file);
                    }
                });
            string[] labels = objectIDs.Length == 0 ? saved.Keys.ToArray() : objectIDs;
            foreach(string label in labels)
            {
                if(!saved.ContainsKey(label))
                {
                    throw new ObbaException(filename + " holds no object " + label);
                }
            }
            return labels.Select(label => store(label, saved[label])).ToArray();
        }

        /// <summary>Writes the named objects (all, when objectIDs is empty) with their labels to filename.</summary>
        public override string saveObjects(string filename, string[] objectIDs, Ice.Current current__)
        {
            Dictionary<string, object> saved = (objectIDs.Length == 0 ? objects_.Keys.ToArray() : objectIDs).ToDictionary(label => label, get);
            return attempt(() =>
                {
                    using(FileStream file = File.Create(filename))
                    {
                        new BinaryFormatter().Serialize(file, saved);
                    }
                    return filename;
                });
        }

        /// <summary>The control panel is this console: shown, it lists the objects.</summary>
        public override void setControlPanelVisible(bool isVisible, Ice.Current current__)
        {
            if(isVisible)
            {
                Console.WriteLine("Objects of " + clientName_ + ":");
                foreach(KeyValuePair<string, object> entry in objects_)
                {
                    Console.WriteLine(entry.Key + "\t" + javaName(entry.Value.GetType()));
                }
            }
        }

        public override void setDebuggingInfo(string key, string value, Ice.Current current__)
        {
            debuggingInfo_[key] = value;
        }

        public override string getDebuggingInfo(string key, Ice.Current current__)
        {
            return lookup(debuggingInfo_, key);
        }

        /// <summary>isServerLocal is true: this server listens on the loopback address only.</summary>
        public override string getProperty(string key, Ice.Current current__)
        {
            return key == "isServerLocal" ? "true" : lookup(properties_, key);
        }

        public override void setProperty(string key, string value, Ice.Current current__)
        {
            properties_[key] = value;
        }

        public override void shutdown(Ice.Current current__)
        {
            communicator_.shutdown();
        }

        private static string lookup(Dictionary<string, string> values, string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : "";
        }

        private object get(string handle)
        {
            object value;
            if(!objects_.TryGetValue(handle, out value))
            {
                throw new ObbaException("no object " + handle);
            }
            return value;
        }

        private string store(string label, object value)
        {
            objects_[label] = value;
            castTypes_.Remove(label);
            return label;
        }

        private void remove(string label)
        {
            objects_.Remove(label);
            castTypes_.Remove(label);
        }

        /// <summary>Runs the public method of that name and parameter count; a void method stores nothing.</summary>
        private string invoke(string resultId, string objectId, string methodName, string[] parameters)
        {
            object target = get(objectId);
            Type type;
            if(!castTypes_.TryGetValue(objectId, out type))
            {
                type = target.GetType();
            }
            object[] args = parameters.Select(get).ToArray();
            foreach(MethodInfo method in type.GetMethods().Where(m => m.Name == methodName))
            {
                object[] converted = fit(method, args);
                if(converted != null)
                {
                    object result = attempt(() => method.Invoke(target, converted));
                    return method.ReturnType == typeof(void) ? objectId : store(resultId, result);
                }
            }
            throw new ObbaException("no method " + methodName + " of " + type.FullName + " takes " + args.Length + " such parameters");
        }

        /// <summary>args converted to the parameters of method, or null when they do not fit.</summary>
        private static object[] fit(MethodBase method, object[] args)
        {
            ParameterInfo[] parameters = method.GetParameters();
            if(parameters.Length != args.Length)
            {
                return null;
            }
            object[] converted = new object[args.Length];
            for(int i = 0; i < args.Length; ++i)
            {
                Type type = parameters[i].ParameterType;
                if(type.IsInstanceOfType(args[i]))
                {
                    converted[i] = args[i];
                }
                else if(type.IsPrimitive && args[i] is IConvertible && !(args[i] is string))
                {
                    object arg = args[i];
                    converted[i] = attempt(() => Convert.ChangeType(arg, type, CultureInfo.InvariantCulture));
                }
                else
                {
                    return null;
                }
            }
            return converted;
        }

        private static Type findType(string className)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).FirstOrDefault(t => t != null);
            if(type == null)
            {
                throw new ObbaException("no class " + className);
            }
            return type;
        }

        /// <summary>Runs action; whatever fails in it reaches the caller as ObbaException.</summary>
        private static T attempt<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch(ObbaException)
            {
                throw;
            }
            catch(Exception ex)
            {
                throw new ObbaException((ex.InnerException ?? ex).Message);
            }
        }

        /// <summary>The .NET type of a Java element type (double, int, java.lang.String, ...), "[]" ignored.</summary>
        private static Type elementType(string classType)
        {
            switch(classType.Replace("[]", "").Replace("java.lang.", "").Replace("java.util.", ""))
            {
                case "double":
                case "Double":
                    return typeof(double);
                case "float":
                case "Float":
                    return typeof(float);
                case "int":
                case "Integer":
                    return typeof(int);
                case "boolean":
                case "Boolean":
                    return typeof(bool);
                case "Date":
                    return typeof(DateTime);
                case "String":
                    return typeof(string);
                case "char":
                case "Character":
                    return typeof(char);
            }
            throw new ObbaException("cannot make a " + classType);
        }

        /// <summary>
        /// value (a double or a string) as classType: a Date from an Excel serial date, a boolean
        /// from non-zero, a number from a string in the invariant culture.
        /// </summary>
        private static object convert(object value, string classType)
        {
            Type type = elementType(classType);
            string text = value as string;
            if(type == typeof(string))
            {
                return text ?? ((double)value).ToString(CultureInfo.InvariantCulture);
            }
            bool flag;
            if(type == typeof(bool) && bool.TryParse(text, out flag))
            {
                return flag;
            }
            if(type == typeof(char) && text != null)
            {
                return attempt(() => char.Parse(text));
            }
            double number = text == null ? (double)value : attempt(() => double.Parse(text, CultureInfo.InvariantCulture));
            if(type == typeof(bool))
            {
                return number != 0;
            }
            if(type == typeof(DateTime))
            {
                return DateTime.FromOADate(number);
            }
            return attempt(() => Convert.ChangeType(number, type, CultureInfo.InvariantCulture));
        }

        private static Array toArray(object[] values, string classType)
        {
            Array array = Array.CreateInstance(elementType(classType), values.Length);
            for(int i = 0; i < values.Length; ++i)
            {
                array.SetValue(convert(values[i], classType), i);
            }
            return array;
        }

        private static Array toMatrix(object[][] rows, string classType)
        {
            Array matrix = Array.CreateInstance(elementType(classType).MakeArrayType(), rows.Length);
            for(int i = 0; i < rows.Length; ++i)
            {
                matrix.SetValue(toArray(rows[i], classType), i);
            }
            return matrix;
        }

        private static IEnumerable<object> elements(object value)
        {
            Array array = value as Array;
            if(array == null)
            {
                throw new ObbaException("not an array but a " + javaName(value.GetType()));
            }
            return array.Cast<object>();
        }

        private static double toDouble(object value)
        {
            if(value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            if(value is DateTime)
            {
                return ((DateTime)value).ToOADate();
            }
            return attempt(() => Convert.ToDouble(value, CultureInfo.InvariantCulture));
        }

        private static string toText(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>What Java's Class.getName() says of the stored value; another type's .NET full name.</summary>
        private static string javaName(Type type)
        {
            string[] codes = { "D", "F", "I", "Z", "C" };
            Type[] primitives = { typeof(double), typeof(float), typeof(int), typeof(bool), typeof(char) };
            string[] boxes = { "java.lang.Double", "java.lang.Float", "java.lang.Integer", "java.lang.Boolean", "java.lang.Character" };
            if(type.IsArray)
            {
                Type element = type.GetElementType();
                int primitive = Array.IndexOf(primitives, element);
                return "[" + (element.IsArray ? javaName(element) : primitive >= 0 ? codes[primitive] : "L" + javaName(element) + ";");
            }
            int box = Array.IndexOf(primitives, type);
            return box >= 0 ? boxes[box] : type == typeof(string) ? "java.lang.String" : type == typeof(DateTime) ? "java.util.Date" : type.FullName;
        }
    }
}
