// Stands in for the CsWin32 generator's (Microsoft.Windows.CsWin32) output, which the package registry here does not serve.
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32
{
    internal class FreeLibrarySafeHandle : SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = 0;

        internal FreeLibrarySafeHandle(nint preexistingHandle, bool ownsHandle = true)
            : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == 0;

        protected override bool ReleaseHandle() => PInvoke.FreeLibrary((HMODULE)this.handle);
    }
}
