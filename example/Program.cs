/*
 * Builds a session and a refer-status event from the three command-line arguments, gives the
 * session a port manager, then prints the event's fields and two identity checks on the wrapped
 * objects.
 */
using System;
using System.Runtime.InteropServices;
using RTCCORELib;

class PortManager : IRTCPortManager
{
}

static class Program
{
    static void Main(string[] args)
    {
        IntPtr session = RtcHost.NewSession();
        // Enum.Parse accepts a member name or a number, and an unknown name throws; fewer than
        // three arguments also throws.
        var status = (RTC_SESSION_REFER_STATUS)Enum.Parse(typeof(RTC_SESSION_REFER_STATUS), args[0]);
        var referStatus = (IRTCSessionReferStatusEvent)Marshal.GetObjectForIUnknown(RtcHost.NewReferStatusEvent(session, status, int.Parse(args[1]), args[2]));
        var portManager = new PortManager();
        ((IRTCSessionPortManagement)Marshal.GetObjectForIUnknown(session)).SetPortManager(portManager);
        Console.WriteLine("ReferStatus: {0}\nStatusCode: {1}\nStatusText: {2}\nSame session: {3}\nSession holds the port manager: {4}",
            referStatus.ReferStatus, referStatus.StatusCode, referStatus.StatusText, referStatus.Session == Marshal.GetObjectForIUnknown(session),
            Marshal.GetObjectForIUnknown(RtcHost.PortManagers[session]) == portManager);
    }
}
