/*
 * Checks the two paths RtcHost serves: the refer-status event's getters read back the session,
 * status, code and text it was made with, and SetPortManager stores the same managed object.
 */
using System;
using System.Runtime.InteropServices;
using RTCCORELib;
using Xunit;

public class InteropTests
{
    class PortManager : IRTCPortManager { }

    [Fact]
    public void ReferStatusEventReadsWhatItWasRaisedWith()
    {
        IntPtr session = RtcHost.NewSession();
        var referStatus = (IRTCSessionReferStatusEvent)Marshal.GetObjectForIUnknown(RtcHost.NewReferStatusEvent(session, RTC_SESSION_REFER_STATUS.RTCSRS_REJECTED, 603, "Declined"));
        Assert.Same(Marshal.GetObjectForIUnknown(session), referStatus.Session);
        Assert.Equal(RTC_SESSION_REFER_STATUS.RTCSRS_REJECTED, referStatus.ReferStatus);
        Assert.Equal(603, referStatus.StatusCode);
        Assert.Equal("Declined", referStatus.StatusText);
    }

    [Fact]
    public void SessionHoldsThePortManagerItWasHanded()
    {
        IntPtr session = RtcHost.NewSession();
        var portManager = new PortManager();
        ((IRTCSessionPortManagement)Marshal.GetObjectForIUnknown(session)).SetPortManager(portManager);
        // GetObjectForIUnknown on a pointer to a CCW gives back the original managed object, so
        // Assert.Same can compare the instances directly.
        Assert.Same(portManager, Marshal.GetObjectForIUnknown(RtcHost.PortManagers[session]));
    }
}
