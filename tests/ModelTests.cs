/*
 * Tests the meter model through Manager, as the main window uses it. LineTest starts a line on a
 * free port, saves TCP settings that point at it and starts the service. Each test then adds
 * devices, marks fields for reading, lets Send run the queue, and checks what was routed into the
 * devices and events. The settings file is deleted before and after each test, and the static
 * SendQueuePacks is emptied, so no test sees another's state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Meter;
using PG.Counter;
using PG.NetKernel;
using Xunit;

/// <summary>A Manager on the stand-in line over TCP, as the main window creates and drives it</summary>
public abstract class LineTest : IDisposable
{
    protected readonly Line line = new Line("127.0.0.1", 0);
    protected readonly Manager manager;

    protected LineTest()
    {
        SendQueuePacks.Clear();
        // The file is deleted before the Manager is created, so settings saved by an earlier test
        // are not loaded. Save then stores the TCP choice and port that
        // SettingsRoundTripThroughSave reads back.
        File.Delete(Manager.SettingsFile);
        manager = new Manager("1.0");
        manager.StateConnect = Manager.TypeConnect.TCP;
        manager.TcpPort = line.Port;
        manager.Save();
        manager.ServiceStart();
        manager.EvoTransceiver.CurrentSetting.TimeOut = 300;
    }

    public void Dispose()
    {
        manager.ServiceStop();
        line.Stop();
        File.Delete(Manager.SettingsFile);
    }

    /// <summary>Starts the exchange and waits until the queue is sent and the answers are routed</summary>
    protected void Send()
    {
        Assert.True(manager.StartTransmit());
        // The loop waits up to 30 s while the transceiver runs or packets remain queued. The extra
        // 100 ms gives the last answers time to be routed to their devices after the queue has
        // emptied.
        for (int end = Environment.TickCount + 30000; (manager.EvoTransceiver.States == TransceiverStates.Run || SendQueuePacks.Count > 0) && Environment.TickCount < end;)
        {
            Thread.Sleep(10);
        }

        Thread.Sleep(100);
    }

    /// <summary>Meter at address (read password 00000) as the list holds it; channel password 000000 opens writing</summary>
    protected Device Add(string address)
    {
        // Prefixing "00000" gives the 8-character PasswordAndAddress, for example "00000001", that
        // the tests compare.
        manager.Control.AddDevice("00000" + address, "000000", "000000", "00000", "1", "2");
        return manager.Control.Devices.Last();
    }
}

/// <summary>The meter model through Manager and manager.Control: search, current values, meter list, settings, stop</summary>
public class ModelTests : LineTest
{
    [Fact]
    public void SearchFindsTheMetersAndReadsTheirIdentity()
    {
        manager.EvoTransceiver.CurrentSetting.EnableRetry = false;
        manager.EvoTransceiver.CurrentSetting.TimeOut = manager.Channel.Setting.TimeOutFind;
        // The search uses the find time-out and no retry, and exactly the two answering addresses
        // are expected in the list.
        manager.Control.SearchDevice("00000", "000000", "00000", 0, 50);
        Send();
        Assert.Equal(new[] { "00000001", "00000002" }, manager.Control.Devices.Select(d => d.PasswordAndAddress));

        manager.EvoTransceiver.CurrentSetting.TimeOut = 300;
        manager.Control.ReadIdAndSerialNamber();
        Send();
        Device dev = manager.Control.Devices[1];
        Assert.Equal("PCH-3ART.07.132", dev.DeviceName);
        Assert.Equal("20200002", dev.SerialNumber);
        Assert.Equal("002", dev.Address);

        // a search started on another thread while an answer is routed waits for it: the list the routing walks stays
        int during = -1;
        manager.Control.OnDevicePropertyChange += (d, i) =>
        {
            if (during < 0)
            {
                // Only the first event starts a search, because of the during guard. Join gives up
                // after a second, and the count is read then; 2 shows the list was not changed
                // while the answer was being routed.
                Thread search = new Thread(() => manager.Control.SearchDevice("00000", "000000", "00000", 0, 0));
                search.Start();
                search.Join(1000);
                during = manager.Control.CountDevice;
            }
        };
        manager.Control.SetReadingField(FieldsName.Time, 0);
        Send();
        // The handler runs on the routing side, so the test spins until it has stored a count.
        SpinWait.SpinUntil(() => during >= 0, 5000);
        Assert.Equal(2, during);
    }

    [Fact]
    public void TimeAndEnergyLandInTheDeviceAndRaiseTheEvent()
    {
        Add("001");
        Device dev = Add("002");
        List<int> rows = new List<int>();
        manager.Control.OnDevicePropertyChange += (d, i) => { if (d == dev) rows.Add(i); };
        // The index 1 limits reading to dev. Because of this, Devices[0] is expected to read
        // nothing.
        manager.Control.SetReadingField(FieldsName.Time, 1);
        manager.Control.SetReadingField(FieldsName.СurrentReadingsEnergy, 1);
        Send();

        MeterState m = line.Meters[1];
        Assert.InRange((dev.Time.TimeCounter - m.Now).TotalSeconds, -2, 1);
        Assert.True(dev.Time.IsChange);
        Assert.Equal(new[] { 1, 2, 3, 4 }, dev.energy.ListEnergy.Select(e => e.Tarif));
        for (int t = 0; t < 4; t++)
        {
            // the registers grow with the load: read a moment ago, at most a Wh below now
            Assert.InRange(m.Energy(t, m.Now, true) * 0.00001 - double.Parse(dev.energy.ListEnergy[t].ActiveS), 0, 0.001);
        }

        // Five events are expected, each with index 1, dev's place in the list. The handler
        // ignores events for other devices.
        Assert.Equal(Enumerable.Repeat(1, 5), rows);
        Assert.Equal(0, manager.Control.Devices[0].Time.CountRead);
    }

    [Fact]
    public void MeterThatDoesNotAnswerIsMarked()
    {
        Device silent = Add("009");
        Device dev = Add("001");
        manager.EvoTransceiver.CurrentSetting.EnableRetry = false;
        // Without an index, every device in the list is read, the silent 009 included.
        manager.Control.SetReadingField(FieldsName.DeviceTime);
        Send();
        Assert.False(silent.IsConnected);
        Assert.Equal("NoAnswer", silent.Time.GetValueFromRead(0));
        Assert.True(dev.IsConnected);
        Assert.Equal(StatesResult.Correct, dev.Time.Result);
    }

    [Fact]
    public void DeviceListRoundTripsThroughItsFile()
    {
        Device a = Add("001");
        a.DeviceName = "PCH-3ART.07.132";
        a.ZavodNamber = "12345678";
        manager.Control.AddDevice("45454045", "454545", "454545", "45450", "1", "7");
        string file = AppDomain.CurrentDomain.BaseDirectory + "Data/devices.csv";
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        Assert.True(manager.Control.SaveDevicesToFile(file));
        Assert.False(manager.Control.SaveDevicesToFile(file + "/devices.csv"));  // a file is no folder
        manager.Control.Devices.Clear();

        Assert.True(manager.Control.ReadDevicesFromFile(file));
        Assert.Equal(new[] { "00000001", "45454045" }, manager.Control.Devices.Select(d => d.PasswordAndAddress));
        // SerialNumber is expected to come back as the value written to ZavodNamber.
        Assert.Equal("12345678", manager.Control.Devices[0].SerialNumber);
        Assert.Equal("454545", manager.Control.Devices[1].PasswordOpenChannel);
        Assert.Equal("45450", manager.Control.Devices[1].PasswordWriteGroup);

        // the loaded meters are read with their own passwords
        manager.Control.SetReadingField(FieldsName.RTCDate);
        Send();
        Assert.All(manager.Control.Devices, d => Assert.Equal(StatesResult.Correct, d.Time.Result));
    }

    [Fact]
    public void SettingsRoundTripThroughSave()
    {
        manager.serialPortName = "COM7";
        manager.serialPortBoud = 19200;
        manager.TimeOut = 150;
        manager.TimeOutFind = 60;
        manager.TestDeviceTimeOut = 5000;
        manager.Save();

        Manager other = new Manager("1.0");
        Assert.Equal(Manager.TypeConnect.TCP, other.StateConnect);
        // The channel name joins the saved address and port.
        Assert.Equal("127.0.0.1:" + line.Port, other.Channel.Name);
        Assert.Equal("COM7", other.serialPortName);
        Assert.Equal(19200, other.serialPortBoud);
        // TimeOut and TimeOutFind come back through the channel's settings.
        Assert.Equal(150, other.Channel.Setting.TimeOut);
        Assert.Equal(60, other.Channel.Setting.TimeOutFind);
        Assert.Equal(5000, other.TestDeviceTimeOut);
    }

    [Fact]
    public void ServiceStopEndsTheWorker()
    {
        Device dev = Add("001");
        manager.ServiceStop();
        Assert.False(manager.Control.IsProgramRunning);

        // nothing routes answers any more
        manager.Control.SetReadingField(FieldsName.Time, 0);
        // Send still asserts that the transmit starts. Only the routing of answers into devices is
        // expected to have stopped.
        Send();
        Assert.Equal(0, dev.Time.CountRead);
    }
}
