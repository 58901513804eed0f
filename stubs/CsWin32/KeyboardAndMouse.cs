// Stands in for the CsWin32 generator's (Microsoft.Windows.CsWin32) output, which the package registry here does not serve.
#pragma warning disable CS0649 // Fields are filled in by native code, never by managed code here.
using System.Runtime.InteropServices;

namespace Windows.Win32.UI.Input.KeyboardAndMouse
{
    /// <summary>INPUT (winuser.h): 40 bytes on 64-bit, 28 on 32-bit.</summary>
    internal partial struct INPUT
    {
        /// <summary>
        /// This is a plain uint here, where CsWin32 uses the INPUT_TYPE enum; the size and offset
        /// are the same.
        /// </summary>
        internal uint type;
        internal _Anonymous_e__Union Anonymous;

        [StructLayout(LayoutKind.Explicit)]
        internal partial struct _Anonymous_e__Union
        {
            [FieldOffset(0)]
            internal MOUSEINPUT mi;
            [FieldOffset(0)]
            internal KEYBDINPUT ki;
            [FieldOffset(0)]
            internal HARDWAREINPUT hi;
        }
    }

    internal partial struct MOUSEINPUT
    {
        internal int dx;
        internal int dy;
        internal uint mouseData;
        internal uint dwFlags;
        internal uint time;
        internal nuint dwExtraInfo;
    }

    internal partial struct KEYBDINPUT
    {
        internal ushort wVk;
        internal ushort wScan;
        internal uint dwFlags;
        internal uint time;
        internal nuint dwExtraInfo;
    }

    internal partial struct HARDWAREINPUT
    {
        internal uint uMsg;
        internal ushort wParamL;
        internal ushort wParamH;
    }
}
