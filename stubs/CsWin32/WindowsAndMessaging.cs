// Stands in for the CsWin32 generator's (Microsoft.Windows.CsWin32) output, which the package registry here does not serve.
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.UI.WindowsAndMessaging
{
    internal enum WINDOW_LONG_PTR_INDEX
    {
    }

    internal enum SYSTEM_PARAMETERS_INFO_ACTION : uint
    {
    }

    internal enum SYSTEM_PARAMETERS_INFO_UPDATE_FLAGS : uint
    {
    }

    [UnmanagedFunctionPointer(CallingConvention.Winapi)]
    internal delegate BOOL WNDENUMPROC(HWND param0, LPARAM param1);
}
