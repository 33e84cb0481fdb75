// Stand-in for what Windows and the .NET Framework do for a COM component that this machine
// lacks: registering its class factory with COM, and routing a COM object's events.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DVDPROX2Lib;

namespace DVDPROX2
{
    public static class StandIn
    {
        private static readonly ConditionalWeakTable<object, _IDVDWriterPro2Events_Event> providers = new ConditionalWeakTable<object, _IDVDWriterPro2Events_Event>();
        private static bool registered;

        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)] object factory, int context, int flags, out int cookie);

        /// <summary>Registers the component's class factory for DVDWriterPro2Class's CLSID, as installing the component would; a second call does nothing.</summary>
        public static void Register()
        {
            lock (providers)
            {
                if (registered)
                    return;
                Guid clsid = typeof(DVDWriterPro2Class).GUID;
                const int CLSCTX_LOCAL_SERVER = 4, REGCLS_MULTIPLEUSE = 1;
                Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, new ClassFactory(), CLSCTX_LOCAL_SERVER, REGCLS_MULTIPLEUSE, out _));
                registered = true;
            }
        }

        /// <summary>The events of a COM object, through the provider that [ComEventInterface] on _IDVDWriterPro2Events_Event names, made once per object as the .NET Framework runtime does (Mono doesn't).</summary>
        public static _IDVDWriterPro2Events_Event Events(object comObject)
        {
            lock (providers)
                return providers.GetValue(comObject, target =>
                {
                    var eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IDVDWriterPro2Events_Event), typeof(ComEventInterfaceAttribute));
                    return (_IDVDWriterPro2Events_Event)Activator.CreateInstance(eventInterface.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { target }, null);
                });
        }
    }

    [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IClassFactory
    {
        void CreateInstance([MarshalAs(UnmanagedType.IUnknown)] object outer, ref Guid iid, out IntPtr ppv);
        void LockServer(bool fLock);
    }

    /// <summary>Makes a new component for each object that COM is asked for.</summary>
    internal sealed class ClassFactory : IClassFactory
    {
        public void CreateInstance(object outer, ref Guid iid, out IntPtr ppv)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(new DVDWriterPro2Component());
            try
            {
                Marshal.ThrowExceptionForHR(Marshal.QueryInterface(unknown, ref iid, out ppv));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void LockServer(bool fLock)
        {
        }
    }
}
