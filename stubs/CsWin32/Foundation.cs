// Stands in for the CsWin32 generator's (Microsoft.Windows.CsWin32) output, which the package registry here does not serve.
#pragma warning disable CS0649 // Fields are filled in by native code, never by managed code here.
using System;

namespace Windows.Win32.Foundation
{
    internal readonly partial struct BOOL : IEquatable<BOOL>
    {
        internal readonly int Value;
        internal BOOL(int value) => this.Value = value;
        internal BOOL(bool value) => this.Value = value ? 1 : 0;
        public static implicit operator bool(BOOL value) => value.Value != 0;
        public static implicit operator BOOL(bool value) => new BOOL(value);
        public bool Equals(BOOL other) => this.Value == other.Value;
        public override bool Equals(object obj) => obj is BOOL other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
    }

    internal readonly partial struct HANDLE : IEquatable<HANDLE>
    {
        internal readonly nint Value;
        internal HANDLE(nint value) => this.Value = value;
        public static explicit operator HANDLE(nint value) => new HANDLE(value);
        public bool Equals(HANDLE other) => this.Value == other.Value;
        public override bool Equals(object obj) => obj is HANDLE other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
    }

    internal readonly partial struct HINSTANCE : IEquatable<HINSTANCE>
    {
        internal readonly nint Value;
        internal HINSTANCE(nint value) => this.Value = value;
        public static implicit operator nint(HINSTANCE value) => value.Value;
        public bool Equals(HINSTANCE other) => this.Value == other.Value;
        public override bool Equals(object obj) => obj is HINSTANCE other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
    }

    internal readonly partial struct HMODULE : IEquatable<HMODULE>
    {
        internal readonly nint Value;
        internal HMODULE(nint value) => this.Value = value;
        public static explicit operator HMODULE(nint value) => new HMODULE(value);
        public bool Equals(HMODULE other) => this.Value == other.Value;
        public override bool Equals(object obj) => obj is HMODULE other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
    }

    internal readonly partial struct HWND : IEquatable<HWND>
    {
        internal readonly nint Value;
        internal HWND(nint value) => this.Value = value;
        public bool Equals(HWND other) => this.Value == other.Value;
        public override bool Equals(object obj) => obj is HWND other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
    }

    internal readonly partial struct HRESULT : IEquatable<HRESULT>
    {
        internal readonly int Value;
        internal HRESULT(int value) => this.Value = value;
        public bool Equals(HRESULT other) => this.Value == other.Value;
        public override bool Equals(object obj) => obj is HRESULT other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
    }

    internal readonly partial struct LPARAM : IEquatable<LPARAM>
    {
        internal readonly nint Value;
        internal LPARAM(nint value) => this.Value = value;
        public bool Equals(LPARAM other) => this.Value == other.Value;
        public override bool Equals(object obj) => obj is LPARAM other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
    }

    internal readonly partial struct WPARAM : IEquatable<WPARAM>
    {
        internal readonly nuint Value;
        internal WPARAM(nuint value) => this.Value = value;
        public bool Equals(WPARAM other) => this.Value == other.Value;
        public override bool Equals(object obj) => obj is WPARAM other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
    }

    internal unsafe readonly partial struct PCWSTR : IEquatable<PCWSTR>
    {
        internal readonly char* Value;
        internal PCWSTR(char* value) => this.Value = value;
        public static implicit operator PCWSTR(char* value) => new PCWSTR(value);
        public bool Equals(PCWSTR other) => this.Value == other.Value;
        public override bool Equals(object obj) => obj is PCWSTR other && this.Equals(other);
        public override int GetHashCode() => ((nint)this.Value).GetHashCode();
    }

    internal unsafe readonly partial struct PWSTR : IEquatable<PWSTR>
    {
        internal readonly char* Value;
        internal PWSTR(char* value) => this.Value = value;
        public static implicit operator PWSTR(char* value) => new PWSTR(value);
        public bool Equals(PWSTR other) => this.Value == other.Value;
        public override bool Equals(object obj) => obj is PWSTR other && this.Equals(other);
        public override int GetHashCode() => ((nint)this.Value).GetHashCode();
    }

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
