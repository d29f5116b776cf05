// Stand-in for the StClientLib client object, which these machines lack: there is no COM and no
// client server here. It serves the _IStClient connection point as a small COM object of its own,
// so that the provider's Advise, Unadvise and Marshal.ReleaseComObject reach it as they would the
// real client, and it raises events by calling _IStClient methods on the sinks advised.
namespace StClientLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    public sealed class StClient : IConnectionPointContainer
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        private delegate int RefCountMethod(IntPtr self);
        private delegate int NotImplementedMethod(IntPtr self, IntPtr arg);
        private delegate int AdviseMethod(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        private delegate int UnadviseMethod(IntPtr self, int dwCookie);

        // The slots are static, so that a wrapper finalized after its client still finds them.
        private static readonly Delegate[] Slots =
        {
            new QueryInterfaceMethod(QueryInterface),
            new RefCountMethod(self => Count(self, 1)),
            new RefCountMethod(self => Count(self, -1)),
            new NotImplementedMethod((self, arg) => E_NOTIMPL),
            new NotImplementedMethod((self, arg) => E_NOTIMPL),
            new AdviseMethod(Advise),
            new UnadviseMethod(Unadvise),
            new NotImplementedMethod((self, arg) => E_NOTIMPL),
        };

        private static readonly IntPtr VTable = MakeVTable();

        private readonly Dictionary<int, _IStClient> sinks = new Dictionary<int, _IStClient>();
        private readonly IntPtr connectionPoint;
        private int nextCookie;
        private int references;

        public StClient()
        {
            // The connection point: its vtable, then a weak handle back to this client.
            this.connectionPoint = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(this.connectionPoint, VTable);
            Marshal.WriteIntPtr(this.connectionPoint, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this, GCHandleType.Weak)));
        }

        /// <summary>False makes the client one without the _IStClient connection point.</summary>
        public bool HasConnectionPoint { get; set; } = true;

        /// <summary>How often FindConnectionPoint was asked.</summary>
        public int Lookups { get; private set; }

        /// <summary>References the connection point's wrappers hold now.</summary>
        public int References
        {
            get { return this.references; }
        }

        public int SinkCount
        {
            get { lock (this.sinks) { return this.sinks.Count; } }
        }

        /// <summary>Calls the given _IStClient method on every sink advised at this moment.</summary>
        public void Raise(Action<_IStClient> call)
        {
            List<_IStClient> advised;
            lock (this.sinks)
            {
                advised = new List<_IStClient>(this.sinks.Values);
            }

            foreach (_IStClient sink in advised)
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            this.Lookups++;
            if (!this.HasConnectionPoint || riid != typeof(_IStClient).GUID)
            {
                throw new COMException("No such connection point.", CONNECT_E_NOCONNECTION);
            }

            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(this.connectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>IUnknown's three slots, then IConnectionPoint's five in declaration order.</summary>
        private static IntPtr MakeVTable()
        {
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * Slots.Length);
            for (int i = 0; i < Slots.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(Slots[i]));
            }

            return vtable;
        }

        private static StClient Of(IntPtr self)
        {
            return (StClient)GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
        }

        private static int Count(IntPtr self, int change)
        {
            StClient client = Of(self);
            return client == null ? 0 : Interlocked.Add(ref client.references, change);
        }

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (iid != IID_IUnknown && iid != typeof(IConnectionPoint).GUID)
            {
                return E_NOINTERFACE;
            }

            Count(self, 1);
            ppv = self;
            return S_OK;
        }

        private static int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
        {
            StClient client = Of(self);
            lock (client.sinks)
            {
                pdwCookie = ++client.nextCookie;
                client.sinks.Add(pdwCookie, (_IStClient)Marshal.GetObjectForIUnknown(pUnkSink));
            }

            return S_OK;
        }

        private static int Unadvise(IntPtr self, int dwCookie)
        {
            StClient client = Of(self);
            lock (client.sinks)
            {
                client.sinks.Remove(dwCookie);
            }

            return S_OK;
        }
    }
}
