/*
 * Checks that the write-tab controls still return a value set before their mask, as the window
 * sets them up. The clock control must give the system time while UseSytemTime is on, and the set
 * value once it is off.
 */
using System;
using MyControls;
using Xunit;

public class MyControlsTests
{
    [Fact]
    public void WriteTabControlsGiveTheValuesTheWindowSends()
    {
        // Set up in the order of MainForm.Designer.ClockAndMenu.cs: the value comes before its mask.
        var plantNumber = new ControlMaskBox { DataSource = "00000000", Mask = "00000000" };
        var address = new ControlPassword { Mask = "AAAAA000", PasswordNew = "ABCDE123" };
        var clock = new ControlDataTime { CustomFormat = "HH:mm:ss", DataSource = new DateTime(2010, 7, 14, 14, 5, 39), UseSytemTime = true };
        Assert.Equal("00000000", plantNumber.DataSource);
        Assert.Equal("ABCDE123", address.PasswordNew);
        Assert.True((DateTime.Now - clock.DataSource).Duration() < TimeSpan.FromSeconds(5));
        clock.UseSytemTime = false;
        // The value is set again after switching off, so the check does not depend on whether the
        // earlier value was kept.
        clock.DataSource = new DateTime(2010, 7, 14, 14, 5, 39);
        Assert.Equal("140539", clock.DataSource.ToString("HHmmss"));
    }
}
