/*
 * Wraps a COM single sign-on administration object in a disposable .NET class. An instance gets
 * its interface reference either from a ServerAdmin's Interface or directly from an internal
 * caller, and stores it in m_Impl. The cache-expiry property and Commit forward to that reference.
 * Dispose releases it and clears the field, after which those members throw
 * ObjectDisposedException.
 */
using System;
using System.Runtime.InteropServices;


namespace CrystalDecisions.Enterprise.Admin
{

    public partial class SingleSignOnAdmin : MarshalByRefObject, IDisposable
    {

        internal ISSingleSignOnAdmin Interface
        {
            get
            {

                // Round-trips through IUnknown to get a wrapper typed as ISSingleSignOnAdmin
                // rather than handing out m_Impl itself.
                System.IntPtr pPointer = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(m_Impl);

                object obj2 = System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(pPointer, typeof(ISSingleSignOnAdmin));

                // Balances the reference added by GetIUnknownForObject; the returned typed object
                // keeps its own reference, so dropping this one does not invalidate it.
                System.Runtime.InteropServices.Marshal.Release(pPointer);

                ISSingleSignOnAdmin val = (ISSingleSignOnAdmin)obj2;


                return val;
            }
        }

        public SingleSignOnAdmin(CrystalDecisions.Enterprise.Desktop.ServerAdmin existingObject)
        {
            // The cast throws InvalidCastException if the server object's interface does not
            // support ISSingleSignOnAdmin.
            m_Impl = (ISSingleSignOnAdmin)existingObject.Interface;
        }

        public static explicit operator SingleSignOnAdmin(CrystalDecisions.Enterprise.Desktop.ServerAdmin existingObject)
        {
            SingleSignOnAdmin val = new SingleSignOnAdmin(existingObject);

            return val;
        }

        internal SingleSignOnAdmin(ISSingleSignOnAdmin impl)
        {
            m_Impl = impl;
        }

        ~SingleSignOnAdmin()
        {
            // Lets an undisposed wrapper still release its COM reference when collected.
            this.Dispose();
        }

        public virtual void Dispose()
        {
            if (m_Impl != null)
            {
                // Clearing m_Impl afterwards makes a second Dispose call do nothing instead of
                // releasing twice.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_Impl);
                m_Impl = null;
            }

            // The reference is already released here, so the finalizer has nothing left to do.
            System.GC.SuppressFinalize(this);
        }

        public int ProviderContextCacheExpiry
        {
            get
            {
                // A null m_Impl means Dispose has run, so every public member checks it first.
                if (m_Impl == null)
                { throw new System.ObjectDisposedException(this.GetType().ToString()); }

                int val = m_Impl.ProviderContextCacheExpiry;

                return val;
            }

            set
            {
                if (m_Impl == null)
                { throw new System.ObjectDisposedException(this.GetType().ToString()); }

                m_Impl.ProviderContextCacheExpiry = value;

            }
        }

        public void Commit()
        {
            if (m_Impl == null)
            { throw new System.ObjectDisposedException(this.GetType().ToString()); }

            m_Impl.Commit();
        }

    }

    [System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x1040)]
	[System.Runtime.InteropServices.GuidAttribute("D3C4C08A-FD43-460A-AA05-1E6CE1BDF4AB")]
    internal interface ISSingleSignOnAdmin
	{
        /// <summary>
        /// The DispId values tie each member to its COM dispatch identifier: 1 for the property's
        /// get and set, 2 for Commit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int ProviderContextCacheExpiry
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Commit();
    }

}
