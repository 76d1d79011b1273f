// Stands in for the FDT frame application: the stream (IStream) of its project in which it keeps
// the dataset of a DTM, handed to the DTM's IPersistStreamInit Save and Load.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace SELTEVAN.Frame
{
    /// <summary>
    /// A project stream over a file or memory stream.
    /// </summary>
#pragma warning disable 618
    public class ProjectStream : UCOMIStream
    {
        public readonly Stream Data;

        public ProjectStream(Stream data)
        {
            Data = data;
        }

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            int read = Data.Read(pv, 0, cb);
            if (pcbRead != IntPtr.Zero)
                Marshal.WriteInt32(pcbRead, read);
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            Data.Write(pv, 0, cb);
            if (pcbWritten != IntPtr.Zero)
                Marshal.WriteInt32(pcbWritten, cb);
        }

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            long position = Data.Seek(dlibMove, (SeekOrigin)dwOrigin);
            if (plibNewPosition != IntPtr.Zero)
                Marshal.WriteInt64(plibNewPosition, position);
        }

        public void SetSize(long libNewSize) { Data.SetLength(libNewSize); }
        public void Stat(out STATSTG pstatstg, int grfStatFlag) { pstatstg = new STATSTG { cbSize = Data.Length }; }
        public void Commit(int grfCommitFlags) { Data.Flush(); }
        public void CopyTo(UCOMIStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten) { throw new NotSupportedException(); }
        public void Revert() { }
        public void LockRegion(long libOffset, long cb, int dwLockType) { }
        public void UnlockRegion(long libOffset, long cb, int dwLockType) { }
        public void Clone(out UCOMIStream ppstm) { throw new NotSupportedException(); }
    }
#pragma warning restore 618
}
