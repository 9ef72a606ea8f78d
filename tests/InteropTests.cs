using System;
using System.Runtime.InteropServices;
using RTCCORELib;
using Xunit;

public class InteropTests
{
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
}
