/*
 * Drives every meter parameter group through manager.Control the way the main window does, then
 * checks the device's fields against the MeterState that answered on the line. Read queues reading
 * fields for meter index 0. Write limits the custom target list to index 0 and queues the ticked
 * template fields. Set replaces a template field's single write value. Neither Read nor Write puts
 * anything on the line until it calls Send at its end, so all names given to one call go out
 * together. Template values are put on Std with Set before the Write that carries them.
 */
using System;
using System.IO;
using System.Linq;
using DalroVik.Reports;
using Meter;
using PG.Counter;
using PG.NetKernel;
using Xunit;

/// <summary>Every parameter group read and written as the main window does it: templates, SetWritingFieldCustom, reads</summary>
public class ParameterTests : LineTest
{
    /// <summary>
    /// Std is the template device: Set fills its write values, and Write queues the named fields so
    /// that those values go to the meter.
    /// </summary>
    Device Std { get { return manager.Control.StdDevice; } }

    /// <summary>Reads the names from the first meter</summary>
    void Read(params FieldsName[] names)
    {
        // Only meter index 0 is queued here; another meter needs manager.Control.SetReadingField
        // with its own index.
        foreach (FieldsName n in names)
        {
            manager.Control.SetReadingField(n, 0);
        }

        Send();
    }

    /// <summary>Writes the template values to the first meter (ticked in the write grid)</summary>
    void Write(params FieldsName[] names)
    {
        // Clear followed by Add(0) leaves the first meter as the only custom target, whatever an
        // earlier Write or fact left in CustomDevice.
        manager.Control.CustomDevice.Clear();
        manager.Control.CustomDevice.Add(0);
        foreach (FieldsName n in names)
        {
            manager.Control.SetWritingFieldCustom(n);
        }

        Send();
    }

    static void Set(Field f, string value)
    {
        // Clearing first keeps exactly one value in the field, so a second Set on the same field
        // replaces the value instead of adding to it.
        f.ClearValueFromWrite();
        f.AddValueToWrite(value);
    }

    [Fact]
    public void IdentityStampsAndClock()
    {
        Device dev = Add("001");
        MeterState m = line.Meters[0];
        // One read call fetches the name, serial number, software version, creation stamp,
        // power-off stamp and location, so one Send answers every assertion below.
        Read(FieldsName.Name, FieldsName.SerialNumber, FieldsName.SoftID, FieldsName.DeviceData, FieldsName.EnegryLineDay, FieldsName.EnergyServices);
        Assert.Equal("PCH-3ART.07.132", dev.identity.GetValueFromRead(0));
        Assert.Equal("20200001", dev.fieldSerialNumber.GetValueFromRead(0));
        Assert.Equal("1.05", dev.softVersion.GetValueFromRead(0));
        Assert.Equal("10:15:00 02.03.2020", dev.dateCreate.GetValueFromRead(0));
        // The power-off stamp is compared with the meter's own PowerOff, formatted as the device
        // shows it (time first, then day.month.year).
        Assert.Equal(m.PowerOff.ToString("HH:mm:ss dd.MM.yyyy"), dev.timeOFF.GetValueFromRead(0));
        Assert.Equal("Щит 1", dev.locationDevice.GetValueFromRead(0).Trim());

        // time and date as the clock tab sends them (group writes), then the window's DST and daily correction
        manager.Control.SetWritingField(FieldsName.Time, 0, "120000", false);
        manager.Control.SetWritingField(FieldsName.Time, 0, "3150524", false);
        // Season "N" and calibration "007" go with the SezonTime write; the later reads expect
        // "Выкл. Зима" and Calib 7 from them.
        Set(Std.sezon, "N");
        Set(Std.calibrationClock, "007");
        Write(FieldsName.SezonTime);
        manager.Control.SetWritingField(FieldsName.EnbableCalibClock, 0, null, true);
        manager.Control.SetWritingField(FieldsName.Timezonecorection, 0, "+05", true);
        Read(FieldsName.Time, FieldsName.Season);
        // The check allows 0 to 2 seconds over the expected time, so it does not depend on how
        // long the writes and the read took on the line.
        Assert.InRange((dev.Time.TimeCounter - new DateTime(2024, 5, 15, 12, 0, 5)).TotalSeconds, 0, 2);
        Assert.Equal("Выкл. Зима", dev.sezon.GetValueFromRead(0));
        Assert.Equal(7, m.Calib);
        Assert.StartsWith("Y", dev.timeCorrecture.GetValueFromRead(0));

        // The time-zone correction already sent above is sent again, and the assertion holds the
        // meter to answering this repeat with NotCorrect.
        manager.Control.SetWritingField(FieldsName.Timezonecorection, 0, "+05", true);
        Send();
        Assert.Equal(StatesResult.NotCorrect, dev.timeCorrecture.Result);
    }

    [Fact]
    public void EnergyArchives()
    {
        Device dev = Add("002");
        MeterState m = line.Meters[1];
        // The month archive is dated with the meter's own Now, so it covers the same days the
        // MeterState keeps energy for.
        dev.energyForMonth.DateTime = m.Now;
        dev.EnergyPhase.Tarif = 1;
        dev.EnergyPhase.EnableAllTarifs = true;
        Read(FieldsName.EnergyForDay, FieldsName.ProfileParametrs, FieldsName.EnergyPhase, FieldsName.EnergyForInterval);

        EnergyItem yesterday = dev.energyBeginDay.ListEnergy.Single(e => e.Tarif == 2 && e.Index == 1);
        // The meter keeps energy in units that the device shows scaled by 0.00001, so each
        // expected value is scaled the same way and compared to 4 decimals.
        Assert.Equal(m.Energy(1, m.Now.Date.AddDays(-1), true) * 0.00001, double.Parse(yesterday.ActiveS), 4);
        Assert.Equal(96, dev.energyForMonth.CountRead);
        // Each record is split on spaces: field 2 holds the tariff and field 3 the value.
        double[] t1 = dev.energyForMonth.ListValueRead.Select(v => v.Split(' ')).Where(v => v[2] == "1").Select(v => double.Parse(v[3])).ToArray();
        Assert.Equal(24, t1.Length);
        // Zip pairs each record with the next one, so the list must fall or stay level from newest
        // to oldest, and its newest value may not exceed the current tariff-0 reading.
        Assert.True(t1.Zip(t1.Skip(1), (later, earlier) => later >= earlier).All(x => x) && t1[0] <= m.Energy(0, m.Now, true) * 0.00001);

        TimeEM em = dev.PhaseTarifEnergy.timeLine.Values.Single();
        Assert.Equal(24, em.Count);
        // The phase sum may fall below the four tariffs' total by at most 0.01 and never exceed
        // it.
        Assert.InRange(Enumerable.Range(0, 4).Sum(t => m.Energy(t, m.Now, true)) * 0.00001 - em.sumA, 0, 0.01);
        // sumPMA[3, 1] is expected to be a third of tariff 3's energy, which the meter spreads
        // evenly over its three phases.
        Assert.Equal(m.Energy(3, m.Now, true) / 3 * 0.00001, em.sumPMA[3, 1], 0.001);
        Assert.Equal("50.00", dev.frequency.GetValueFromRead(0));

        // a current reading that fails (the meter silent) gives no month's consumption, not minus the month's start
        m.ReadPwd = "11111";
        Read(FieldsName.СurrentReadingsEnergy);
        dev.energyForMonth.Calculate(dev.energy);
        // Only the first four entries (the tariffs) are checked. Both active and reactive must be
        // NaN, not a difference taken from a missing reading.
        Assert.All(dev.energyForMonth.PotEnergy.Take(4), e => Assert.True(double.IsNaN(e.Active) && double.IsNaN(e.Reactive)));
    }

    [Fact]
    public void PowerProfileOfADay()
    {
        Device dev = Add("001");
        DateTime day = DateTime.Today.AddDays(-1);
        // Start and end are the same day, so the profile covers yesterday's 48 half-hours.
        Assert.True(dev.profile.SetDateTime(day, day));
        manager.Control.SetReadingField(FieldsName.Profile, 0);
        Send();

        Assert.Equal(dev.profile.CountIsReading, dev.profile.List.Count);
        ItemProfile first = dev.profile.List[0];
        // Each record runs from Lasttime to Time, and the first starts at midnight of the
        // requested day, for example 00:00 to 00:30.
        Assert.Equal(day, first.Lasttime);
        Assert.Equal(day.AddMinutes(30), first.Time);
        Assert.Equal(dev.profile.GetHalh(day), first.Index);
        Assert.Equal(1.2, first.PowerA, 3);
        Assert.Equal(0.6, first.ImpulseA, 5);
        Assert.Equal(0.15, first.ImpulseR, 5);
        // The 48 half-hours of the day at 0.6 each sum to 48 × 0.6 = 28.8.
        Assert.Equal(28.8, dev.profile.List.Take(48).Sum(p => p.ImpulseA), 3);
        // the settings read (LoadProfiles: the answer delay) does not queue the half-hours again
        manager.Control.SetReadingField(FieldsName.LoadProfiles, 0);
        // Only the LoadProfiles request is queued, as one pack, after the profile Send emptied the
        // queue.
        Assert.Equal(1, SendQueuePacks.Count);

        string csv = Path.GetTempFileName();
        dev.SaveProfileToCSVFile(csv);
        // The file holds one header line plus one line per profile record.
        Assert.Equal(dev.profile.List.Count + 1, File.ReadAllLines(csv).Length);
        File.Delete(csv);

        // a period across the year's end up to 31 January, read on 1 February: its last day (the period's last 48
        // requests) is counted whole, with January's last half-hour read at 1488
        DateTime end = new DateTime(day.Year + 1, 1, 31);
        // Clock shifts the meter's time so that it reads 00:30 on 1 February after the period, and
        // the last January half-hour is then complete.
        line.Meters[0].Clock = end.AddDays(1).AddMinutes(30) - DateTime.Now;
        Assert.True(dev.profile.SetDateTime(new DateTime(day.Year, 12, 31), end));
        manager.Control.SetReadingField(FieldsName.Profile, 0);
        // The queue is replaced by the period's last 48 packets, so only 31 January's half-hours
        // are read and summed.
        Packet[] last = dev.profile.GetPacs.Skip(dev.profile.GetPacs.Count - 48).ToArray();
        SendQueuePacks.Clear();
        Array.ForEach(last, SendQueuePacks.Deposit);
        Send();
        // The last record starts at 23:30 on 31 January, so the day is counted whole and again
        // sums to 28.8.
        Assert.Equal(end.AddHours(23.5), dev.profile.List.Last().Lasttime);
        Assert.Equal(28.8, dev.profile.SummaA, 5);
    }

    [Fact]
    public void EventJournals()
    {
        Device dev = Add("001");
        // Custom reading is switched on before the 16 journal fields are queued.
        manager.Control.EnableCustomReading = true;
        for (int k = 0; k < 16; k++)
        {
            // ReadEvent + k relies on the 16 journal names following ReadEvent in order in
            // FieldsName.
            manager.Control.SetReadingField(FieldsName.ReadEvent + k, 0);
        }

        Send();
        Assert.Equal(4, dev.journal_3.Jevents.Count);
        Assert.Equal(3, dev.journal_3.IndexJournal);
        Assert.Equal(StatesResult.StatusSave, dev.journal_3.Jevents[1].result);
        // In the meter's journals, entry [j][i] holds a start at [0] and an end at [1].
        Assert.Equal(line.Meters[0].Journals[3][1][0], dev.journal_3.Jevents[1].timeStart);
        Assert.Equal(line.Meters[0].Journals[3][1][1], dev.journal_3.Jevents[1].timeEnd);
        Assert.Single(dev.journal_12.Jevents);

        // IsChange is reset first, so the assertion shows that ReLoadJournal sets it again.
        dev.journal_5.IsChange = false;
        dev.ReLoadJournal();
        Assert.True(dev.journal_5.IsChange);
    }

    [Fact]
    public void SetPointsAreWrittenReadAndTested()
    {
        Device dev = Add("001");
        // The default template is loaded first; only the fields Set below differ from it.
        manager.Control.SetStdData(NameData.Default);
        Set(Std.limitPowerOne, "0750");
        Set(Std.limitEnergy, "1500");
        Set(Std.category, "03");
        Set(Std.Loading, "C");
        Set(Std.indicationTime, "15");
        Set(Std.timeToWait, "020");
        Write(FieldsName.LimitPower, FieldsName.LimitEnergy, FieldsName.Devicetype, FieldsName.TimeOnIndicator, FieldsName.Database, FieldsName.ListIndication, FieldsName.Imp_Kwt);
        MeterState m = line.Meters[0];
        // Delay is compared with timeToWait "020" and IndicationTime with indicationTime "15", so
        // the order of the two arrays matters.
        Assert.Equal(new[] { "0750", "1500", "03", "020", "15", "0FFFF1000F200FF3000340001" }, new[] { m.LimitP, m.LimitE, m.Category, m.Delay, m.IndicationTime, m.Indication });
        Assert.Equal('C', m.Mode);

        Read(FieldsName.LimitEnegry, FieldsName.LimitPower, FieldsName.CategoryOfUser, FieldsName.Loading, FieldsName.SeasonTime, FieldsName.ObjectStart, FieldsName.LoadProfiles);
        Assert.Equal("0750", dev.limitPowerOne.GetValueFromRead(0));
        Assert.Equal("Контроль", dev.Loading.GetValueFromRead(0));
        Assert.Equal("020", dev.timeToWait.GetValueFromRead(0));
        Assert.Equal("0000000011111111", dev.Indication.ListResult[2].ResultBin);
        // Every written field must pass its test against the template with no test still in
        // progress, and the field's name is the failure message.
        Assert.All(new Field[] { dev.limitPowerOne, dev.limitEnergy, dev.category, dev.Loading, dev.indicationTime, dev.Indication }, f => Assert.True(f.IsTest && !f.IsProgressTest, f.Name.ToString()));

        // a non-ART meter keeps 3 digits of the power limit
        manager.Control.Devices.Clear();
        manager.Control.AddDevice("45454045", "454545", "454545", "45450", "1", "7");
        manager.Control.Devices[0].DeviceName = "CEO-1.15D.202";
        manager.Control.Devices[0].openChannel.Password = "454545";
        Read(FieldsName.ReadMinimal);
        Set(manager.Control.StdSebDevice.limitPowerOne, "075");
        // and its indication is one string of flags, put in as the window's SEB control gives it
        manager.Control.StdSebDevice.Indication.ListResult.Add(new ItemIndication("YNNNNNNNNNY", StatesResult.Ok));
        Set(manager.Control.StdSebDevice.Indication, "YNNNNNNNNNY");
        Write(FieldsName.LimitPower, FieldsName.ListIndication);
        Assert.Equal(new[] { "075", "YNNNNNNNNNY" }, new[] { line.Meters[2].LimitP, line.Meters[2].Indication });
    }

    [Fact]
    public void TariffsAreWrittenAndReadBack()
    {
        Device dev = Add("001");
        manager.Control.SetStdData(NameData.Default);
        // The zone edited is zone 2 of month 5, day-of-week 2.
        Shedule.Zone z = Std.shedule.Tarifs.First(t => t.Month == 5 && t.DayOfWeek == 2).zones[2];
        z.Hour = 9;
        z.Minute = 30;
        z.PeriodMin = 90;
        z.TarifSymbol = "L";
        Std.shedule.SetAllMonthAllDay(5, 2, 2);
        Std.ApplyTarifsChange(true, "D8", TarifPlan.PlanTwo);
        Set(Std.tarifChange, "D8");
        Set(Std.tarifAreaPlan, "01");
        // FillWriteData turns the edited schedule and holidays into write values, so it runs after
        // the edits and before Write.
        Std.shedule.FillWriteData();
        Std.Weekend.Holidays[2] = new Weeekend.WeekDay(3, 8, 3, 7);
        Std.Weekend.FillWriteData(true);
        Set(Std.oneTarif_1, "O");
        Write(FieldsName.OneTarif, FieldsName.FullTarif, FieldsName.SeasonChange, FieldsName.TarifSchRevised, FieldsName.TarifSchedule, FieldsName.TarifAreaPlan);

        Read(FieldsName.OneTarifEnable, FieldsName.MultiTarifEnable, FieldsName.ShedualeRegister, FieldsName.HolydayRegister, FieldsName.Weeekend, FieldsName.ChangeTarif);
        Shedule.Zone read = dev.shedule.Tarifs.First(t => t.Month == 11 && t.DayOfWeek == 7).zones[2];
        // The zone is written with the symbol "L" and read back with TarifType 2.
        Assert.Equal(new[] { 9, 30, 90, 2 }, new[] { read.Hour, read.Minute, read.PeriodMin, read.TarifType });
        Assert.Equal(TarifPlan.Days, dev.tarifAreaPlan.Tarifplan);
        Assert.Equal("Т2", dev.tarifChange.Пиковая);
        Assert.Equal("Т3", dev.tarifChange.Ночная);
        Assert.Equal("O", dev.oneTarif_1.GetValueFromRead(0));
        Assert.Equal("Март", dev.Weekend.Holidays[2].Month);
        Assert.Equal("Праздник", dev.Weekend.Holidays[2].TypeDay);
        Assert.All(new Field[] { dev.shedule, dev.Weekend, dev.tarifAreaPlan, dev.tarifChange, dev.oneTarif_1 }, f => Assert.True(f.IsTest, f.Name.ToString()));

        // an answer the parser cannot take is marked
        line.Meters[0].Plan = "09";
        Read(FieldsName.TarifSchRevised);
        Assert.Equal(StatesResult.NotCorrect, dev.tarifAreaPlan.Result);
    }

    [Fact]
    public void AccessPasswordsAddressAndBaud()
    {
        // The device is added with all-zero passwords, which meter 002 on the line refuses, so the
        // first category write fails and the category stays "01".
        manager.Control.AddDevice("00000002", "000000", "000000", "00000", "2", "2");
        Device dev = manager.Control.Devices[0];
        MeterState m = line.Meters[1];
        Set(Std.category, "05");
        Write(FieldsName.CategoryOfUser);
        Assert.Equal(StatesResult.NotCorrect, dev.category.Result);
        Assert.Equal("01", m.Category);

        // Two channel passwords are tried in turn; the last one opens the channel ("Y"), and the
        // same write then succeeds.
        foreach (string password in new[] { "111111", "222222" })
        {
            dev.openChannel.Password = password;
            Read(FieldsName.ReadMinimal);
        }

        Assert.Equal("Y", dev.openChannel.GetValueFromRead(0));
        Write(FieldsName.CategoryOfUser);
        Assert.Equal("05", m.Category);

        Set(Std.changePasswordWrite, "333333");
        Set(Std.changePasswordGroup, "33333");
        Set(Std.newAddress, "077");
        Set(Std.newPassword, "12345");
        Set(Std.speed, "19200");
        // The password, level password, speed and address writes all go out in the Send inside
        // Write; the new read password follows in its own Send.
        manager.Control.SetWritingField(FieldsName.WritelPasswordOpenChannel, 0, null, true);
        manager.Control.SetWritingField(FieldsName.WriteNewLevelPassword, 0, null, true);
        Write(FieldsName.Devicespeed, FieldsName.AddressNet);
        manager.Control.SetWritingField(FieldsName.WriteNewPassword, 0, null, true);
        Send();
        // PasswordAndAddress joins the new password "12345" and the address "077" into "12345077".
        Assert.Equal(new[] { "333333", "33333", "12345077" }, new[] { dev.PasswordOpenChannel, dev.PasswordWriteGroup, dev.PasswordAndAddress });
        Assert.Equal(new[] { "333333", "33333", "077", "12345" }, new[] { m.ChannelPwd, m.GroupPwd, m.Address, m.ReadPwd });
        Assert.Equal('4', m.Speed);
        // A time read with the new credentials returning Correct shows the device kept its
        // passwords in step with the meter.
        Read(FieldsName.Time);
        Assert.Equal(StatesResult.Correct, dev.Time.Result);

        // three wrong passwords lock the channel
        for (int i = 0; i < 4; i++)
        {
            dev.openChannel.Password = i < 3 ? "000000" : "333333";
            Read(FieldsName.ReadMinimal);
        }

        Assert.Equal("N", dev.openChannel.GetValueFromRead(0));
    }

    [Fact]
    public void ServiceResetFixAndSelfTest()
    {
        Device dev = Add("001");
        // The reset is queued without being sent and goes out in the Send inside Write, together
        // with the fix of energy.
        manager.Control.SetWritingField(FieldsName.ResetToZero, 0, null, false);
        Write(FieldsName.FixedEnergy);
        Read(FieldsName.EnableTestDevice, FieldsName.СurrentReadingsEnergy);
        // After the reset, the current energy sum is at most 0.01.
        Assert.InRange(dev.energy.GetSummaA, 0, 0.01);
        Assert.Equal("записано", dev.fixedEnergy.AnswerWrite);
        Assert.NotEqual(default(DateTime), line.Meters[0].Fixed);
        Assert.Equal("00000000", dev.testPribora.GetValueFromRead(0));
    }

    [Fact]
    public void ReferenceDataFileAndTestAgainstIt()
    {
        // Stand2 loads a template whose season write value is "N" and whose category is "02", as
        // the reloaded copy shows.
        manager.Control.SetStdData(NameData.Stand2);
        Assert.Equal("N", Std.sezon.ListValueWrite[0]);
        Std.shedule.Tarifs[20].zones[3].PeriodMin = 45;
        Std.shedule.FillWriteData();
        Std.ApplyTarifsChange(true, "E1", TarifPlan.Twodays);
        Set(Std.tarifAreaPlan, "02");
        string file = Path.GetTempFileName();
        Std.SaveParamsToFile(file);

        // The SEB template reads the saved file back, and the asserts compare field by field.
        Assert.True(manager.Control.StdSebDevice.ReadParamsFromFile(file));
        Device seb = manager.Control.StdSebDevice;
        Assert.Equal(Std.Weekend.ListValueWrite, seb.Weekend.ListValueWrite);
        Assert.Equal(Std.Weekend.Holidays[0].Month, seb.Weekend.Holidays[0].Month);
        Assert.Equal(new[] { "02", "N" }, new[] { seb.category.ListValueWrite[0], seb.sezon.ListValueWrite[0] });
        Assert.Equal(45, seb.shedule.Tarifs[20].zones[3].PeriodMin);
        Assert.Equal(new object[] { TarifPlan.Twodays, "E1", true }, new object[] { seb.Tarifplan, seb.TarifAssignment, seb.EnableTarifAssignment });
        File.Delete(file);

        // the meter against the reference: its season and category differ, its energy limit matches
        Device dev = Add("001");
        // Against the Stand2 template, the meter's season and category fail their tests and only
        // the energy limit passes.
        Read(FieldsName.WorkDateTime, FieldsName.CategoryOfUser, FieldsName.LimitEnegry);
        Assert.False(dev.sezon.IsTest);
        Assert.False(dev.category.IsTest);
        Assert.True(dev.limitEnergy.IsTest);

        // a value read as null (none) is unlike the reference, and the comparison does not throw
        Field none = new Field { CountIsReading = 1 };
        none.AddValueToRead(null);
        Assert.False(manager.Control.Testing(Std.limitEnergy, none));
    }

    [Fact]
    public void EnergyExport()
    {
        Device dev = Add("002");
        Read(FieldsName.СurrentReadingsEnergy);
        string file = Path.GetTempFileName();
        ExportData.ExportToCsv(file, new[] { ExportData.GetDeviceInfo(dev), ExportData.GetEnergyParameters(dev) });
        string[] lines = File.ReadAllLines(file);
        // The export is separated by semicolons, and the network address row holds the meter's
        // address 002.
        Assert.Contains("Сетевой адрес;002;", lines);
        // The third tariff (list index 2) is exported under the label Т3 with active and reactive
        // values as the device formats them.
        Assert.Contains("Т3;" + dev.energy.ListEnergy[2].ActiveS + ";" + dev.energy.ListEnergy[2].ReactiveS + ";", lines);
        File.Delete(file);
    }
}
