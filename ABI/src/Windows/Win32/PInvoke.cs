/*
 * Declares Windows API entry points for registry access and change notification, handle and module
 * release, package identity, executable lookup, display and monitor queries, cursor and key state,
 * synthetic input, window messages and DWM window attributes. Each import takes raw pointers and
 * handles. Many sit beside an overload that pins managed strings, spans and ref or out arguments
 * with fixed and forwards the raw pointers to the import. The registry overloads also take a
 * reference on the SafeHandle for the length of the call and drop it in a finally block. No state
 * is shared; call order matters only where Windows requires it, as with sizing buffers before
 * QueryDisplayConfig.
 */
#pragma warning disable CS1591

using Microsoft.Win32.SafeHandles;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;
using Windows.Win32;
using Windows.Win32.Devices.Display;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dwm;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.System.Registry;
using Windows.Win32.UI.Input.KeyboardAndMouse;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class PInvoke
    {
        /// <summary>
        /// Length in characters of the fixed device-name arrays in GDI display structures such as
        /// DEVMODEW, terminator included, so a stored name holds at most 31 visible characters.
        /// </summary>
        internal const uint CCHDEVICENAME = 32u;
        /// <summary>
        /// Classic path limit in characters, terminator included; FindExecutable writes into a
        /// caller buffer it assumes is at least this long.
        /// </summary>
        internal const uint MAX_PATH = 260u;
        /// <summary>
        /// Error values FindExecutable can return in place of an instance handle; any result of 32
        /// or less means failure, and these name the usual reasons.
        /// </summary>
        internal const uint SE_ERR_ACCESSDENIED = 5u;
        internal const uint SE_ERR_FNF = 2u;
        internal const uint SE_ERR_NOASSOC = 31u;
        internal const uint SE_ERR_OOM = 8u;
        internal const uint SE_ERR_PNF = 3u;
        /// <summary>
        /// Window message asking a window to close; it carries no data in wParam or lParam.
        /// </summary>
        internal const uint WM_CLOSE = 16u;

        /// <summary>
        /// Registry functions return their error code directly instead of setting the last error,
        /// so these imports have no SetLastError. Every import here is loaded from System32 only,
        /// never from the application directory.
        /// </summary>
        [DllImport("ADVAPI32.dll", EntryPoint = "RegCloseKey", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern WIN32_ERROR RegCloseKey(HKEY hKey);

        [DllImport("ADVAPI32.dll", EntryPoint = "RegDeleteValueW", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern WIN32_ERROR RegDeleteValue(HKEY hKey, PCWSTR lpValueName);

        /// <summary>
        /// Wrapper pattern shared by all registry overloads: pin the name, take a reference on the
        /// SafeHandle, call the import with the raw HKEY, then release the reference in finally
        /// whatever the native call returns or throws.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe WIN32_ERROR RegDeleteValue(SafeHandle hKey, string lpValueName)
        {
            // Stays false unless DangerousAddRef succeeds, so the finally block releases only a
            // reference that was really taken; a null hKey throws before that and leaves nothing
            // to release.
            bool hKeyAddRef = false;
            try
            {
                // A null string pins as a null pointer, which the registry reads as the key's
                // unnamed default value.
                fixed (char* lpValueNameLocal = lpValueName)
                {
                    HKEY hKeyLocal;
                    if (hKey is object)
                    {
                        // The added reference keeps another thread or a finalizer from closing the
                        // handle while native code uses its raw value; if the handle is already
                        // closed this throws ObjectDisposedException instead.
                        hKey.DangerousAddRef(ref hKeyAddRef);
                        hKeyLocal = (HKEY)hKey.DangerousGetHandle();
                    }
                    else
                        throw new global::System.ArgumentNullException(nameof(hKey));
                    return RegDeleteValue(hKeyLocal, (PCWSTR)lpValueNameLocal);
                }
            }
            finally
            {
                if (hKeyAddRef)
                    hKey.DangerousRelease();
            }
        }

        [DllImport("ADVAPI32.dll", EntryPoint = "RegEnumKeyExW", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern unsafe WIN32_ERROR RegEnumKeyEx(HKEY hKey, uint dwIndex, PWSTR lpName, uint* lpcchName, uint* lpReserved, PWSTR lpClass, uint* lpcchClass, FILETIME* lpftLastWriteTime);

        /// <summary>
        /// lpcchName is in and out: set it to lpName.Length before the call, and on success it
        /// holds the characters written without the terminator. Example: a 256-character buffer and
        /// subkey "Fonts" return success with lpcchName set to 5. Callers enumerate dwIndex from 0
        /// upward until ERROR_NO_MORE_ITEMS; a buffer that is too short gives ERROR_MORE_DATA.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe WIN32_ERROR RegEnumKeyEx(SafeHandle hKey, uint dwIndex, Span<char> lpName, ref uint lpcchName, Span<char> lpClass, uint* lpcchClass, FILETIME* lpftLastWriteTime)
        {
            bool hKeyAddRef = false;
            try
            {
                // An empty lpClass span pins as a null pointer, which together with a null
                // lpcchClass skips the class string.
                fixed (char* lpClassLocal = lpClass)
                fixed (uint* lpcchNameLocal = &lpcchName)
                fixed (char* lpNameLocal = lpName)
                {
                    HKEY hKeyLocal;
                    if (hKey is object)
                    {
                        hKey.DangerousAddRef(ref hKeyAddRef);
                        hKeyLocal = (HKEY)hKey.DangerousGetHandle();
                    }
                    else
                        throw new global::System.ArgumentNullException(nameof(hKey));
                    return RegEnumKeyEx(
                        hKeyLocal,
                        dwIndex,
                        (PWSTR)lpNameLocal,
                        lpcchNameLocal,
                        default,
                        (PWSTR)lpClassLocal,
                        lpcchClass,
                        lpftLastWriteTime);
                }
            }
            finally
            {
                if (hKeyAddRef)
                    hKey.DangerousRelease();
            }
        }

        [DllImport("ADVAPI32.dll", EntryPoint = "RegEnumValueW", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern unsafe WIN32_ERROR RegEnumValue(HKEY hKey, uint dwIndex, PWSTR lpValueName, uint* lpcchValueName, uint* lpReserved, uint* lpType, byte* lpData, uint* lpcbData);

        /// <summary>
        /// Name length is in characters and data length in bytes. Passing null lpData with a
        /// non-null lpcbData asks only for the data size. As with RegEnumKeyEx, lpcchValueName must
        /// start no larger than lpValueName.Length.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe WIN32_ERROR RegEnumValue(SafeHandle hKey, uint dwIndex, Span<char> lpValueName, ref uint lpcchValueName, uint* lpType, byte* lpData, uint* lpcbData)
        {
            bool hKeyAddRef = false;
            try
            {
                fixed (uint* lpcchValueNameLocal = &lpcchValueName)
                fixed (char* lpValueNameLocal = lpValueName)
                {
                    HKEY hKeyLocal;
                    if (hKey is object)
                    {
                        hKey.DangerousAddRef(ref hKeyAddRef);
                        hKeyLocal = (HKEY)hKey.DangerousGetHandle();
                    }
                    else
                        throw new global::System.ArgumentNullException(nameof(hKey));
                    return RegEnumValue(
                        hKeyLocal,
                        dwIndex,
                        (PWSTR)lpValueNameLocal,
                        lpcchValueNameLocal,
                        default,
                        lpType,
                        lpData,
                        lpcbData);
                }
            }
            finally
            {
                if (hKeyAddRef)
                    hKey.DangerousRelease();
            }
        }

        [DllImport("ADVAPI32.dll", EntryPoint = "RegNotifyChangeKeyValue", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern WIN32_ERROR RegNotifyChangeKeyValue(HKEY hKey, BOOL bWatchSubtree, REG_NOTIFY_FILTER dwNotifyFilter, HANDLE hEvent, BOOL fAsynchronous);

        /// <summary>
        /// Without an event (null hEvent, zero handle) and with fAsynchronous false, the call
        /// blocks until the key changes. A notification fires only once, so watching again needs
        /// another call.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        internal static WIN32_ERROR RegNotifyChangeKeyValue(SafeHandle hKey, BOOL bWatchSubtree, REG_NOTIFY_FILTER dwNotifyFilter, SafeHandle hEvent, BOOL fAsynchronous)
        {
            bool hKeyAddRef = false;
            // Tracked separately from hKeyAddRef because the event is optional and each reference
            // must be released only if it was taken.
            bool hEventAddRef = false;
            try
            {
                HKEY hKeyLocal;
                if (hKey is object)
                {
                    hKey.DangerousAddRef(ref hKeyAddRef);
                    hKeyLocal = (HKEY)hKey.DangerousGetHandle();
                }
                else
                    throw new global::System.ArgumentNullException(nameof(hKey));
                HANDLE hEventLocal;
                if (hEvent is object)
                {
                    hEvent.DangerousAddRef(ref hEventAddRef);
                    hEventLocal = (HANDLE)hEvent.DangerousGetHandle();
                }
                else
                    hEventLocal = (HANDLE)global::System.IntPtr.Zero;
                return RegNotifyChangeKeyValue(
                    hKeyLocal,
                    bWatchSubtree,
                    dwNotifyFilter,
                    hEventLocal,
                    fAsynchronous);
            }
            finally
            {
                // Each release is guarded by its own flag, so a failure while adding the event
                // reference still releases the key reference already held.
                if (hKeyAddRef)
                    hKey.DangerousRelease();
                if (hEventAddRef)
                    hEvent.DangerousRelease();
            }
        }

        [DllImport("ADVAPI32.dll", EntryPoint = "RegOpenKeyExW", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern unsafe WIN32_ERROR RegOpenKeyEx(HKEY hKey, PCWSTR lpSubKey, uint ulOptions, REG_SAM_FLAGS samDesired, HKEY* phkResult);

        /// <summary>
        /// ulOptions is normally 0. The handle returned through phkResult is created as owning, so
        /// disposing it closes the key.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe WIN32_ERROR RegOpenKeyEx(SafeHandle hKey, string lpSubKey, uint ulOptions, REG_SAM_FLAGS samDesired, out SafeRegistryHandle phkResult)
        {
            bool hKeyAddRef = false;
            try
            {
                fixed (char* lpSubKeyLocal = lpSubKey)
                {
                    HKEY hKeyLocal;
                    if (hKey is object)
                    {
                        hKey.DangerousAddRef(ref hKeyAddRef);
                        hKeyLocal = (HKEY)hKey.DangerousGetHandle();
                    }
                    else
                        throw new global::System.ArgumentNullException(nameof(hKey));
                    HKEY resultKey;
                    // The status is returned as is; callers compare it with ERROR_SUCCESS before
                    // trusting phkResult.
                    WIN32_ERROR result = RegOpenKeyEx(
                        hKeyLocal,
                        (PCWSTR)lpSubKeyLocal,
                        ulOptions,
                        samDesired,
                        &resultKey);
                    phkResult = new SafeRegistryHandle((nint)resultKey, true);
                    return result;
                }
            }
            finally
            {
                if (hKeyAddRef)
                    hKey.DangerousRelease();
            }
        }

        [DllImport("ADVAPI32.dll", EntryPoint = "RegQueryValueExW", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern unsafe WIN32_ERROR RegQueryValueEx(HKEY hKey, PCWSTR lpValueName, uint* lpReserved, REG_VALUE_TYPE* lpType, byte* lpData, uint* lpcbData);

        /// <summary>
        /// Typical use is two calls: first with null lpData to learn the size in *lpcbData, then
        /// with a buffer that large. Example: a REG_SZ value "ab" reports 6 bytes, two UTF-16
        /// characters plus the terminator.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe WIN32_ERROR RegQueryValueEx(SafeHandle hKey, string lpValueName, REG_VALUE_TYPE* lpType, byte* lpData, uint* lpcbData)
        {
            bool hKeyAddRef = false;
            try
            {
                fixed (char* lpValueNameLocal = lpValueName)
                {
                    HKEY hKeyLocal;
                    if (hKey is object)
                    {
                        hKey.DangerousAddRef(ref hKeyAddRef);
                        hKeyLocal = (HKEY)hKey.DangerousGetHandle();
                    }
                    else
                        throw new global::System.ArgumentNullException(nameof(hKey));
                    return RegQueryValueEx(
                        hKeyLocal,
                        (PCWSTR)lpValueNameLocal,
                        default,
                        lpType,
                        lpData,
                        lpcbData);
                }
            }
            finally
            {
                if (hKeyAddRef)
                    hKey.DangerousRelease();
            }
        }

        [DllImport("ADVAPI32.dll", EntryPoint = "RegSetValueExW", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern unsafe WIN32_ERROR RegSetValueEx(HKEY hKey, PCWSTR lpValueName, uint Reserved, REG_VALUE_TYPE dwType, byte* lpData, uint cbData);

        /// <summary>
        /// cbData comes from lpData.Length in bytes, so string values must include their
        /// terminator. Example: "ab" as REG_SZ is passed as 6 bytes; passing 4 stores it without a
        /// terminator.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe WIN32_ERROR RegSetValueEx(SafeHandle hKey, string lpValueName, REG_VALUE_TYPE dwType, ReadOnlySpan<byte> lpData)
        {
            bool hKeyAddRef = false;
            try
            {
                fixed (byte* lpDataLocal = lpData)
                fixed (char* lpValueNameLocal = lpValueName)
                {
                    HKEY hKeyLocal;
                    if (hKey is object)
                    {
                        hKey.DangerousAddRef(ref hKeyAddRef);
                        hKeyLocal = (HKEY)hKey.DangerousGetHandle();
                    }
                    else
                        throw new global::System.ArgumentNullException(nameof(hKey));
                    return RegSetValueEx(
                        hKeyLocal,
                        (PCWSTR)lpValueNameLocal,
                        0u,
                        dwType,
                        lpDataLocal,
                        (uint)lpData.Length);
                }
            }
            finally
            {
                if (hKeyAddRef)
                    hKey.DangerousRelease();
            }
        }

        /// <summary>
        /// SetLastError is set so that after a FALSE result Marshal.GetLastWin32Error reports why
        /// the close failed.
        /// </summary>
        [DllImport("KERNEL32.dll", EntryPoint = "CloseHandle", ExactSpelling = true, SetLastError = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern BOOL CloseHandle(HANDLE hObject);

        /// <summary>
        /// Drops one reference on the loaded module; the module is unloaded only when its count
        /// reaches zero.
        /// </summary>
        [DllImport("KERNEL32.dll", EntryPoint = "FreeLibrary", ExactSpelling = true, SetLastError = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.1.2600")]
        internal static extern BOOL FreeLibrary(HMODULE hLibModule);

        [DllImport("KERNEL32.dll", EntryPoint = "GetCurrentPackageFullName", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows8.0")]
        internal static extern unsafe WIN32_ERROR GetCurrentPackageFullName(uint* packageFullNameLength, PWSTR packageFullName);

        /// <summary>
        /// packageFullNameLength is in and out, in characters including the terminator. A process
        /// without package identity gets APPMODEL_ERROR_NO_PACKAGE. A buffer that is too short gets
        /// ERROR_INSUFFICIENT_BUFFER with the needed length written back, so a first call with
        /// length 0 and an empty span (null pointer) sizes the buffer.
        /// </summary>
        [SupportedOSPlatform("windows8.0")]
        internal static unsafe WIN32_ERROR GetCurrentPackageFullName(ref uint packageFullNameLength, Span<char> packageFullName)
        {
            fixed (char* packageFullNameLocal = packageFullName)
            fixed (uint* packageFullNameLengthLocal = &packageFullNameLength)
                return GetCurrentPackageFullName(packageFullNameLengthLocal, (PWSTR)packageFullNameLocal);
        }

        [DllImport("SHELL32.dll", EntryPoint = "FindExecutableW", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.1.2600")]
        internal static extern HINSTANCE FindExecutable(PCWSTR lpFile, PCWSTR lpDirectory, PWSTR lpResult);

        /// <summary>
        /// lpResult should hold at least MAX_PATH characters; lpDirectory may be null. A returned
        /// value above 32 means success, and 32 or less is one of the SE_ERR codes.
        /// </summary>
        [SupportedOSPlatform("windows5.1.2600")]
        internal static unsafe FreeLibrarySafeHandle FindExecutable(string lpFile, string lpDirectory, Span<char> lpResult)
        {
            fixed (char* lpResultLocal = lpResult)
            fixed (char* lpDirectoryLocal = lpDirectory)
            fixed (char* lpFileLocal = lpFile)
                return new FreeLibrarySafeHandle((nint)FindExecutable((PCWSTR)lpFileLocal, (PCWSTR)lpDirectoryLocal, (PWSTR)lpResultLocal), true);
        }

        [DllImport("USER32.dll", EntryPoint = "DisplayConfigGetDeviceInfo", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.0.6000")]
        internal static extern unsafe int DisplayConfigGetDeviceInfo(DISPLAYCONFIG_DEVICE_INFO_HEADER* requestPacket);

        /// <summary>
        /// requestPacket must be the header at the start of a full request structure whose type and
        /// size fields match that structure, because the native call writes the whole packet beyond
        /// the header. It returns a Win32 error code, 0 for success.
        /// </summary>
        [SupportedOSPlatform("windows6.0.6000")]
        internal static unsafe int DisplayConfigGetDeviceInfo(ref DISPLAYCONFIG_DEVICE_INFO_HEADER requestPacket)
        {
            fixed (DISPLAYCONFIG_DEVICE_INFO_HEADER* requestPacketLocal = &requestPacket)
                return DisplayConfigGetDeviceInfo(requestPacketLocal);
        }

        /// <summary>
        /// The callback runs synchronously during the call, once per monitor, with dwData passed
        /// back each time, so the delegate only has to live until the call returns. A null hdc and
        /// null clip rectangle enumerate every monitor, and a callback returning FALSE stops early.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "EnumDisplayMonitors", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern unsafe BOOL EnumDisplayMonitors(HDC hdc, RECT* lprcClip, [MarshalAs(UnmanagedType.FunctionPtr)] MONITORENUMPROC lpfnEnum, LPARAM dwData);

        [DllImport("USER32.dll", EntryPoint = "EnumDisplaySettingsW", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern unsafe BOOL EnumDisplaySettings(PCWSTR lpszDeviceName, ENUM_DISPLAY_SETTINGS_MODE iModeNum, DEVMODEW* lpDevMode);

        /// <summary>
        /// dmSize in lpDevMode must be set to the structure size before the call. A null device
        /// name means the current display device, and ENUM_CURRENT_SETTINGS reads the active mode
        /// instead of a numbered one.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe BOOL EnumDisplaySettings(string lpszDeviceName, ENUM_DISPLAY_SETTINGS_MODE iModeNum, ref DEVMODEW lpDevMode)
        {
            fixed (DEVMODEW* lpDevModeLocal = &lpDevMode)
            fixed (char* lpszDeviceNameLocal = lpszDeviceName)
                return EnumDisplaySettings((PCWSTR)lpszDeviceNameLocal, iModeNum, lpDevModeLocal);
        }

        /// <summary>
        /// Visits the top-level windows owned by one thread; the callback returns FALSE to stop,
        /// and the call then returns FALSE too.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "EnumThreadWindows", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern BOOL EnumThreadWindows(uint dwThreadId, [MarshalAs(UnmanagedType.FunctionPtr)] WNDENUMPROC lpfn, LPARAM lParam);

        /// <summary>
        /// The high bit reports whether the key is down now, so a negative result means pressed.
        /// Example: 0x8000 reads as -32768, pressed.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "GetAsyncKeyState", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern short GetAsyncKeyState(int vKey);

        [DllImport("USER32.dll", EntryPoint = "GetCursorPos", ExactSpelling = true, SetLastError = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern unsafe BOOL GetCursorPos(Point* lpPoint);

        /// <summary>
        /// System.Drawing.Point is two 32-bit integers, the same layout as the native POINT, so it
        /// is filled in place with the cursor's screen coordinates.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe BOOL GetCursorPos(out Point lpPoint)
        {
            fixed (Point* lpPointLocal = &lpPoint)
                return GetCursorPos(lpPointLocal);
        }

        [DllImport("USER32.dll", EntryPoint = "GetDesktopWindow", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern HWND GetDesktopWindow();

        [DllImport("USER32.dll", EntryPoint = "GetDisplayConfigBufferSizes", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.0.6000")]
        internal static extern unsafe WIN32_ERROR GetDisplayConfigBufferSizes(QUERY_DISPLAY_CONFIG_FLAGS flags, uint* numPathArrayElements, uint* numModeInfoArrayElements);

        /// <summary>
        /// First step of display-config queries: it gives the array lengths to allocate before
        /// calling QueryDisplayConfig with the same flags.
        /// </summary>
        [SupportedOSPlatform("windows6.0.6000")]
        internal static unsafe WIN32_ERROR GetDisplayConfigBufferSizes(QUERY_DISPLAY_CONFIG_FLAGS flags, out uint numPathArrayElements, out uint numModeInfoArrayElements)
        {
            fixed (uint* numPathArrayElementsLocal = &numPathArrayElements)
            fixed (uint* numModeInfoArrayElementsLocal = &numModeInfoArrayElements)
                return GetDisplayConfigBufferSizes(flags, numPathArrayElementsLocal, numModeInfoArrayElementsLocal);
        }

        [DllImport("USER32.dll", EntryPoint = "GetMonitorInfoW", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern unsafe BOOL GetMonitorInfo(HMONITOR hMonitor, MONITORINFO* lpmi);

        /// <summary>
        /// cbSize in lpmi must be set to the structure size before the call. The result gives the
        /// monitor rectangle and work area in virtual-screen coordinates.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe BOOL GetMonitorInfo(HMONITOR hMonitor, ref MONITORINFO lpmi)
        {
            fixed (MONITORINFO* lpmiLocal = &lpmi)
                return GetMonitorInfo(hMonitor, lpmiLocal);
        }

        /// <summary>
        /// user32 exports GetWindowLongPtrW only on 64-bit Windows, so 32-bit callers need the
        /// GetWindowLong form. A result of zero may be the stored value or a failure, which only
        /// the last error tells apart.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "GetWindowLongW", ExactSpelling = true, SetLastError = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern int GetWindowLong(HWND hWnd, WINDOW_LONG_PTR_INDEX nIndex);

        [DllImport("USER32.dll", EntryPoint = "GetWindowLongPtrW", ExactSpelling = true, SetLastError = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern nint GetWindowLongPtr(HWND hWnd, WINDOW_LONG_PTR_INDEX nIndex);

        /// <summary>
        /// pt is in screen coordinates; dwFlags chooses what comes back when no monitor contains
        /// it: null, the primary monitor or the nearest one.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "MonitorFromPoint", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern HMONITOR MonitorFromPoint(Point pt, MONITOR_FROM_FLAGS dwFlags);

        [DllImport("USER32.dll", EntryPoint = "MonitorFromWindow", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern HMONITOR MonitorFromWindow(HWND hwnd, MONITOR_FROM_FLAGS dwFlags);

        [DllImport("USER32.dll", EntryPoint = "QueryDisplayConfig", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.1")]
        internal static extern unsafe WIN32_ERROR QueryDisplayConfig(QUERY_DISPLAY_CONFIG_FLAGS flags, uint* numPathArrayElements, DISPLAYCONFIG_PATH_INFO* pathArray, uint* numModeInfoArrayElements, DISPLAYCONFIG_MODE_INFO* modeInfoArray, DISPLAYCONFIG_TOPOLOGY_ID* currentTopologyId);

        /// <summary>
        /// The counts go in as the allocated array lengths and come back as the elements actually
        /// filled. If the display setup changes after GetDisplayConfigBufferSizes, the call fails
        /// with ERROR_INSUFFICIENT_BUFFER and both steps must be repeated. currentTopologyId must
        /// be null unless the flags ask for the current database topology.
        /// </summary>
        [SupportedOSPlatform("windows6.1")]
        internal static unsafe WIN32_ERROR QueryDisplayConfig(QUERY_DISPLAY_CONFIG_FLAGS flags, ref uint numPathArrayElements, DISPLAYCONFIG_PATH_INFO* pathArray, ref uint numModeInfoArrayElements, DISPLAYCONFIG_MODE_INFO* modeInfoArray, DISPLAYCONFIG_TOPOLOGY_ID* currentTopologyId)
        {
            fixed (uint* numModeInfoArrayElementsLocal = &numModeInfoArrayElements)
            fixed (uint* numPathArrayElementsLocal = &numPathArrayElements)
                return QueryDisplayConfig(flags, numPathArrayElementsLocal, pathArray, numModeInfoArrayElementsLocal, modeInfoArray, currentTopologyId);
        }

        [DllImport("USER32.dll", EntryPoint = "SendInput", ExactSpelling = true, SetLastError = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern unsafe uint SendInput(uint cInputs, INPUT* pInputs, int cbSize);

        /// <summary>
        /// The count comes from the span length, and an empty span pins as a null pointer with
        /// count 0. cbSize must be the size of INPUT. The result is the number of events inserted;
        /// fewer than requested means input was blocked, which the last error explains.
        /// </summary>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe uint SendInput(ReadOnlySpan<INPUT> pInputs, int cbSize)
        {
            fixed (INPUT* pInputsLocal = &pInputs.GetPinnableReference())
                return SendInput((uint)pInputs.Length, pInputsLocal, cbSize);
        }

        /// <summary>
        /// Returns at once for a window on another thread; for a window on the calling thread it
        /// waits until the window procedure has handled the message.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "SendNotifyMessageW", ExactSpelling = true, SetLastError = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern BOOL SendNotifyMessage(HWND hWnd, uint Msg, WPARAM wParam, LPARAM lParam);

        /// <summary>
        /// What pvParam points to, and whether it is read or written, depends on uiAction; fWinIni
        /// decides whether the change is saved to the user profile and broadcast.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "SystemParametersInfoW", ExactSpelling = true, SetLastError = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern unsafe BOOL SystemParametersInfo(SYSTEM_PARAMETERS_INFO_ACTION uiAction, uint uiParam, void* pvParam, SYSTEM_PARAMETERS_INFO_UPDATE_FLAGS fWinIni);

        /// <summary>
        /// Raw import with no platform annotation; the wrapper below carries the OS-version
        /// requirement for callers.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern unsafe HRESULT DwmSetWindowAttributeNative(HWND hwnd, [MarshalAs(UnmanagedType.U4)] DWMWINDOWATTRIBUTE dwAttribute, void* pvAttribute, uint cbAttribute);

        /// <summary>
        /// Sets the value of Desktop Window Manager (DWM) non-client rendering attributes for a window.
        /// </summary>
        /// <param name="hwnd">The window  handle.</param>
        /// <param name="dwAttribute">A flag describing which value to set, specified as a value of the DWMWINDOWATTRIBUTE enumeration.</param>
        /// <param name="pvAttribute">
        /// An object that contains the attribute value to set. The type of the value depends on the value of the <c>dwAttribute</c> parameter.
        /// </param>
        /// <param name="cbAttribute">The size, in bytes, of the attribute value being set via the <c>pvAttribute</c> parameter.</param>
        /// <returns>A <c>HRESULT</c> status code.</returns>
        [SupportedOSPlatform("windows6.0.6000")]
        internal static unsafe HRESULT DwmSetWindowAttribute(HWND hwnd, [MarshalAs(UnmanagedType.U4)] DWMWINDOWATTRIBUTE dwAttribute, void* pvAttribute, uint cbAttribute)
        {
            // Forwards every argument unchanged. pvAttribute must point to a value of the type the
            // attribute expects, with cbAttribute equal to that value's size, for example 4 for a
            // BOOL. A negative HRESULT means failure.
            return DwmSetWindowAttributeNative(hwnd, dwAttribute, pvAttribute, cbAttribute);
        }
    }
}
