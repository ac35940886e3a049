// Stand-in for DirectShowLib's FilterGraph and CaptureGraphBuilder2 coclasses, for Mono on Linux.
// `new FilterGraph()` gives a real runtime-callable wrapper (System.__ComObject) over a COM-callable
// wrapper of a managed object from Graph.cs, so the app's casts work through QueryInterface and its
// Marshal.ReleaseComObject calls succeed (Mono throws ArgumentException for plain managed objects).
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    [ComImport, Guid("e436ebb3-524f-11ce-9f53-0020af0ba770")]
    public class FilterGraph
    {
    }

    [ComImport, Guid("bf87b6e1-8c27-11d0-b3f0-00aa003761c5")]
    public class CaptureGraphBuilder2
    {
    }

    /// <summary>The stand-in camera's capture filter, made by DsDevice.Mon.BindToObject. The CLSID is the stand-in's own.</summary>
    [ComImport, Guid("5e7d1c2a-3b4f-4a61-9c8d-0f1e2d3c4b5a")]
    internal class StandInCaptureFilter
    {
    }

    internal static class StandInComClasses
    {
        /// <summary>
        /// Mono creates a ComImport class through the creation callback that ExtensibleClassFactory holds
        /// for it, and through CoCreateInstance (ole32, absent on Linux) when there is none. The public
        /// RegisterObjectCreationCallback only registers for the class whose static constructor calls it,
        /// and C# allows no static constructor in a ComImport class, so the callbacks go into Mono's
        /// table directly. On another runtime the table is missing and nothing is registered.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            FieldInfo field = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static);
            Hashtable table = field == null ? null : field.GetValue(null) as Hashtable;
            if (table == null)
                return;

            lock (table.SyncRoot)
            {
                table[typeof(FilterGraph)] = Creator(() => new FilterGraphObject());
                table[typeof(CaptureGraphBuilder2)] = Creator(() => new CaptureGraphBuilderObject());
                table[typeof(StandInCaptureFilter)] = Creator(() => new CaptureFilterObject());
            }
        }

        private static ObjectCreationDelegate Creator(Func<object> create)
        {
            return aggregator => Marshal.GetIUnknownForObject(create());
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>Lets C# emit a module initializer on net48, which lacks this attribute.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
