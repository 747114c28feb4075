// Stand-in for the Ice 3.5 .NET runtime (assembly Ice), which no registry serves: the stream
// that marshals parameters, results and exceptions. Its own simple little-endian format, not
// the real encoding; both ends here use this stand-in. See the README.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IceInternal
{
    public class BasicStream
    {
        private readonly Ice.Communicator communicator_;
        private readonly MemoryStream buffer_;
        private readonly BinaryWriter writer_;
        private readonly BinaryReader reader_;
        private readonly Stack<long> slices_ = new Stack<long>();

        /// <summary>An empty stream to write.</summary>
        public BasicStream(Ice.Communicator communicator) : this(communicator, new MemoryStream())
        {
        }

        /// <summary>A stream that reads data.</summary>
        public BasicStream(Ice.Communicator communicator, byte[] data) : this(communicator, new MemoryStream(data))
        {
        }

        private BasicStream(Ice.Communicator communicator, MemoryStream buffer)
        {
            communicator_ = communicator;
            buffer_ = buffer;
            writer_ = new BinaryWriter(buffer_, Encoding.UTF8);
            reader_ = new BinaryReader(buffer_, Encoding.UTF8);
        }

        public void writeBool(bool v)
        {
            writer_.Write(v);
        }

        public bool readBool()
        {
            return reader_.ReadBoolean();
        }

        public void writeSize(int v)
        {
            writer_.Write(v);
        }

        public int readSize()
        {
            return reader_.ReadInt32();
        }

        public void writeDouble(double v)
        {
            writer_.Write(v);
        }

        public double readDouble()
        {
            return reader_.ReadDouble();
        }

        /// <summary>A null string is written as an empty one.</summary>
        public void writeString(string v)
        {
            writer_.Write(v ?? "");
        }

        public string readString()
        {
            return reader_.ReadString();
        }

        /// <summary>A null sequence is written as an empty one.</summary>
        public void writeDoubleSeq(double[] v)
        {
            writeSize(v == null ? 0 : v.Length);
            for(int i = 0; v != null && i < v.Length; ++i)
            {
                writeDouble(v[i]);
            }
        }

        public double[] readDoubleSeq()
        {
            double[] v = new double[readSize()];
            for(int i = 0; i < v.Length; ++i)
            {
                v[i] = readDouble();
            }
            return v;
        }

        public void writeStringSeq(string[] v)
        {
            writeSize(v == null ? 0 : v.Length);
            for(int i = 0; v != null && i < v.Length; ++i)
            {
                writeString(v[i]);
            }
        }

        public string[] readStringSeq()
        {
            string[] v = new string[readSize()];
            for(int i = 0; i < v.Length; ++i)
            {
                v[i] = readString();
            }
            return v;
        }

        /// <summary>A proxy travels as its string form; null as an empty string.</summary>
        public void writeProxy(Ice.ObjectPrx v)
        {
            writeString(v == null ? "" : v.ToString());
        }

        public Ice.ObjectPrx readProxy()
        {
            string s = readString();
            return s.Length == 0 ? null : communicator_.stringToProxy(s);
        }

        /// <summary>A slice is its type id and its length, then its data; a reader may skip its rest.</summary>
        public void startWriteSlice(string typeId, int compactId, bool last)
        {
            writeString(typeId);
            slices_.Push(buffer_.Position);
            writer_.Write(0);
        }

        public void endWriteSlice()
        {
            long start = slices_.Pop();
            long end = buffer_.Position;
            buffer_.Position = start;
            writer_.Write((int)(end - start - 4));
            buffer_.Position = end;
        }

        public string startReadSlice()
        {
            string typeId = readString();
            int size = readSize();
            slices_.Push(buffer_.Position + size);
            return typeId;
        }

        public void endReadSlice()
        {
            buffer_.Position = slices_.Pop();
        }

        /// <summary>
        /// Reads a user exception (its Slice name, then its data) and throws it as an instance of
        /// the class of that name, or as UnknownUserException when no loaded assembly has it.
        /// </summary>
        public void throwException()
        {
            string name = readString();
            string typeName = name.Replace("::", ".");
            foreach(System.Reflection.Assembly a in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                System.Type type = a.GetType(typeName);
                if(type != null && typeof(Ice.UserException).IsAssignableFrom(type))
                {
                    Ice.UserException ex = (Ice.UserException)System.Activator.CreateInstance(type);
                    ex.read__(this);
                    throw ex;
                }
            }
            throw new Ice.UnknownUserException(name);
        }

        internal void writeUserException__(Ice.UserException ex)
        {
            writeString(ex.ice_name());
            ex.write__(this);
        }

        internal void writeByte__(byte v)
        {
            writer_.Write(v);
        }

        internal byte readByte__()
        {
            return reader_.ReadByte();
        }

        internal void writeHeader__(Ice.Identity id, string facet, string operation, Ice.OperationMode mode, Dictionary<string, string> context)
        {
            writeString(id.name);
            writeString(id.category);
            writeString(facet);
            writeString(operation);
            writeByte__((byte)mode);
            writeSize(context == null ? 0 : context.Count);
            foreach(KeyValuePair<string, string> e in context ?? new Dictionary<string, string>())
            {
                writeString(e.Key);
                writeString(e.Value);
            }
        }

        internal Ice.Current readHeader__()
        {
            Ice.Current current = new Ice.Current();
            current.id.name = readString();
            current.id.category = readString();
            current.facet = readString();
            current.operation = readString();
            current.mode = (Ice.OperationMode)readByte__();
            for(int n = readSize(); n > 0; --n)
            {
                current.ctx[readString()] = readString();
            }
            return current;
        }

        /// <summary>Everything that was sent must have been read.</summary>
        internal void checkEnd__()
        {
            if(buffer_.Position != buffer_.Length)
            {
                throw new Ice.MarshalException((buffer_.Length - buffer_.Position) + " bytes left unread");
            }
        }

        internal byte[] ToArray()
        {
            return buffer_.ToArray();
        }
    }
}
