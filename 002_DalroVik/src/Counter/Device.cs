/*
 * Models one meter on the line: its address and passwords, and one Field object per readable or
 * writable parameter. SetParametrs gives each field its read command, expected answer length and
 * write command, under a prefix made of the 3-digit address and the 5-character password. It also
 * indexes the fields by every request name that forms use, so GetFields turns a form's request
 * into the fields to read or write. The Field subclasses at the end turn a meter answer into
 * displayable values. Device also saves and loads the write-side parameters as a text file of
 * sections in one fixed order, and exports the load profile to CSV. Set_Adress must run before
 * SetParametrs, because every field copies the address prefix at registration.
 */
namespace PG.Counter
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using PG.NetKernel;

    /// <summary>
    /// Счетчик на линии: адрес и пароли, и по полю (Field) на каждый параметр. Поле знает свою
    /// команду чтения и записи (SetParametrs) и разбирает ответ (Computing); ответ находит поле
    /// по ключу пакета: адрес чтения + имя поля.
    /// </summary>
    public class Device
    {
        /// <summary>Типы счетчиков для списка "Тип счетчика"</summary>
        public static string[] NameDevices =
        {
            "PCH-3ART.07.132", "PCH-3ART.07.132.1", "PCH-3ART.07.132.2", "PCH-3ART.07.132.3", "PCH-3ART.07.132.4",
            "PCH-3ART.07.632", "PCH-3ART.07.632.1", "PCH-3ART.07D.132", "PCH-3ART.07D.132.1", "PCH-3ART.07D.132.2",
            "PCH-3ART.07D.132.3", "PCH-3ART.07D.132.4", "PCH-3ART.07D.632", "PCH-3ART.07D.632.1", "CEO-1.15D.202",
            "CEO-1.15D.222", "CEO-1.15D.202.1", "CEO-1.15D.222.1", "CEO-1.15D.802", "CEO-1.15D.822"
        };

        /// <summary>Пароль на чтение (5) + адрес (3): идентификатор счетчика</summary>
        public string SerialNamber;
        /// <summary>
        /// Param hands PasswordOpenChannel and PasswordWriteGroup to every field, so after changing
        /// them SetParametrs has to run again before the fields use the new values.
        /// </summary>
        public string PasswordOpenChannel;
        public string PasswordOpenChannelOpto;
        public string PasswordWriteGroup;
        /// <summary>Тип и версия из ответа поиска</summary>
        public string CounterType;
        public string CounterVersionToStr;
        /// <summary>Имя (тип) счетчика из идентификатора</summary>
        public string DeviceName;
        /// <summary>Заводской номер</summary>
        public string ZavodNamber;
        /// <summary>Канал записи открыт</summary>
        public bool IsOpenWrite;
        /// <summary>Счетчик отвечает (false после запроса без ответа)</summary>
        public bool IsConnected;
        /// <summary>
        /// Set only by ApplyTarifsChange, together with the schedule's own Tarifplan, so the two
        /// stay equal.
        /// </summary>
        public TarifPlan Tarifplan;
        public bool EnableMultiTarif = true;
        public bool EnableTarifAssignment;
        /// <summary>Переназначение тарифов, байт hex</summary>
        public string TarifAssignment = "E4";

        /// <summary>
        /// Every field below is registered in SetParametrs. Its position in listField follows the
        /// order of the Param calls there, not the order of these declarations.
        /// </summary>
        public Time Time = new Time();
        public Identity identity = new Identity();
        public Field TimeOpen = new Stamp();
        public Field TimeON = new Stamp();
        public Field timeOFF = new Stamp();
        public Field timeCorrect = new Stamp();
        public Field fieldSerialNumber = new TextField();
        public Field dateCreate = new Stamp();
        public Field locationDevice = new TextField();
        public Field softVersion = new TextField();
        public Sezon sezon = new Sezon();
        public Field category = new TextField();
        public Loading Loading = new Loading();
        public Limit limitEnergy = new Limit();
        public Limit limitPowerOne = new Limit();
        public Field timeToWait = new TextField();
        public IndicationList Indication = new IndicationList();
        public Field indicationTime = new TextField();
        public Energy energy = new Energy();
        public Power power = new Power();
        public Current current = new Current { scale_I = 0.001, scale_V = 1 / 5120.0 };   // mA, and the voltage word of Voltage
        public Field frequency = new Frequency();
        public Field newAddress = new Written();
        public Field newPassword = new Written();
        public Field changePasswordWrite = new Written();
        public Field changePasswordGroup = new Written();
        public OpenChannel openChannel = new OpenChannel();
        public Field calibrationClock = new TextField();
        public Field testPribora = new TextField();
        public Field resetEnergy = new TextField();
        public Field fixedEnergy = new TextField();
        public Field timeCorrecture = new TextField();
        public Field speed = new Written();
        public Field oneTarif_1 = new TextField();
        public Field oneTarif_4 = new TextField();
        public Weeekend Weekend = new Weeekend();
        public TarifAreaPlan tarifAreaPlan = new TarifAreaPlan();
        public TarifChange tarifChange = new TarifChange();
        public Shedule shedule = new Shedule();
        public TarifArea tarifArea = new TarifArea();
        public EnergyPhase EnergyPhase = new EnergyPhase();
        public PhaseTarifEnergy PhaseTarifEnergy = new PhaseTarifEnergy();
        public EnergyBeginDay energyBeginDay = new EnergyBeginDay();
        public EnergyForMonth energyForMonth = new EnergyForMonth();
        /// <summary>
        /// Display formats for the profile values: format_I keeps up to five decimal places and
        /// format_P up to three.
        /// </summary>
        public Profile profile = new Profile { format_I = "0.#####", format_P = "0.###" };
        /// <summary>
        /// Sixteen journals that share one read command. SetParametrs gives each its IndexJournal
        /// from 0 to 15, which is what tells them apart.
        /// </summary>
        public Journal journal_0 = new Journal(), journal_1 = new Journal(), journal_2 = new Journal(), journal_3 = new Journal();
        public Journal journal_4 = new Journal(), journal_5 = new Journal(), journal_6 = new Journal(), journal_7 = new Journal();
        public Journal journal_8 = new Journal(), journal_9 = new Journal(), journal_10 = new Journal(), journal_11 = new Journal();
        public Journal journal_12 = new Journal(), journal_13 = new Journal(), journal_14 = new Journal(), journal_15 = new Journal();

        /// <summary>Все поля и поля по имени запроса (имена разных поколений форм ведут к одному полю)</summary>
        private readonly List<Field> listField = new List<Field>();
        /// <summary>
        /// Maps each request name to its fields in registration order. One field can sit under
        /// several names, and one name can hold several fields: EnergyServices holds TimeON and
        /// timeOFF, and Profile holds Loading and profile.
        /// </summary>
        private readonly Dictionary<FieldsName, List<Field>> table = new Dictionary<FieldsName, List<Field>>();

        /// <summary>
        /// The address and passwords must be stored before SetParametrs, because Param reads
        /// Address and SerialNamber. The two links between fields are made here once, because
        /// SetParametrs does not recreate those objects.
        /// </summary>
        public Device(string SerialNamber, string PasswordOpenChannel, string PasswordOpenChannelOpto, string PasswordWriteGroup, string Type, string Version)
        {
            this.CounterType = Type;
            this.CounterVersionToStr = Version;
            this.PasswordOpenChannelOpto = PasswordOpenChannelOpto;
            Set_Adress(SerialNamber, PasswordOpenChannel, PasswordWriteGroup);
            // Connects the per-phase energy field to the per-phase tariff energy field it fills.
            EnergyPhase.Target = PhaseTarifEnergy;
            // Gives the tariff change field the schedule it works with; ApplyTarifsChange updates
            // that same shedule object.
            tarifChange.Shedule = shedule;
            SetParametrs();
        }

        /// <summary>Сетевой адрес (3 цифры)</summary>
        public string Address { get { return SerialNamber.Substring(5, 3); } }

        /// <summary>Пароль на чтение (5) + адрес (3)</summary>
        public string PasswordAndAddress { get { return SerialNamber; } }

        /// <summary>Заводской номер для показа</summary>
        public string SerialNumber { get { return ZavodNamber; } }

        /// <summary>Старые имена полей</summary>
        public Field plantNamber { get { return fieldSerialNumber; } }
        /// <summary>
        /// These aliases return the same objects as the capitalised fields, so loading through
        /// weekend, loading or indication changes Weekend, Loading and Indication.
        /// </summary>
        public Weeekend weekend { get { return Weekend; } }
        public Loading loading { get { return Loading; } }
        public IndicationList indication { get { return Indication; } }

        /// <summary>Трехфазные счетчики ART считают и реактивную энергию</summary>
        public DeviceClass DeviceClass { get { return IsART() ? DeviceClass.Three : DeviceClass.One; } }

        /// <summary>Счетчик серии ART (тип еще не прочитан - тоже ART)</summary>
        public bool IsART()
        {
            // Before the identity is read, DeviceName is null, so the meter counts as ART and
            // DeviceClass reports Three.
            return DeviceName == null || DeviceName.Contains("ART");
        }

        /// <summary>
        /// Returns the live list itself, not a copy. It is rebuilt each time SetParametrs runs.
        /// </summary>
        public List<Field> GetListField { get { return listField; } }

        /// <summary>Поля, которые читает или пишет запрос с этим именем</summary>
        public List<Field> GetFields(FieldsName name)
        {
            List<Field> l;
            // A name with no fields gets a fresh empty list, so adding to it changes nothing. For
            // a known name the table's own list is returned, so changing that list changes the
            // lookup.
            return table.TryGetValue(name, out l) ? l : new List<Field>();
        }

        /// <summary>Ключ поля: адрес чтения (адрес + пароль) + имя</summary>
        public string Key(string name)
        {
            // Uses the same prefix that Param passes to every field. For SerialNamber "12345678"
            // and name "Time", the key is "678" + "12345" + "Time" = "67812345Time".
            return Address + SerialNamber.Substring(0, 5) + name;
        }

        public void Set_Adress(string passwordAndAddress, string passwordOpenChannel, string passwordWriteGroup)
        {
            // AddZeroToStr is given the target length 8, the length that Address and Key read
            // from.
            SerialNamber = Utilites.AddZeroToStr(passwordAndAddress, 8);
            PasswordOpenChannel = passwordOpenChannel;
            PasswordWriteGroup = passwordWriteGroup;
        }

        /// <summary>Очищает прочитанные значения всех полей</summary>
        public void ClearFields()
        {
            // Resets every registered field, so values from a previously polled meter do not stay
            // on screen.
            foreach (Field f in listField)
            {
                f.ClearValueFromRead();
                // Clearing IsChange as well keeps a cleared field from counting as changed.
                f.IsChange = false;
            }
        }

        /// <summary>
        /// Таблица полей: имя (ключ и столбец теста), команда чтения, длина ответа на чтение (0 -
        /// любая), команда записи (та же, что чтения) и имена запросов форм. Ответ: ':' + адрес + эхо команды + данные
        /// + 2 знака суммы + CR. Вызывается заново после смены адреса или паролей.
        /// </summary>
        public void SetParametrs()
        {
            // Both collections are emptied first, so calling again after an address or password
            // change re-registers each field once instead of adding duplicates.
            listField.Clear();
            table.Clear();
            // The arguments in order are: field, its own name, read command, expected read answer
            // length (0 accepts any), write command (null means read-only), and extra request
            // names. Single-letter commands like "T" echo one character instead of two.
            Param(Time, FieldsName.Time, "T", 21, "T", FieldsName.DeviceTime, FieldsName.RTCDate, FieldsName.WriteTime);
            Param(identity, FieldsName.verDIP, "20", 37, "20", FieldsName.Name, FieldsName.Numbercountnet);
            Param(fieldSerialNumber, FieldsName.SerialNumber, "22", 17, "22", FieldsName.PlantNumber);
            // Read-only with any answer length; the software version is not written.
            Param(softVersion, FieldsName.SoftVersion, "24", 0, null, FieldsName.SoftID);
            Param(dateCreate, FieldsName.DateCreate, "25", 22, "25", FieldsName.DeviceData, FieldsName.Datetimecreateware);
            Param(locationDevice, FieldsName.Location, "27", 29, "27", FieldsName.EnegryLineDay, FieldsName.WriteParametrs);
            // These four timestamp fields are read-only Stamps. Their 22-character answers carry a
            // 13-character time stamp.
            Param(TimeOpen, FieldsName.RTCTime, "29", 22, null, FieldsName.EnegyCounterLastMonth);
            Param(TimeON, FieldsName.ActivationTime, "2A", 22, null, FieldsName.EnergyServices);
            Param(timeOFF, FieldsName.ZeroingTime, "2B", 22, null, FieldsName.EnergyServices);
            Param(timeCorrect, FieldsName.CorrectTime, "2C", 22, null, FieldsName.PlanTarif);
            Param(category, FieldsName.KK, "30", 11, "30", FieldsName.CategoryOfUser, FieldsName.Devicetype, FieldsName.WriteIndication);
            Param(limitEnergy, FieldsName.LimitEnergy, "32", 0, "32", FieldsName.LimitEnegry, FieldsName.WriteDisplay);
            Param(limitPowerOne, FieldsName.LimitPower, "34", 0, "34", FieldsName.WriteAddress);
            Param(timeToWait, FieldsName.TimeToWait, "36", 12, "36", FieldsName.LoadProfiles, FieldsName.Imp_Kwt);
            Param(Indication, FieldsName.TestIndication, "38", 0, "38", FieldsName.ListIndication, FieldsName.SeasonTime, FieldsName.WriteBisector);
            Param(indicationTime, FieldsName.IndicationTime, "3A", 11, "3A", FieldsName.Database, FieldsName.ObjectStart, FieldsName.WriteReadPiv);
            Param(Loading, FieldsName.Profile, "L", 9, "L", FieldsName.Loading, FieldsName.TimeOnIndicator, FieldsName.WriteIntervalOfProfile);
            Param(sezon, FieldsName.Season, "S", 10, "S", FieldsName.SezonTime, FieldsName.WorkDateTime, FieldsName.WriteReadDay);
            Param(oneTarif_1, FieldsName.Tarif1, "40", 10, "40", FieldsName.OneTarif, FieldsName.ShedualeRegister, FieldsName.Writeweekend);
            Param(oneTarif_4, FieldsName.Tarif2, "42", 10, "42", FieldsName.FullTarif, FieldsName.HolydayRegister, FieldsName.WriteTariff);
            Param(Weekend, FieldsName.Weekend, "44", 0, "44", FieldsName.TarifAreaPlan, FieldsName.Weeekend, FieldsName.WriteParametrsProfilePower);
            Param(tarifAreaPlan, FieldsName.tarifplan, "46", 11, "46", FieldsName.TarifSchRevised, FieldsName.OneTarifEnable, FieldsName.WriteExcludedays);
            Param(tarifChange, FieldsName.TarifCurrection, "48", 11, "48", FieldsName.SeasonChange, FieldsName.MultiTarifEnable, FieldsName.WriteGrafshedules);
            Param(shedule, FieldsName.Schedule, "4A", 331, "4A", FieldsName.TarifSchedule, FieldsName.ChangeTarif, FieldsName.WriteMaxPowerControl);
            // Current energy and start-of-day energy send the same read command "18". They differ
            // by field name, and therefore by key.
            Param(energy, FieldsName.Energy, "18", 29, null, FieldsName.СurrentReadingsEnergy);
            Param(energyBeginDay, FieldsName.EnergyForDay, "18", 29, null);
            Param(energyForMonth, FieldsName.EnergyForMonth, "0B", 29, null, FieldsName.ProfileParametrs);
            Param(power, FieldsName.Power, "1C", 41, null, FieldsName.State);
            // Current and voltage are one read: the Voltage request name maps to the same field as
            // Current.
            Param(current, FieldsName.Current, "I", 44, null, FieldsName.Voltage);
            Param(frequency, FieldsName.Frecon, "1E", 19, null, FieldsName.EnergyForInterval);
            Param(profile, FieldsName.LoadProfiles, "1D", 30, null, FieldsName.Profile);
            // LoadProfiles keys the profile; read with the settings it is the answer delay, not the half-hours
            table[FieldsName.LoadProfiles].Remove(profile);
            // Only EnergyPhase is registered. PhaseTarifEnergy is filled through the Target link
            // set in the constructor, so it is not in listField.
            Param(EnergyPhase, FieldsName.EnergyPhase, "61", 129, null);
            Param(openChannel, FieldsName.ReadMinimal, "50", 0, null);
            // From here the fields are write-only: there is no read command, and rLen 0 does not
            // matter. Written fields show the sent value only after the meter confirms the write.
            Param(newAddress, FieldsName.AddressNet, null, 0, "51");
            Param(newPassword, FieldsName.WriteNewPassword, null, 0, "52");
            Param(changePasswordWrite, FieldsName.WritelPasswordOpenChannel, null, 0, "53");
            Param(changePasswordGroup, FieldsName.WriteNewLevelPassword, null, 0, "54");
            Param(speed, FieldsName.Devicespeed, null, 0, "55");
            Param(calibrationClock, FieldsName.EnbableCalibClock, null, 0, "56");
            Param(timeCorrecture, FieldsName.Timezonecorection, null, 0, "57");
            Param(resetEnergy, FieldsName.ResetToZero, null, 0, "58");
            Param(fixedEnergy, FieldsName.FixedEnergy, null, 0, "59");
            // Read-only, with any answer length.
            Param(testPribora, FieldsName.EnableTestDevice, "5A", 0, null);
            Journal[] journals = { journal_0, journal_1, journal_2, journal_3, journal_4, journal_5, journal_6, journal_7, journal_8, journal_9, journal_10, journal_11, journal_12, journal_13, journal_14, journal_15 };
            // Each journal's extra request name is taken at the same index, so the order of this
            // array must match journal_0 to journal_15.
            FieldsName[] menu =
            {
                FieldsName.DateTimeStartP, FieldsName.DateTimeStopP, FieldsName.DateTimeCommutatorOnStartReadPowerkWt, FieldsName.DateTimeCommutatorOnStopReadPowerkVArh,
                FieldsName.DateTimeCommutatorOffReadPowerkVAr, FieldsName.DateTimeCommutatorOffStartReadPowerkWt, FieldsName.DateTimeCommutatorOnReadPowerkVAr, FieldsName.DateTimeCommutatorOnStartReadkVArh,
                FieldsName.DateTimeCommutatorOnStopReadkVA, FieldsName.DateTimeCommutatorOffReadkVA, FieldsName.DateTimeCommutatorOffStartReadkVArh, FieldsName.DateTimeCommutatorOnReadkVArh,
                FieldsName.DateTimeCommutatorOffStopReadkVAh, FieldsName.DateTimeCommutatorOffReadkVAh, FieldsName.DateTimeCommutatorOnReadkVAh, FieldsName.EnergyMaximumPowerDate
            };
            // The names are computed by adding k to the enum value. Journal0 to Journal15 and
            // ReadEvent to ReadEvent+15 must therefore be consecutive values; for k = 3 this gives
            // Journal3, ReadEvent + 3 and menu[3].
            for (int k = 0; k < 16; k++)
            {
                // All journals read with command "60", so IndexJournal is what tells the field
                // which journal it is.
                journals[k].IndexJournal = k;
                Param(journals[k], FieldsName.Journal0 + k, "60", 0, null, FieldsName.ReadEvent + k, menu[k]);
            }
        }

        private void Param(Field f, FieldsName name, string rCom, int rLen, string wCom, params FieldsName[] names)
        {
            // The same prefix, address plus password, that Key builds, so an answer's packet key
            // can be matched to this field. wCom is passed twice, and the fixed "#", "$" and "%"
            // markers go with the read, write and second write parameters.
            f.SetParameters(Address + SerialNamber.Substring(0, 5), PasswordOpenChannel, PasswordWriteGroup, name.ToString(), "#", rCom, true, rLen, "$", wCom, true, 0, "%", wCom);
            listField.Add(f);
            // Every field is set to be read once.
            f.CountIsReading = 1;
            // The field's own name is added to the extra names, so GetFields also finds it by that
            // name. A name that repeats one of the extras would add the field twice under it.
            foreach (FieldsName n in new List<FieldsName>(names) { name })
            {
                // The first field for a name creates its list; later fields sharing the name are
                // appended.
                if (!table.ContainsKey(n))
                {
                    table[n] = new List<Field>();
                }
                table[n].Add(f);
            }
        }

        /// <summary>Переназначение тарифов и тарифный план шаблона</summary>
        public void ApplyTarifsChange(bool enable, string nameTarif, TarifPlan plan)
        {
            // The device keeps the assignment byte text even when the assignment is disabled; only
            // the schedule gets null then.
            EnableTarifAssignment = enable;
            TarifAssignment = nameTarif;
            Tarifplan = plan;
            shedule.Tarifplan = plan;
            // Null tells the schedule that no reassignment applies, so CalculateRevisedTarif
            // recalculates with the plan alone.
            shedule.TarifAssignment = enable ? nameTarif : null;
            // Must follow the two assignments above, because the recalculation reads Tarifplan and
            // TarifAssignment from the schedule.
            shedule.CalculateRevisedTarif();
        }

        /// <summary>Показать журналы заново (выбран другой счетчик)</summary>
        public void ReLoadJournal()
        {
            // Only Journal fields are flagged as changed, so only the journals are shown again for
            // the newly selected meter.
            foreach (Field f in listField)
            {
                if (f is Journal)
                {
                    f.IsChange = true;
                }
            }
        }

        /// <summary>Параметры записи из файла (секции: заголовок поля ... "end" + заголовок)</summary>
        public Boolean ReadParamsFromFile(String filename)
        {
            Device device = this;
            if (device != null)
            {
                // The constructor throws if the file is missing, so the null check below never
                // fails. The file is not closed if parsing throws.
                System.IO.StreamReader input = new System.IO.StreamReader(filename); //Stream IO object
                if (input != null)
                {
                    // Every section below reads its own header line first. A section whose header
                    // does not match is skipped without its lines being consumed.
                    String str = null;
                    str = input.ReadLine();
                    // SaveParamsToFile always begins with the tariff zones section: another file is no reference data.
                    if (str != device.tarifArea.ToString())
                    {
                        input.Close();
                        return false;
                    }
                    // Sections are read in a fixed order that must match SaveParamsToFile. Each
                    // section starts with a header line equal to the field's ToString and ends
                    // with "end" plus the same text. A missing header skips only that section, but
                    // the next ReadLine then consumes a line of the next section.
                    if (str == device.tarifArea.ToString())
                    {
                        int k1 = 1;
                        // The current write values are dropped, so the file replaces them instead
                        // of adding to them.
                        device.tarifArea.ClearValueFromWrite();
                        str = input.ReadLine();
                        k1 = 1;
                        // If the end marker is missing, ReadLine returns null at end of file, null
                        // never equals the marker, and the loop adds values without end.
                        while (str != "end" + device.tarifArea)
                        {
                            // Zones are parsed and then serialised again, so each line is
                            // normalised to Zon's own format.
                            TarifArea.Zon zon = new TarifArea.Zon(str);
                            device.tarifArea.AddValueToWrite(zon.ToString());
                            k1++;
                            if (k1 > 5)
                            {
                                k1 = 1;
                            }
                            str = input.ReadLine();
                        }
                    }

                    // Reads the line after the previous section's end marker, which should be this
                    // section's header.
                    str = input.ReadLine();
                    if (str == device.weekend.ToString())
                    {
                        device.weekend.ClearValueFromWrite();
                        // The holiday list is cleared along with the write values, so after
                        // loading it holds only days from the file.
                        device.weekend.Holidays.Clear();
                        str = input.ReadLine();
                        while (str != "end" + device.weekend)
                        {
                            // Weekend lines are normalised through WeekDay in the same way.
                            Weeekend.WeekDay holiday = new Weeekend.WeekDay(str);
                            device.weekend.AddValueToWrite(holiday.ToString());
                            // Each day goes both to the write list as text and to Holidays as an
                            // object, keeping the two lists the same.
                            device.weekend.AddHoliday(holiday);
                            str = input.ReadLine();
                        }
                    }

                    str = input.ReadLine();
                    if (str == device.limitEnergy.ToString())
                    {
                        device.limitEnergy.ClearValueFromWrite();
                        str = input.ReadLine();
                        while (str != "end" + device.limitEnergy)
                        {
                            device.limitEnergy.AddValueToWrite(str);
                            str = input.ReadLine();
                        }
                    }

                    str = input.ReadLine();
                    if (str == device.limitPowerOne.ToString())
                    {
                        device.limitPowerOne.ClearValueFromWrite();
                        str = input.ReadLine();
                        while (str != "end" + device.limitPowerOne)
                        {
                            device.limitPowerOne.AddValueToWrite(str);
                            str = input.ReadLine();
                        }
                    }

                    str = input.ReadLine();
                    if (str == device.loading.ToString())
                    {
                        device.loading.ClearValueFromWrite();
                        str = input.ReadLine();
                        while (str != "end" + device.loading)
                        {
                            device.loading.AddValueToWrite(str);
                            str = input.ReadLine();
                        }
                    }

                    str = input.ReadLine();
                    if (str == device.oneTarif_1.ToString())
                    {
                        device.oneTarif_1.ClearValueFromWrite();
                        str = input.ReadLine();
                        while (str != "end" + device.oneTarif_1)
                        {
                            device.oneTarif_1.AddValueToWrite(str);
                            str = input.ReadLine();
                        }
                    }

                    str = input.ReadLine();
                    if (str == device.oneTarif_4.ToString())
                    {
                        device.oneTarif_4.ClearValueFromWrite();
                        str = input.ReadLine();
                        while (str != "end" + device.oneTarif_4)
                        {
                            device.oneTarif_4.AddValueToWrite(str);
                            str = input.ReadLine();
                        }
                    }

                    str = input.ReadLine();
                    if (str == device.sezon.ToString())
                    {
                        device.sezon.ClearValueFromWrite();
                        str = input.ReadLine();
                        while (str != "end" + device.sezon)
                        {
                            device.sezon.AddValueToWrite(str);
                            str = input.ReadLine();
                        }
                    }

                    str = input.ReadLine();
                    if (str == device.indication.ToString())
                    {
                        device.indication.ClearValueFromWrite();
                        // The ART display list is rebuilt from the file too.
                        device.indication.ListResult.Clear();
                        str = input.ReadLine();
                        while (str != "end" + device.indication)
                        {
                            device.indication.AddValueToWrite(str);
                            // For ART meters, a line of exactly 5 characters also becomes a
                            // display item with state Ok. Other lines only go to the write values.
                            if (device.IsART() && str.Length == 5)
                            {
                                device.indication.ListResult.Add(new ItemIndication(str, StatesResult.Ok));
                            }
                            str = input.ReadLine();
                        }
                    }

                    str = input.ReadLine();
                    if (str == device.indicationTime.ToString())
                    {
                        device.indicationTime.ClearValueFromWrite();
                        str = input.ReadLine();
                        while (str != "end" + device.indicationTime)
                        {
                            device.indicationTime.AddValueToWrite(str);
                            str = input.ReadLine();
                        }
                    }

                    str = input.ReadLine();
                    if (str == device.category.ToString())
                    {
                        device.category.ClearValueFromWrite();
                        str = input.ReadLine();
                        while (str != "end" + device.category)
                        {
                            device.category.AddValueToWrite(str);
                            str = input.ReadLine();
                        }
                    }

                    // Тарифы: расписание, план, переназначение (включено, байт)
                    List<String> lines = ReadSection(input, "shedule");
                    if (lines != null)
                    {
                        // Every schedule line is passed to Load in file order. FillWriteData then
                        // builds the schedule's write values from what was loaded.
                        lines.ForEach(device.shedule.Load);
                        device.shedule.FillWriteData();
                    }
                    lines = ReadSection(input, "tarifAreaPlan");
                    List<String> change = ReadSection(input, "tarifChange");
                    // The plan and the assignment are applied only as a pair: exactly one plan
                    // line, and exactly two lines in the change section (assignment byte, then "1"
                    // for enabled). Otherwise both are left as they were.
                    if (lines != null && lines.Count == 1 && change != null && change.Count == 2)
                    {
                        device.tarifAreaPlan.ClearValueFromWrite();
                        device.tarifAreaPlan.AddValueToWrite(lines[0]);
                        device.tarifChange.ClearValueFromWrite();
                        device.tarifChange.AddValueToWrite(change[0]);
                        // The plan line must be an integer or int.Parse throws. For plan "2" and
                        // change lines "E4" and "1", the call is ApplyTarifsChange(true, "E4",
                        // (TarifPlan)2).
                        device.ApplyTarifsChange(change[1] == "1", change[0], (TarifPlan)int.Parse(lines[0]));
                    }
                    input.Close();

                    // True only when the first line matched the tariff zones header; later
                    // sections that are missing do not change the result.
                    return true;
                }
            }
            return false;
        }

        /// <summary>Параметры записи в файл, в порядке ReadParamsFromFile</summary>
        public void SaveParamsToFile(String filename)
        {
            Device device = this;
            if (device != null)
            {
                //открыть или создать файл
                System.IO.StreamWriter output = new System.IO.StreamWriter(filename, false); //Stream OI object
                // QueryWriteTariff
                output.WriteLine(device.tarifArea);
                // Writes the first CountWrite entries of the write list, between a header line
                // equal to the field's ToString and the "end" marker that ReadParamsFromFile waits
                // for.
                for (int i = 0; i < device.tarifArea.CountWrite; i++)
                {
                    output.WriteLine(device.tarifArea.ListValueWrite[i]);
                }
                output.WriteLine("end" + device.tarifArea);

                // QueryWriteWeekend
                output.WriteLine(device.weekend);
                for (int i = 0; i < device.weekend.CountWrite; i++)
                {
                    output.WriteLine(device.weekend.ListValueWrite[i]);
                }
                output.WriteLine("end" + device.weekend);

                // QueryWriteLimitEnergy
                output.WriteLine(device.limitEnergy);
                for (int i = 0; i < device.limitEnergy.CountWrite; i++)
                {
                    output.WriteLine(device.limitEnergy.ListValueWrite[i]);
                }
                output.WriteLine("end" + device.limitEnergy);

                // QueryWriteLimitPower
                output.WriteLine(device.limitPowerOne);
                for (int i = 0; i < device.limitPowerOne.CountWrite; i++)
                {
                    output.WriteLine(device.limitPowerOne.ListValueWrite[i]);
                }
                output.WriteLine("end" + device.limitPowerOne);

                // QueryWriteLoading
                output.WriteLine(device.loading);
                for (int i = 0; i < device.loading.CountWrite; i++)
                {
                    output.WriteLine(device.loading.ListValueWrite[i]);
                }
                output.WriteLine("end" + device.loading);

                // QueryWriteOneTariff_1
                output.WriteLine(device.oneTarif_1);
                for (int i = 0; i < device.oneTarif_1.CountWrite; i++)
                {
                    output.WriteLine(device.oneTarif_1.ListValueWrite[i]);
                }
                output.WriteLine("end" + device.oneTarif_1);

                // QueryWriteOneTariff_4
                output.WriteLine(device.oneTarif_4);
                for (int i = 0; i < device.oneTarif_4.CountWrite; i++)
                {
                    output.WriteLine(device.oneTarif_4.ListValueWrite[i]);
                }
                output.WriteLine("end" + device.oneTarif_4);

                // QueryWriteSezon
                output.WriteLine(device.sezon);
                for (int i = 0; i < device.sezon.CountWrite; i++)
                {
                    output.WriteLine(device.sezon.ListValueWrite[i]);
                }
                output.WriteLine("end" + device.sezon);

                // QueryWriteIndication
                output.WriteLine(device.indication);
                for (int i = 0; i < device.indication.CountWrite; i++)
                {
                    output.WriteLine(device.indication.ListValueWrite[i]);
                }
                output.WriteLine("end" + device.indication);

                // QueryWriteIndicationTime
                output.WriteLine(device.indicationTime);
                for (int i = 0; i < device.indicationTime.CountWrite; i++)
                {
                    output.WriteLine(device.indicationTime.ListValueWrite[i]);
                }
                output.WriteLine("end" + device.indicationTime);

                // QueryWriteCategory
                output.WriteLine(device.category);
                for (int i = 0; i < device.category.CountWrite; i++)
                {
                    output.WriteLine(device.category.ListValueWrite[i]);
                }
                output.WriteLine("end" + device.category);

                // The last three sections use fixed names. They must match the names and order
                // that ReadParamsFromFile passes to ReadSection.
                WriteSection(output, "shedule", device.shedule.ListValueWrite);
                WriteSection(output, "tarifAreaPlan", device.tarifAreaPlan.ListValueWrite);
                // Written from the device's own assignment text and enabled flag, not from
                // tarifChange's write list. On load, ReadParamsFromFile restores both through
                // ApplyTarifsChange.
                WriteSection(output, "tarifChange", new[] { device.TarifAssignment, device.EnableTarifAssignment ? "1" : "0" });
                output.Close();
            }
        }

        private static void WriteSection(StreamWriter output, String name, IEnumerable<String> lines)
        {
            // Writes the header, each line, then "end" plus the name. For "shedule" the marker is
            // "endshedule".
            output.WriteLine(name);
            foreach (String s in lines)
            {
                output.WriteLine(s);
            }
            output.WriteLine("end" + name);
        }

        /// <summary>Строки секции name; null - нет такой секции</summary>
        private static List<String> ReadSection(StreamReader input, String name)
        {
            // The header line is consumed even when it does not match, so the following section
            // lookup starts one line further on.
            if (input.ReadLine() != name)
            {
                return null;
            }
            List<String> lines = new List<String>();
            // Stops at the end marker or at end of file; the marker itself is not added. A section
            // with no lines returns an empty list, not null.
            for (String s = input.ReadLine(); s != null && s != "end" + name; s = input.ReadLine())
            {
                lines.Add(s);
            }
            return lines;
        }

        /// <summary>Профиль мощности в CSV: начало, конец получаса, A, P(A), R, P(R)</summary>
        public void SaveProfileToCSVFile(string file)
        {
            // The using block closes the file even if writing a row throws.
            using (StreamWriter w = new StreamWriter(file, false))
            {
                // Semicolon-separated columns with a Russian header row.
                w.WriteLine("Начало;Конец;Активная энергия;Активная мощность;Реактивная энергия;Реактивная мощность");
                foreach (ItemProfile p in profile.List)
                {
                    // Lasttime is written as the start of the half-hour and Time as its end, both
                    // to the minute. The four numbers use their default ToString, so the decimal
                    // separator follows the current culture.
                    w.WriteLine(p.Lasttime.ToString("dd.MM.yyyy HH:mm") + ";" + p.Time.ToString("dd.MM.yyyy HH:mm") + ";" + p.Result_ImpulseA + ";" + p.Result_PowerA + ";" + p.Result_ImpulseR + ";" + p.Result_PowerR);
                }
            }
        }
    }

    /// <summary>Параметр, значение которого - текст данных ответа (у записи - ответ "Y", "Y0" ...)</summary>
    public class TextField : Field
    {
        public override void Computing()
        {
            // The base class sets Result and Answer before this override looks at them.
            base.Computing();
            // Nine characters are framing for a two-character command: ':', 3 address characters,
            // 2 echo characters, 2 checksum characters and CR. A longer answer therefore carries
            // data.
            if (Result == StatesResult.Correct && Answer.Length > 9)
            {
                ClearValueFromRead();
                // The previous value is replaced by the data. For category, whose expected answer
                // length is 11, Data receives 11 - 9 = 2.
                AddValueToRead(Data(Answer.Length - 9));
            }
        }
    }

    /// <summary>Метка времени "HHmmss" + день недели + "ddMMyy", показ "HH:mm:ss dd.MM.yyyy"</summary>
    public class Stamp : Field
    {
        public override void Computing()
        {
            // Nothing is parsed when reading is off or the base class did not mark the answer
            // Correct.
            base.Computing();
            DateTime t;
            if (EnableRead && Result == StatesResult.Correct)
            {
                // A 22-character answer leaves 13 data characters after the 9 of framing: 6 for
                // the time, 1 for the weekday and 6 for the date. The two Data parts must together
                // give the 12 characters of "HHmmssddMMyy". A null format provider means the
                // current culture is used.
                if (Answer.Length == 22 && DateTime.TryParseExact(Data(6) + Data(6, 7), "HHmmssddMMyy", null, System.Globalization.DateTimeStyles.None, out t))
                {
                    // Values are added without clearing first, so an earlier read value stays in
                    // the list.
                    AddValueToRead(t.ToString("HH:mm:ss dd.MM.yyyy"));
                    return;
                }
                // A wrong length or an unparsable stamp turns an accepted answer into NotCorrect.
                Result = StatesResult.NotCorrect;
            }
        }
    }

    /// <summary>Записываемый параметр (адрес, пароль, скорость): значение - записанные данные, если счетчик ответил "Y"</summary>
    public class Written : Field
    {
        public override void Computing()
        {
            // The read value is cleared every time, so a failed or unconfirmed write leaves the
            // field empty.
            base.Computing();
            ClearValueFromRead();
            // The value is shown only when writing is on, the answer is Correct, and the write
            // answer text equals "записано". The value shown is the data that was sent in the
            // default packet, not data returned by the meter.
            if (EnableWrite && Result == StatesResult.Correct && AnswerWrite == "записано")
            {
                AddValueToRead(GetDefaultPack.GetData);
            }
        }
    }
}
