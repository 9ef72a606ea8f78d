// Stand-in for the RTC Client API's COM server (Windows-only): serves native COM objects made in C#.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RTCCORELib;

public static class RtcHost
{
    delegate int QueryInterface(IntPtr self, ref Guid iid, out IntPtr obj);
    delegate int Count(IntPtr self);
    // A setter's argument, or where a getter writes its value.
    delegate int Slot(IntPtr self, IntPtr value);

    static readonly List<Delegate> Alive = new List<Delegate>();
    public static readonly Dictionary<IntPtr, IntPtr> PortManagers = new Dictionary<IntPtr, IntPtr>();

    static IntPtr Make(params Delegate[] slots)
    {
        Count one = s => 1;
        // QueryInterface hands back the object itself for any IID, and AddRef and Release always
        // return 1, unlike real COM objects, which reject unsupported IIDs and count references.
        var all = new List<Delegate> { (QueryInterface)((IntPtr s, ref Guid i, out IntPtr o) => { o = s; return 0; }), one, one };
        all.AddRange(slots);
        Alive.AddRange(all);
        IntPtr obj = Marshal.AllocHGlobal((all.Count + 1) * IntPtr.Size);
        Marshal.WriteIntPtr(obj, obj + IntPtr.Size);
        for (int i = 0; i < all.Count; i++)
            Marshal.WriteIntPtr(obj, (i + 1) * IntPtr.Size, all[i] == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(all[i]));
        return obj;
    }

    public static IntPtr NewSession() => Make((Slot)((s, p) => { Marshal.AddRef(p); PortManagers[s] = p; return 0; }));

    public static IntPtr NewReferStatusEvent(IntPtr session, RTC_SESSION_REFER_STATUS status, int code, string text) => Make(null, null, null, null,
        (Slot)((s, v) => { Marshal.WriteIntPtr(v, session); return 0; }),
        (Slot)((s, v) => { Marshal.WriteInt32(v, (int)status); return 0; }),
        (Slot)((s, v) => { Marshal.WriteInt32(v, code); return 0; }),
        (Slot)((s, v) => { Marshal.WriteIntPtr(v, Marshal.StringToBSTR(text)); return 0; }));
}
