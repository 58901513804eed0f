// Stands in for the CsWin32 generator's (Microsoft.Windows.CsWin32) output, which the package registry here does not serve.
#pragma warning disable CS0649 // Fields are filled in by native code, never by managed code here.
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Devices.Display
{
    /// <summary>
    /// This enum and DISPLAYCONFIG_TOPOLOGY_ID below have no members here, unlike the CsWin32
    /// output, which names the QDC_ flags and the DISPLAYCONFIG_TOPOLOGY_ values; their values can
    /// only come from casts.
    /// </summary>
    internal enum QUERY_DISPLAY_CONFIG_FLAGS : uint
    {
    }

    internal enum DISPLAYCONFIG_TOPOLOGY_ID
    {
    }

    /// <summary>DISPLAYCONFIG_DEVICE_INFO_HEADER (wingdi.h), 20 bytes.</summary>
    internal partial struct DISPLAYCONFIG_DEVICE_INFO_HEADER
    {
        /// <summary>
        /// This is a plain int here, where CsWin32 types it as the DISPLAYCONFIG_DEVICE_INFO_TYPE
        /// enum; the 4-byte layout is the same.
        /// </summary>
        internal int type;
        internal uint size;
        internal LUID adapterId;
        internal uint id;
    }

    internal partial struct DISPLAYCONFIG_RATIONAL
    {
        internal uint Numerator;
        internal uint Denominator;
    }

    internal partial struct DISPLAYCONFIG_2DREGION
    {
        internal uint cx;
        internal uint cy;
    }

    /// <summary>DISPLAYCONFIG_PATH_INFO (wingdi.h), 72 bytes.</summary>
    internal partial struct DISPLAYCONFIG_PATH_INFO
    {
        internal DISPLAYCONFIG_PATH_SOURCE_INFO sourceInfo;
        internal DISPLAYCONFIG_PATH_TARGET_INFO targetInfo;
        internal uint flags;
    }

    internal partial struct DISPLAYCONFIG_PATH_SOURCE_INFO
    {
        internal LUID adapterId;
        internal uint id;
        internal _Anonymous_e__Union Anonymous;
        internal uint statusFlags;

        [StructLayout(LayoutKind.Explicit)]
        internal partial struct _Anonymous_e__Union
        {
            [FieldOffset(0)]
            internal uint modeInfoIdx;
            /// <summary>cloneGroupId : 16, sourceModeInfoIdx : 16.</summary>
            [FieldOffset(0)]
            internal uint _bitfield;
        }
    }

    internal partial struct DISPLAYCONFIG_PATH_TARGET_INFO
    {
        internal LUID adapterId;
        internal uint id;
        internal _Anonymous_e__Union Anonymous;
        /// <summary>
        /// outputTechnology, rotation, scaling and scanLineOrdering are plain ints in this stub,
        /// where CsWin32 gives them enum types.
        /// </summary>
        internal int outputTechnology;
        internal int rotation;
        internal int scaling;
        internal DISPLAYCONFIG_RATIONAL refreshRate;
        internal int scanLineOrdering;
        internal BOOL targetAvailable;
        internal uint statusFlags;

        [StructLayout(LayoutKind.Explicit)]
        internal partial struct _Anonymous_e__Union
        {
            [FieldOffset(0)]
            internal uint modeInfoIdx;
            /// <summary>desktopModeInfoIdx : 16, targetModeInfoIdx : 16.</summary>
            [FieldOffset(0)]
            internal uint _bitfield;
        }
    }

    /// <summary>DISPLAYCONFIG_MODE_INFO (wingdi.h), 64 bytes.</summary>
    internal partial struct DISPLAYCONFIG_MODE_INFO
    {
        internal int infoType;
        internal uint id;
        internal LUID adapterId;
        internal _Anonymous_e__Union Anonymous;

        [StructLayout(LayoutKind.Explicit)]
        internal partial struct _Anonymous_e__Union
        {
            [FieldOffset(0)]
            internal DISPLAYCONFIG_TARGET_MODE targetMode;
            [FieldOffset(0)]
            internal DISPLAYCONFIG_SOURCE_MODE sourceMode;
            [FieldOffset(0)]
            internal DISPLAYCONFIG_DESKTOP_IMAGE_INFO desktopImageInfo;
        }
    }

    internal partial struct DISPLAYCONFIG_TARGET_MODE
    {
        internal DISPLAYCONFIG_VIDEO_SIGNAL_INFO targetVideoSignalInfo;
    }

    internal partial struct DISPLAYCONFIG_VIDEO_SIGNAL_INFO
    {
        internal ulong pixelRate;
        internal DISPLAYCONFIG_RATIONAL hSyncFreq;
        internal DISPLAYCONFIG_RATIONAL vSyncFreq;
        internal DISPLAYCONFIG_2DREGION activeSize;
        internal DISPLAYCONFIG_2DREGION totalSize;
        internal _Anonymous_e__Union Anonymous;
        internal int scanLineOrdering;

        [StructLayout(LayoutKind.Explicit)]
        internal partial struct _Anonymous_e__Union
        {
            /// <summary>AdditionalSignalInfo: videoStandard : 16, vSyncFreqDivider : 6, reserved : 10.</summary>
            [FieldOffset(0)]
            internal uint AdditionalSignalInfo;
            [FieldOffset(0)]
            internal uint videoStandard;
        }
    }

    internal partial struct DISPLAYCONFIG_SOURCE_MODE
    {
        internal uint width;
        internal uint height;
        internal int pixelFormat;
        internal POINTL position;
    }

    internal partial struct DISPLAYCONFIG_DESKTOP_IMAGE_INFO
    {
        internal POINTL PathSourceSize;
        internal RECTL DesktopImageRegion;
        internal RECTL DesktopImageClip;
    }
}
