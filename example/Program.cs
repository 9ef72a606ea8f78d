using System;
using System.Runtime.InteropServices;
using RTCCORELib;

static class Program
{
    static void Main(string[] args)
    {
        IntPtr session = RtcHost.NewSession();
        var status = (RTC_SESSION_REFER_STATUS)Enum.Parse(typeof(RTC_SESSION_REFER_STATUS), args[0]);
        var referStatus = (IRTCSessionReferStatusEvent)Marshal.GetObjectForIUnknown(RtcHost.NewReferStatusEvent(session, status, int.Parse(args[1]), args[2]));
        Console.WriteLine("ReferStatus: {0}\nStatusCode: {1}\nStatusText: {2}\nSame session: {3}",
            referStatus.ReferStatus, referStatus.StatusCode, referStatus.StatusText, referStatus.Session == Marshal.GetObjectForIUnknown(session));
    }
}
