namespace PG.Counter
{
    /// <summary>
    /// Names of the meter parameters as the forms ask for them (grid column tags, read and write
    /// requests). Several names of different generations lead to the same Device field: the
    /// table in Device.SetParametrs says which.
    /// </summary>
    public enum FieldsName
    {
        ActivationTime, AddressNet, CategoryOfUser, ChangeTarif, CorrectTime, Current, Database, DateCreate,
        DateTimeCommutatorOffReadPowerkVAr, DateTimeCommutatorOffReadkVA, DateTimeCommutatorOffReadkVAh,
        DateTimeCommutatorOffStartReadPowerkWt, DateTimeCommutatorOffStartReadkVArh,
        DateTimeCommutatorOffStopReadkVAh, DateTimeCommutatorOnReadPowerkVAr, DateTimeCommutatorOnReadkVAh,
        DateTimeCommutatorOnReadkVArh, DateTimeCommutatorOnStartReadPowerkWt, DateTimeCommutatorOnStartReadkVArh,
        DateTimeCommutatorOnStopReadPowerkVArh, DateTimeCommutatorOnStopReadkVA, DateTimeStartP, DateTimeStopP,
        Datetimecreateware, DeviceData, DeviceTime, Devicespeed, Devicetype, EnableTestDevice, EnbableCalibClock,
        EnegryLineDay, EnegyCounterLastMonth, Energy, EnergyForDay, EnergyForInterval, EnergyForMonth,
        EnergyMaximumPowerDate, EnergyPhase, EnergyServices, FixedEnergy, Frecon, FullTarif, HolydayRegister, Imp_Kwt,
        IndicationTime, Journal0, Journal1, Journal2, Journal3, Journal4, Journal5, Journal6, Journal7, Journal8,
        Journal9, Journal10, Journal11, Journal12, Journal13, Journal14, Journal15, KK, LimitEnegry, LimitEnergy,
        LimitPower, ListIndication, LoadProfiles, Loading, Location, MultiTarifEnable, Name, Numbercountnet,
        ObjectStart, OneTarif, OneTarifEnable, PlanTarif, PlantNumber, Power, Profile, ProfileParametrs, RTCDate,
        RTCTime, ReadEvent, ReadEvent1, ReadEvent2, ReadEvent3, ReadEvent4, ReadEvent5, ReadEvent6, ReadEvent7,
        ReadEvent8, ReadEvent9, ReadEvent10, ReadEvent11, ReadEvent12, ReadEvent13, ReadEvent14, ReadEvent15,
        ReadMinimal, ResetToZero, Schedule, Season, SeasonChange, SeasonTime, SerialNumber, SezonTime,
        ShedualeRegister, SoftID, SoftVersion, State, Tarif1, Tarif2, TarifAreaPlan, TarifCurrection, TarifSchRevised,
        TarifSchedule, TestIndication, Time, TimeOnIndicator, TimeToWait, Timezonecorection, Voltage, Weeekend,
        Weekend, WorkDateTime, WriteAddress, WriteBisector, WriteDisplay, WriteExcludedays, WriteGrafshedules,
        WriteIndication, WriteIntervalOfProfile, WriteMaxPowerControl, WriteNewLevelPassword, WriteNewPassword,
        WriteParametrs, WriteParametrsProfilePower, WriteReadDay, WriteReadPiv, WriteTariff, WriteTime,
        WritelPasswordOpenChannel, Writeweekend, ZeroingTime, tarifplan, verDIP, СurrentReadingsEnergy
    }

    /// <summary>Built-in data sets of the reference device (StdData.SetData).</summary>
    public enum NameData { Default, Template, Custom, Stand1, Stand2 }

    /// <summary>Where the reference data of a test comes from; names of three generations share a value.</summary>
    public enum DataSource { Standart = 0, Pattern = 0, Template = 0, OpenFile = 1, File = 1, User = 2, Manually = 2 }

    /// <summary>Baud rate handling during a test: keep it, switch to 115200, switch and return to 9600.</summary>
    public enum ModSpeed { No_Change, Change, ChangeAndReturn }

    /// <summary>
    /// The three tariff plans of comboBoxTarifPlan (12 months × 8 day types, one year by weekdays,
    /// one day); each generation of the forms names them differently. Written as "00", "01", "02".
    /// </summary>
    public enum TarifPlan
    {
        Month = 0, PlanOne = 0, T1 = 0, Month12 = 0,
        Days = 1, PlanTwo = 1, T2 = 1, Month4_Den = 1,
        Twodays = 2, PlanThree = 2, T4 = 2, Month4_Noch = 2
    }

    /// <summary>Single-phase or three-phase meter (three-phase meters also count reactive energy).</summary>
    public enum DeviceClass { One, Three }

    /// <summary>Phase of a per-phase energy value.</summary>
    public enum PhaseType { PhaseA, PhaseB, PhaseC }

    /// <summary>Direction of a per-phase energy value (row 0 "+", row 1 "−").</summary>
    public enum SignType { Plus, Minus }

    /// <summary>Raised when an answer has changed a field of the device at index in Control.Devices.</summary>
    public delegate void DelegatDevicePropertyChange(Device device, int index);
}
