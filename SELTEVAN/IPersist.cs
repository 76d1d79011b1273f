using System;
using System.Runtime.InteropServices;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMCommunicator;

namespace SELTEVAN
{
    // <summary>
    //  interface IPersist
    // </summary>
    [ComImport()]
    [Guid("0000010c-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IPersist
    {
        /// <summary>
        /// Gives the class id of the object, so saved state can be matched to the class that loads
        /// it.
        /// </summary>
        void GetClassID(out Guid pClassID);
    }//End interface IPersist
}//End Namespace
