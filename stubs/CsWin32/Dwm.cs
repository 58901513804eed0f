// Stands in for the CsWin32 generator's (Microsoft.Windows.CsWin32) output, which the package registry here does not serve.
namespace Windows.Win32.Graphics.Dwm
{
    internal enum DWMWINDOWATTRIBUTE
    {
    }
}
