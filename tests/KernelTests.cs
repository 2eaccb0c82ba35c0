/*
 * Drives the exchange kernel without the device model. A field's packets are queued on an
 * EvoTransceiver connected by TCP to the in-process line, the test polls for answers and hands
 * each one back to the field, and then checks what it decoded. The constructor empties the static
 * SendQueuePacks, which every instance shares, so no packets left by an earlier test are sent.
 * Dispose stops the transceiver before closing the connection and the line.
 */
using System;
using System.Threading;
using Meter;
using PG.Counter;
using PG.NetKernel;
using Xunit;

/// <summary>The exchange kernel against the stand-in meter line on 127.0.0.1 (hosted in-process, free port)</summary>
public class KernelTests : IDisposable
{
    /// <summary>
    /// Port 0 lets the line choose its own port. The constructor connects to whatever line.Port
    /// then reports.
    /// </summary>
    readonly Line line = new Line("127.0.0.1", 0);
    readonly TransmTcp tcp = new TransmTcp();
    readonly EvoTransceiver tr;

    public KernelTests()
    {
        SendQueuePacks.Clear();
        tcp.Init("127.0.0.1", line.Port);
        tcp.Open();
        tr = new EvoTransceiver(tcp);
        // Each test starts from this time-out; StopLeavesStoppedUntilNextStart lowers it to 100.
        tr.CurrentSetting.TimeOut = 300;
    }

    public void Dispose()
    {
        tr.Stop();
        tcp.Close();
        line.Stop();
    }

    /// <summary>A field of the meter at address (+ read password), channel password 000000</summary>
    static T Make<T>(string address, string com, int length) where T : Field, new()
    {
        T f = new T();
        // length is the expected answer length that AnswerOfWrongLengthIsNotCorrect lowers from 29
        // to 25 to get a mismatch. The channel password passed is always 000000.
        f.SetParameters(address, "000000", "00000", typeof(T).Name, "#", com, true, length, "$", com, true, 9, "%", com);
        return f;
    }

    /// <summary>Sends the field's packets and feeds each answer back to it, as the device control does</summary>
    void Exchange(Field f)
    {
        foreach (Packet p in f.GetPacs)
        {
            tr.AddCommand(p);
        }

        tr.Start();
        // The loop waits for one answer per packet, for at most 10 s by TickCount. It busy-polls
        // without sleeping, and on timeout it simply returns, leaving the assertions to see what
        // arrived. Computing follows each SetDefaultPack, so every answer is decoded before the
        // next one replaces it.
        for (int got = 0, end = Environment.TickCount + 10000; got < f.CountOfPacks && Environment.TickCount < end;)
        {
            if (tr.GetAnswerPacket(out Packet p))
            {
                f.SetDefaultPack = p;
                f.Computing();
                got++;
            }
        }
    }

    T Read<T>(string address, string com, int length) where T : Field, new()
    {
        T f = Make<T>(address, com, length);
        f.Read();
        Exchange(f);
        return f;
    }

    [Fact]
    public void TimeReadDecodesMeterClock()
    {
        Time time = Read<Time>("04545454", "T", 21);
        Assert.Equal(StatesResult.Correct, time.Result);
        Assert.InRange((time.TimeCounter - line.Meters[2].Now).TotalSeconds, -2, 1);
        // TimeComp is expected to lie about three minutes after the decoded meter clock.
        Assert.InRange((time.TimeComp - time.TimeCounter).TotalMinutes, 2.9, 3.1);
    }

    [Fact]
    public void EnergyReadGivesRegistersPerTariff()
    {
        Energy energy = Read<Energy>("00200000", "18", 29);
        MeterState m = line.Meters[1];
        Assert.Equal(8, energy.CountRead);
        for (int i = 0; i < 8; i++)
        {
            // Value i is tariff i/2, active for even i and reactive for odd i. For example, i = 5
            // is the reactive register of tariff 2 (index 2), scaled by 0.00001.
            Assert.Equal(m.Energy(i / 2, m.Now, i % 2 == 0) * 0.00001, double.Parse(energy.GetValueFromRead(i)), 0.01);
        }
    }

    [Fact]
    public void WriteIsAnsweredAndRefusedWithWrongPassword()
    {
        Loading mode = Read<Loading>("00100000", "L", 9);
        Assert.Equal("Телеметрия", mode.GetValueFromRead(0));
        mode.Write("P");
        Exchange(mode);
        Assert.True(mode.IsChange);
        Assert.Equal(StatesResult.Correct, mode.Result);
        Assert.Equal("записано", mode.AnswerWrite);
        Assert.Equal('P', line.Meters[0].Mode);

        Loading wrong = Make<Loading>("00200000", "L", 9);
        wrong.Write("F");
        Exchange(wrong);
        Assert.Equal("не записано", wrong.AnswerWrite);
        // A refused write must leave meter 1 unchanged.
        Assert.Equal('T', line.Meters[1].Mode);

        Loading group = Make<Loading>("00200000", "L", 9);
        group.WriteGroup("F");
        int before = line.Requests;
        Exchange(group);
        Assert.Equal(StatesResult.NotCorrect, group.Result);
        // The line's request counter shows that the group write went out exactly once.
        Assert.Equal(1, line.Requests - before);
    }

    [Fact]
    public void SilentMeterGivesNoAnswerAndIsRetriedWhenEnabled()
    {
        foreach (bool retry in new[] { false, true })
        {
            tr.CurrentSetting.EnableRetry = retry;
            int before = line.Requests;
            Time time = Read<Time>("00900000", "T", 21);
            Assert.Equal(StatesResult.NoAnswer, time.Result);
            Assert.Equal("NoAnswer", time.GetValueFromRead(0));
            // With retry enabled, the silent address is asked exactly once more.
            Assert.Equal(retry ? 2 : 1, line.Requests - before);
        }
    }

    [Fact]
    public void AnswerOfWrongLengthIsNotCorrect()
    {
        Energy energy = Read<Energy>("00100000", "18", 25);
        Assert.Equal(StatesResult.NotCorrect, energy.Result);
        Assert.Equal("NotCorrect", energy.ListValueRead[0]);
    }

    [Fact]
    public void StopLeavesStoppedUntilNextStart()
    {
        // Ten packets go to addresses that do not answer, at 100 each with no retry. The queue
        // therefore cannot empty within the 150 ms before Stop, so some packets must still be
        // waiting.
        tr.CurrentSetting.EnableRetry = false;
        tr.CurrentSetting.TimeOut = 100;
        for (int i = 0; i < 10; i++)
        {
            Time time = Make<Time>("9" + i.ToString("00") + "00000", "T", 21);
            time.Read();
            tr.AddCommand(time.GetDefaultPack);
        }

        tr.Start();
        Assert.Equal(TransceiverStates.Run, tr.States);
        Thread.Sleep(150);
        tr.Stop();
        int left = SendQueuePacks.Count;
        Thread.Sleep(400);
        Assert.Equal(TransceiverStates.Idle, tr.States);
        Assert.InRange(left, 1, 9);
        // The count must not change during 400 ms after Stop, which shows that nothing more is
        // taken from the queue.
        Assert.Equal(left, SendQueuePacks.Count);

        tr.Start();
        Assert.Equal(TransceiverStates.Run, tr.States);
        // After the restart the remaining packets drain until the state returns to Idle, for at
        // most 5 s.
        for (int end = Environment.TickCount + 5000; tr.States != TransceiverStates.Idle && Environment.TickCount < end;)
        {
            Thread.Sleep(20);
        }

        Assert.Equal(TransceiverStates.Idle, tr.States);
        Assert.Equal(0, SendQueuePacks.Count);
    }
}
