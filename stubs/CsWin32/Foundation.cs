// Stands in for the CsWin32 generator's (Microsoft.Windows.CsWin32) output, which the package registry here does not serve.
#pragma warning disable CS0649 // Fields are filled in by native code, never by managed code here.

namespace Windows.Win32.Foundation
{
    internal readonly partial struct BOOL
    {
        internal readonly int Value;
        internal BOOL(bool value) => this.Value = value ? 1 : 0;
        public static implicit operator bool(BOOL value) => value.Value != 0;
    }

    internal readonly partial struct HANDLE
    {
        internal readonly nint Value;
        internal HANDLE(nint value) => this.Value = value;
        public static explicit operator HANDLE(nint value) => new HANDLE(value);
    }

    internal readonly partial struct HINSTANCE
    {
        internal readonly nint Value;
        public static implicit operator nint(HINSTANCE value) => value.Value;
    }

    internal readonly partial struct HMODULE
    {
        internal readonly nint Value;
        internal HMODULE(nint value) => this.Value = value;
        public static explicit operator HMODULE(nint value) => new HMODULE(value);
    }

    internal readonly partial struct HWND
    {
        internal readonly nint Value;
    }

    internal readonly partial struct HRESULT
    {
        /// <summary>
        /// Only the raw value is carried here; CsWin32's HRESULT also offers Succeeded, Failed and
        /// ThrowOnFailure.
        /// </summary>
        internal readonly int Value;
    }

    internal readonly partial struct LPARAM
    {
        internal readonly nint Value;
    }

    internal readonly partial struct WPARAM
    {
        internal readonly nuint Value;
    }

    internal unsafe readonly partial struct PCWSTR
    {
        internal readonly char* Value;
        internal PCWSTR(char* value) => this.Value = value;
        public static implicit operator PCWSTR(char* value) => new PCWSTR(value);
    }

    internal unsafe readonly partial struct PWSTR
    {
        internal readonly char* Value;
        internal PWSTR(char* value) => this.Value = value;
        public static implicit operator PWSTR(char* value) => new PWSTR(value);
    }

    /// <summary>
    /// No error codes are named here, unlike the CsWin32 enum, which lists them, ERROR_SUCCESS
    /// among them; values come only from casts.
    /// </summary>
    internal enum WIN32_ERROR : uint
    {
    }

    internal partial struct RECT
    {
        internal int left;
        internal int top;
        internal int right;
        internal int bottom;
    }

    internal partial struct RECTL
    {
        internal int left;
        internal int top;
        internal int right;
        internal int bottom;
    }

    internal partial struct POINTL
    {
        internal int x;
        internal int y;
    }

    internal partial struct LUID
    {
        internal uint LowPart;
        internal int HighPart;
    }
}
