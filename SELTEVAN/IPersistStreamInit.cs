/*
 * Declares the COM IPersistStreamInit interface for interop, deriving from IPersist; methods are
 * listed in vtable order, and GetClassID is redeclared with new so it takes the first slot here
 * too.
 */
using System;
using System.Runtime.InteropServices;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMCommunicator;

namespace SELTEVAN
{
    // <summary>
    //  interface IPersistStreamInit
    // </summary>
    [ComImport()]
    [Guid("7FD52380-4E07-101B-AE2D-08002B2EC713")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IPersistStreamInit : IPersist
    {
        new void GetClassID(out Guid pClassID);
        /// <summary>
        /// PreserveSig returns the HRESULT as an int instead of throwing, so S_FALSE for not dirty
        /// can be read.
        /// </summary>
        [PreserveSig]
        int IsDirty();
        void Load([In] UCOMIStream pStm);
        void Save([In] UCOMIStream pStm, [In, MarshalAs(UnmanagedType.Bool)] bool fClearDirty);
        void GetSizeMax(out long ocbSize);
        void InitNew();
    }//End interface IPersistStreamInit
}//End Namespace
