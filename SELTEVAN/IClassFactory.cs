/*
 * Declares the standard COM IClassFactory interface by its well-known IID, so managed code can
 * create COM objects and keep their server loaded; member order sets the vtable layout.
 */
using System;
using System.Runtime.InteropServices;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMCommunicator;

namespace SELTEVAN
{
    // <summary>
    //  interface IClassFactory
    // </summary>
    [Guid("00000001-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IClassFactory
    {
        /// <summary>
        /// pUnkOuter is the aggregating outer object, or null; ppvObject receives the new object's
        /// riid interface.
        /// </summary>
        void CreateInstance([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, [In] ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppvObject);
        /// <summary>
        /// Nonzero fLock raises the server's lock count, and zero lowers it.
        /// </summary>
        void LockServer([In] int fLock);
    }//End interface IClassFactory
}//End Namespace
