// Stands in for the CsWin32 generator's (Microsoft.Windows.CsWin32) output, which the package registry here does not serve.

namespace Windows.Win32.System.Registry
{
    internal readonly partial struct HKEY
    {
        internal readonly nint Value;
        internal HKEY(nint value) => this.Value = value;
        public static implicit operator nint(HKEY value) => value.Value;
        public static explicit operator HKEY(nint value) => new HKEY(value);
    }

    internal enum REG_NOTIFY_FILTER : uint
    {
    }

    internal enum REG_SAM_FLAGS : uint
    {
    }

    internal enum REG_VALUE_TYPE : uint
    {
    }
}
