// Stand-in for the Ice 3.5 .NET runtime (assembly Ice), which no registry serves: the servant
// side, Ice.Object and the base class of generated skeletons. See the README.
namespace Ice
{
    public interface Object
    {
        bool ice_isA(string s, Current current__);

        void ice_ping(Current current__);

        string[] ice_ids(Current current__);

        string ice_id(Current current__);

        DispatchStatus dispatch__(IceInternal.Incoming inS__, Current current__);

        DispatchStatus collocDispatch__(IceInternal.Direct request);
    }

    public abstract class ObjectImpl : Object
    {
        public static readonly Current defaultCurrent = new Current();

        public static readonly string[] ids__ = { "::Ice::Object" };

        public virtual bool ice_isA(string s)
        {
            return ice_isA(s, defaultCurrent);
        }

        public virtual bool ice_isA(string s, Current current__)
        {
            return s == ids__[0];
        }

        public virtual void ice_ping(Current current__)
        {
        }

        public virtual string[] ice_ids()
        {
            return ice_ids(defaultCurrent);
        }

        public virtual string[] ice_ids(Current current__)
        {
            return ids__;
        }

        public virtual string ice_id()
        {
            return ice_id(defaultCurrent);
        }

        public virtual string ice_id(Current current__)
        {
            return ids__[0];
        }

        public static string ice_staticId()
        {
            return ids__[0];
        }

        public static DispatchStatus ice_isA___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string id = is__.readString();
            inS__.endReadParams();
            inS__.startWriteParams__(FormatType.DefaultFormat).writeBool(obj__.ice_isA(id, current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ping___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            obj__.ice_ping(current__);
            inS__.writeEmptyParams__();
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ids___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            inS__.startWriteParams__(FormatType.DefaultFormat).writeStringSeq(obj__.ice_ids(current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_id___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            inS__.startWriteParams__(FormatType.DefaultFormat).writeString(obj__.ice_id(current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public abstract DispatchStatus dispatch__(IceInternal.Incoming inS__, Current current__);

        /// <summary>A collocated call runs its delegate on this servant, on the caller's thread.</summary>
        public DispatchStatus collocDispatch__(IceInternal.Direct request)
        {
            return request.run(this);
        }

        /// <summary>The caller and the servant must agree on whether the operation is idempotent.</summary>
        protected static void checkMode__(OperationMode expected, OperationMode received)
        {
            // Every mismatch throws here, unlike the Ice runtime, whose ObjectImpl lets a
            // Nonmutating call through where Idempotent is expected, so such a call fails only
            // under this stub.
            if(expected != received)
            {
                throw new MarshalException("operation mode " + received + " where " + expected + " is expected");
            }
        }

        protected abstract void writeImpl__(IceInternal.BasicStream os__);

        protected abstract void readImpl__(IceInternal.BasicStream is__);
    }
}
