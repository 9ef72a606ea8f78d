/*
 * Declares the COM interop types for the RTC core library's session refer-status event and session
 * port management. These are a dual interface that reports a refer's session, status, numeric code
 * and text, an IUnknown interface that hands a port manager to a session, two member-less
 * interfaces used as typed references, and the refer-status enum. Every member is an InternalCall
 * routed through runtime COM wrappers, so the order of members inside an interface fixes its
 * vtable slot.
 */
namespace RTCCORELib
{
    /// <summary>
    /// With no InterfaceType attribute the runtime treats this as a dual interface, so its vtable
    /// slots follow those of IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3D8FC2CD-5D76-44AB-BB68-2A80353B34A2")]
    public interface IRTCSessionReferStatusEvent
    {
        /// <summary>
        /// Late-bound callers reach this property through DispId 1, so the getter repeats the same
        /// DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        RTCCORELib.IRTCSession2 Session
        {
            // The session's interface pointer comes back wrapped in a runtime callable wrapper,
            // and casting it to another ComImport interface queries the native object.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// The enum crosses the boundary as its underlying int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        RTCCORELib.RTC_SESSION_REFER_STATUS ReferStatus
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int StatusCode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string StatusText
        {
            // The returned BSTR is copied into a managed string, and the marshaler frees the
            // native buffer.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A072F1D6-0286-4E1F-85F2-17A2948456EC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRTCSessionPortManagement
    {
        /// <summary>
        /// The port manager is passed in only, as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPortManager([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RTCCORELib.IRTCPortManager pPortManager);
    }

    /// <summary>
    /// With no members declared, only the IUnknown slots exist, so this acts as a typed handle.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("17D7CDFC-B007-484C-99D2-86A8A820991D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRTCSession2
    {
    }

    /// <summary>
    /// These values must match the native numbering, because the enum travels as a plain int and
    /// renumbering would misread statuses.
    /// </summary>
    public enum RTC_SESSION_REFER_STATUS
    {
        RTCSRS_REFERRING = 0,
        RTCSRS_ACCEPTED = 1,
        RTCSRS_ERROR = 2,
        RTCSRS_REJECTED = 3,
        RTCSRS_DROPPED = 4,
        RTCSRS_DONE = 5,
    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("DA77C14B-6208-43CA-8DDF-5B60A0A69FAC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRTCPortManager
    {
    }
}
