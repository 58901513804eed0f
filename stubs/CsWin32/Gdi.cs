// Stands in for the CsWin32 generator's (Microsoft.Windows.CsWin32) output, which the package registry here does not serve.
#pragma warning disable CS0649 // Fields are filled in by native code, never by managed code here.
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Gdi
{
    internal readonly partial struct HDC
    {
        internal readonly nint Value;
    }

    internal readonly partial struct HMONITOR
    {
        internal readonly nint Value;
    }

    /// <summary>
    /// This is empty in the stub, where CsWin32 defines ENUM_CURRENT_SETTINGS and
    /// ENUM_REGISTRY_SETTINGS; values come only from casts.
    /// </summary>
    internal enum ENUM_DISPLAY_SETTINGS_MODE : uint
    {
    }

    /// <summary>
    /// This is empty as well, where CsWin32 names MONITOR_DEFAULTTONULL, MONITOR_DEFAULTTOPRIMARY
    /// and MONITOR_DEFAULTTONEAREST.
    /// </summary>
    internal enum MONITOR_FROM_FLAGS : uint
    {
    }

    internal partial struct MONITORINFO
    {
        internal uint cbSize;
        internal RECT rcMonitor;
        internal RECT rcWork;
        internal uint dwFlags;
    }

    /// <summary>DEVMODEW (wingdi.h), 220 bytes.</summary>
    internal unsafe partial struct DEVMODEW
    {
        internal fixed char dmDeviceName[32];
        internal ushort dmSpecVersion;
        internal ushort dmDriverVersion;
        internal ushort dmSize;
        internal ushort dmDriverExtra;
        internal uint dmFields;
        internal _Anonymous1_e__Union Anonymous1;
        internal short dmColor;
        internal short dmDuplex;
        internal short dmYResolution;
        internal short dmTTOption;
        internal short dmCollate;
        internal fixed char dmFormName[32];
        internal ushort dmLogPixels;
        internal uint dmBitsPerPel;
        internal uint dmPelsWidth;
        internal uint dmPelsHeight;
        internal _Anonymous2_e__Union Anonymous2;
        internal uint dmDisplayFrequency;
        internal uint dmICMMethod;
        internal uint dmICMIntent;
        internal uint dmMediaType;
        internal uint dmDitherType;
        internal uint dmReserved1;
        internal uint dmReserved2;
        internal uint dmPanningWidth;
        internal uint dmPanningHeight;

        [StructLayout(LayoutKind.Explicit)]
        internal partial struct _Anonymous1_e__Union
        {
            [FieldOffset(0)]
            internal _Anonymous1_e__Struct Anonymous1;
            [FieldOffset(0)]
            internal _Anonymous2_e__Struct Anonymous2;

            internal partial struct _Anonymous1_e__Struct
            {
                internal short dmOrientation;
                internal short dmPaperSize;
                internal short dmPaperLength;
                internal short dmPaperWidth;
                internal short dmScale;
                internal short dmCopies;
                internal short dmDefaultSource;
                internal short dmPrintQuality;
            }

            internal partial struct _Anonymous2_e__Struct
            {
                internal POINTL dmPosition;
                internal uint dmDisplayOrientation;
                internal uint dmDisplayFixedOutput;
            }
        }

        [StructLayout(LayoutKind.Explicit)]
        internal partial struct _Anonymous2_e__Union
        {
            [FieldOffset(0)]
            internal uint dmDisplayFlags;
            [FieldOffset(0)]
            internal uint dmNup;
        }
    }

    [UnmanagedFunctionPointer(CallingConvention.Winapi)]
    internal unsafe delegate BOOL MONITORENUMPROC(HMONITOR param0, HDC param1, RECT* param2, LPARAM param3);
}
