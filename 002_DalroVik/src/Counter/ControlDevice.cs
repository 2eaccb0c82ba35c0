using System;
using System.Collections.Generic;
using PG.NetKernel;

namespace PG.Counter
{
    /// <summary>
    /// Класс инкапсулирует работу всех счетчиков 
    /// </summary>
    public sealed class ControlDevice
    {
        /// <summary>Передатчик, от которого приходят ответы (его дает Manager)</summary>
        private readonly Transceiver transceiver;
        /// <summary>Поток обработки ответов</summary>
        private System.Threading.Thread worker;
        /// <summary>Список счетчиков, поле поиска и таблицу полей меняют и поток UI, и поток обработки ответов: оба под этой блокировкой</summary>
        private readonly object sync = new object();

        /// <summary>Список счетчиков</summary>
        private List<Device> listOfDevice = new List<Device>();
        /// <summary>Dictionary поля для чтения</summary>
        private System.Collections.Concurrent.ConcurrentDictionary<String, Field> listOfField = new System.Collections.Concurrent.ConcurrentDictionary<String, Field>();

        /// <summary>
        /// Стандартные зоны тарифосоставления
        /// </summary>
        private List<TarifArea.Zon> stdTarifZone = new List<TarifArea.Zon>(480);
        /// <summary>Поля для идентификации счетика. Задача дырктива Поиск</summary>
        private Version version = new Version();
        /// <summary>Поле для работы с любой комманндой. Ввели для тестов</summary>
        private Any anycommand = new Any();
        /// <summary>Стандартный счетчик. В будущем стандартная структура используемая счетчиком контроля напряжения, частоты, тока</summary>
        private Device stdDevice = new Device("0", "0", "0", "0", "0", "0");
        /// <summary>Стандартный счетчик для счетчиков не ART (SEB)</summary>
        private Device stdSebDevice = new Device("0", "0", "0", "0", "0", "0") { DeviceName = "CEO-1.15D.202" };

        /// <summary>Изменилось поле счетчика (вызывается из потока обработки)</summary>
        public event DelegatDevicePropertyChange OnDevicePropertyChange;

        /// <summary>Индексы счетчиков, отмеченных для записи</summary>
        public List<int> CustomDevice = new List<int>();

        /// <summary>Чтение по выбору пользователя (журналы)</summary>
        public bool EnableCustomReading;

        /// <summary>Признак выполнения увдомления корректности работы</summary>
        private bool isProgramRunning = true;
        /// <summary>Свойсво доступа к признаку isProgramRunning</summary>
        public bool IsProgramRunning
        {
            get
            {
                return isProgramRunning;
            }

            set
            {
                isProgramRunning = value;
            }
        }

        /// <summary>Состояние состояние данных</summary>
        private NameData stateData;
        public NameData StateData
        {
            get { return stateData; }
            set { stateData = value; }
        }

        /// <summary>Счетчики и их поля; ответы берет у transceiver (поток запускает Manager.ServiceStart)</summary>
        public ControlDevice(Transceiver transceiver)
        {
            this.transceiver = transceiver;
        }
        private bool isConnectDevice = false;
        /// <summary>
        /// Проверка подключения устройства
        /// </summary>
        public bool IsConnectDevice
        {
            get
            {
                return isConnectDevice;

            }
        }

        private bool enableSearchDevice;
        /// <summary>
        /// Состояние поиска 
        /// </summary>
        public bool EnableSearchDevice
        {
            get
            {
                return enableSearchDevice;
            }
            set
            {
                enableSearchDevice = value;
            }
        }
        public bool IsFindChange
        {
            get
            {
                return version.IsChange;
            }
        }

        private bool enableTestConnectDevice;
        /// <summary>Количество счетчиков</summary>
        public int CountDevice
        {
            get
            {
                return listOfDevice.Count;
            }
        }

        /// <summary>
        /// Список счетчиков (пустой, когда счетчиков нет)
        /// </summary>
        public List<Device> Devices
        {
            get
            {
                return listOfDevice;
            }
        }
        public int CountField
        {
            get
            {
                return listOfField.Count;
            }
        }

        public int CountQueuePacks
        {
            get
            {
                return SendQueuePacks.Count;
            }
        }
        /// <summary>
        ///  Стандартный счетчик
        /// </summary>
        public Device StdDevice
        {
            get
            {
                return stdDevice;
            }
        }

        /// <summary>Стандартный счетчик не ART</summary>
        public Device StdSebDevice
        {
            get
            {
                return stdSebDevice;
            }
        }

        /// <summary>Стандартный счетчик, с которым сравнивается и чьи значения пишутся в device</summary>
        public Device StdDeviceOf(Device device)
        {
            return device.IsART() ? stdDevice : stdSebDevice;
        }

        /// <summary>Все стандартные счетчики</summary>
        public List<Device> ListStdDevices
        {
            get
            {
                return new List<Device> { stdDevice, stdSebDevice };
            }
        }

        /// <summary> Стандартные зоны тарифосоставления </summary>
        public List<TarifArea.Zon> StdTarifZone
        {
            get
            {
                return stdTarifZone;
            }
        }
        #region Функции чтения и записи

        public Boolean Testing(Field fieldTest, Field fieldTesting)
        {

            if (fieldTesting != null && fieldTest != null)
            {
                // A comparison is made only once every expected read has arrived. A partly
                // answered field counts as failed.
                if (fieldTesting.CountIsReading == fieldTesting.CountRead && fieldTest.CountWrite > 0)
                {
                    // The reference write values are copied into the tested field only for the
                    // comparison and are cleared afterwards. Leaving them in place would queue
                    // them as real writes to the meter.
                    fieldTesting.ClearValueFromWrite();
                    // GetRange returns a shallow copy of the reference list, so the two fields
                    // never share a list instance.
                    fieldTesting.ListValueWrite.AddRange(fieldTest.ListValueWrite.GetRange(0, fieldTest.ListValueWrite.Count));
                    Boolean result = fieldTesting.CompareReadAndWrite();

                    // очищаем запись
                    fieldTesting.ClearValueFromWrite();
                    
                    return result;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

        }
        /// <summary>Очистка очереди пакетов переданных от поиска к потоку обработки</summary>
        private void ClearQueuePacks()
        {
            SendQueuePacks.Clear();
        }
        /// <summary>Добавление поля для чтения </summary>
        /// <param name="param">Поле для чтения. </param>
        private void AddField(Field param)
        {
            if (param != null)
            {
                listOfField[param.Key()] = param;
            }
        }
        /// <summary>Очистка списка полей для чтения</summary>
        private void ClearAllField()
        {
            listOfField.Clear();
        }
        /// <summary>Индекс выбранного адреса</summary>
        private int selectDevice = 0;
        /// <summary>Индекс выбранного адреса</summary>
        public int SelectDeviceIndex
        {
            get
            {
                return selectDevice;
            }
            set 
            {
                // Negative indexes are clamped to 0. Values above the device count are not clamped
                // here; SelectDevice is then null.
                if (value >= 0)
                {
                    selectDevice = value;
                }
                else
                {
                    selectDevice = 0;
                }
            }
        }

        /// <summary> Получение выбранного счетчика</summary>
        public Device SelectDevice
        {
            // Returns null when there are no devices or the index is past the end of the list.
            get
            {
                if (listOfDevice.Count > selectDevice)
                {
                    return listOfDevice[selectDevice];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>Запуск потока получения данных и их обработки</summary>
        public void ExecuteFindAndComputing()
        {
            // A foreground thread, so the process stays alive until IsProgramRunning is set to
            // false.
            System.Threading.Thread thread = new System.Threading.Thread(DoExecute);
            thread.Start();
            worker = thread;
        }

        /// <summary>Останавливает поток обработки и ждет его конца</summary>
        public void StopFindAndComputing()
        {
            IsProgramRunning = false;
            if (worker != null)
            {
                worker.Join();
            }
        }
        /// <summary>Функция постоянно выполняеться. Опрашивает transceiver об ответе. </summary>
        private void DoExecute()
        {
            // Polls the transceiver (it waits a millisecond when it has no answer). listOfField,
            // which the UI thread fills, is a concurrent dictionary; each answer is routed under
            // sync, which a search or a rebuild of the fields on the UI thread also takes.
            while (IsProgramRunning)
            {
                Packet pack = null;
                if (transceiver != null && transceiver.GetAnswerPacket(out pack))
                {
                    try
                    {
                        lock (sync)
                        {
                            FindAndComputing(pack);
                        }
                    }
                    catch (Exception e)
                    {
                        // The thread must go on with the next answers.
                        Log.Error("FindAndComputing " + pack.GetName + ": " + e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Поиск поля для расчета принятого пакета
        /// </summary>
        /// <param name="pack">Принятый от transceiver пакет</param>
        public void FindAndComputing(Packet pack)
        {
            String key = pack.Key();
            Field field = null;

            // если пакет - "поиск"
            if (pack.GetName == "Поиск")
            {
                // Search answers are handled only after SetDeviceField or TestConnectDevice has
                // filled the field dictionary. Until then they are dropped silently.
                if (listOfField.TryGetValue("00000000Поиск", out field))
                {
                    // The search field is looked up by a fixed key. The packet's own key varies
                    // with the scanned address, so every search answer goes to one shared field.
                    // An answer arriving after the search ended (the fields were set up anew) is dropped.
                    field.SetDefaultPack = pack;
                    field.Computing();

                    // PushDevice reads the values that Computing just parsed into the version
                    // field, so it must run after Computing.
                    PushDevice(pack);
                    
                }
            }
            else // если пакет обработки
            {
                // находим ключ счетчика
                if (listOfField.TryGetValue(key, out field) && field != null)
                {
                    field.SetDefaultPack = pack;
                    try
                    {
                        field.Computing();
                    }
                    catch (Exception e)
                    {
                        // An answer too short or malformed for its parser.
                        field.Result = StatesResult.NotCorrect;
                        Log.Message(LogLevel.Warning, field.Name + ": " + e.Message);
                    }

                    // ApplyFieldToDevice runs after Computing so that the device's read results
                    // and the reference comparison both see the value decoded from this packet.
                    ApplyFieldToDevice(key, ref field);
                    // The connection test is recognised by field name, not by key. The version
                    // field registered by TestConnectDevice carries that name.
                    if (pack.GetName == "Тест подключения") testConnect(pack);
                }
            }
        }

        
        /// <summary>
        /// Получение настроек счетчика из поля устройства
        /// </summary>
        private void ApplyFieldToDevice(string key, ref Field field)
        {
            // сбор информации о конкретном счетчике
            if (key != null && key.Length > 3)
            {
                // The first three characters of a field key are the device bus address.
                // AddZeroToStr(n, 3) pads the address to three digits, for example 7 becomes
                // "007". The loop below applies the result to every device with that address.
                String address = key.Substring(0, 3);

                // Поиск счетчика
                for (int i = 0; i < listOfDevice.Count; i++)
                {
                    if (listOfDevice[i].Address == address)
                    {
                        // Счетчик не ответил
                        listOfDevice[i].IsConnected = field.Result != StatesResult.NoAnswer;

                        // показываем заводской номер (после записи - записанный, а не ответ на запись)
                        if (field == listOfDevice[i].plantNamber && listOfDevice[i].plantNamber.Result == StatesResult.Correct && listOfDevice[i].plantNamber.CountRead > 0)
                        {
                            listOfDevice[i].ZavodNamber = listOfDevice[i].plantNamber.EnableWrite ? listOfDevice[i].plantNamber.GetDefaultPack.GetData : listOfDevice[i].plantNamber.GetValueFromRead(0);
                        }

                        // показываем идентификатор счетчика
                        if (listOfDevice[i].identity.Result == StatesResult.Correct && listOfDevice[i].identity.CountRead > 0)
                        {
                            listOfDevice[i].DeviceName = listOfDevice[i].identity.GetValueFromRead(0).ToString();
                            // ответ на идентификатор несет и заводской номер
                            if (field == listOfDevice[i].identity)
                                listOfDevice[i].ZavodNamber = listOfDevice[i].identity.SerialNumber;
                        }

                        // открываем канал. Чтобы записать параметр нужно открыть канал
                        if (field == listOfDevice[i].openChannel && listOfDevice[i].openChannel.GetValueFromRead(0) == "Y")
                        {
                            listOfDevice[i].IsOpenWrite = true;
                        }

                        // получаем новый адрес
                        if (field == listOfDevice[i].newAddress && listOfDevice[i].newAddress.EnableWrite && listOfDevice[i].newAddress.Result == StatesResult.Correct &&
                            listOfDevice[i].newAddress.CountWrite > 0)
                        {
                            // Only the first read value is used as the new address.
                            // ChangeDeviceAddress then accepts it only when it has exactly three
                            // digits.
                            String writtenAddress = listOfDevice[i].newAddress.ListValueRead[0]; // один прочитали значит один всегда а не для всех
                            int num = 0;
                            if (int.TryParse(writtenAddress, out num))
                            {
                                // Changing the address rebuilds this device's fields and the whole
                                // field dictionary from inside the loop. The field passed in may
                                // no longer be registered after this call.
                                ChangeDeviceAddress(i, writtenAddress);
                                // the new address clears the fields; the write's own result is still to be shown
                                field.IsChange = true;
                            }
                        }
                        // новые пароли счетчика после успешной записи
                        Device d = listOfDevice[i];
                        if (field.CountRead > 0 && (field == d.newPassword || field == d.changePasswordWrite || field == d.changePasswordGroup))
                        {
                            String v = field.ListValueRead[0];
                            d.Set_Adress(field == d.newPassword ? v + d.Address : d.SerialNamber, field == d.changePasswordWrite ? v : d.PasswordOpenChannel,
                                field == d.changePasswordGroup ? v : d.PasswordWriteGroup);
                            d.SetParametrs();
                            SetDeviceField();
                        }
                        #region Тестирование любого поля
                        // поиск поля-образца
                        Device stdDevice = StdDeviceOf(listOfDevice[i]);
                        int k = 0;
                        // количество полей в стандартном счетчике
                        for (; k < stdDevice.GetListField.Count; k++)
                        {
                            if (stdDevice.GetListField[k].Name == field.Name)
                            {
                                break;
                            }
                        }

                        // A field with no counterpart in the reference device keeps its previous
                        // IsTest value.
                        if (k < stdDevice.GetListField.Count)
                        {
                            field.IsTest = Testing(stdDevice.GetListField[k], field);
                        }
                        #endregion
                        if (OnDevicePropertyChange != null)
                        {
                            OnDevicePropertyChange(listOfDevice[i], i);
                        }
                    }
                }
            }
        }

        /// <summary> Добавляем счетчик после поиска</summary>
        private void PushDevice(Packet pack)
        {
            // Five values are expected from an identification read. Their order is serial number,
            // three passwords and type. Any other count is ignored and the values stay in the
            // version field.
            if (enableSearchDevice && version.Result == StatesResult.Correct && version.ListValueRead.Count == 5)
            {

                String serialNumber = version.ListValueRead[0];
                String pass1 = version.ListValueRead[1];
                String pass2 = version.ListValueRead[2];
                String pass3 = version.ListValueRead[3];
                String type = version.ListValueRead[4];
                // Clearing here ensures the same answer is not added twice when the next search
                // answer arrives.
                version.ClearValueFromRead();

                // pass1 is passed for both the channel password and the optical password. The
                // value named type lands in the Version parameter of AddDevice.
                AddDevice(serialNumber, pass1, pass1, pass2, pass3, type);
            }
        }
        /// <summary>Тестируем подключение</summary>
        private void testConnect(Packet pack)
        {
            // The packet is always fed to the version field, even when no connection test is
            // running, so version keeps the last answer.
            version.SetDefaultPack = pack;
            if (enableTestConnectDevice && version.Result == StatesResult.Correct && version.ListValueRead.Count == 5)
            {

                String serialNumber = version.ListValueRead[0];
                String pass1 = version.ListValueRead[1];
                String pass2 = version.ListValueRead[2];
                String pass3 = version.ListValueRead[3];
                String type = version.ListValueRead[4];
                // Only raises a flag. The device is added later by AddDeviceFromTest, which reads
                // the same values again from version.
                isConnectDevice = true;
                
            }
        }
        /// <summary>Добавляем счетчик из теста подключения</summary>
        public Boolean AddDeviceFromTest()
        {
            if (isConnectDevice)
            {
                // The values can be gone if a search answer cleared version between the test and
                // this call. In that case nothing is added and the flag stays set.
                if (version.ListValueRead.Count == 5)
                {

                    String serialNumber = version.ListValueRead[0];
                    String pass1 = version.ListValueRead[1];
                    String pass2 = version.ListValueRead[2];
                    String pass3 = version.ListValueRead[3];
                    String type = version.ListValueRead[4];
                    version.ClearValueFromRead();
                    AddDevice(serialNumber, pass1, pass1, pass2, pass3, type);
                    isConnectDevice = false;
                    // Ends the test mode, so later test-named answers no longer set
                    // isConnectDevice.
                    enableTestConnectDevice = false;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>Добавляем счетчик в программу</summary>
        public void AddDevice(String SerialNamber, String PasswordOpenChannel, String PasswordOpenChannelOpto,
            String PasswordWriteGroup, String Type, String Version)
        {
            Device device = new Device(SerialNamber, PasswordOpenChannel, PasswordOpenChannelOpto, PasswordWriteGroup, Type, Version);

            // установка параметра для тестирования
            device.IsConnected = true;

            // поправляем параметры
            if (PasswordOpenChannel == "000000")
            {
                device.IsOpenWrite = true;
            }
            else
            {
                device.IsOpenWrite = false;
            }
            lock (sync)
            {
                int k = 0;
                // поиск наличия этого счетчика в программе
                for (; k < listOfDevice.Count; k++)
                {
                    if (listOfDevice[k].SerialNamber == device.SerialNamber)
                    {
                        break;
                    }
                }

                if (k < listOfDevice.Count)
                {
                    Logger.S.Report("Этот счетчик уже добавлен: " + device.SerialNamber);
                    return;
                }
                listOfDevice.Add(device);
                Logger.S.Report(@"Добавлен новый счетчик: # " + listOfDevice.Count + "; " + device.SerialNamber);
            }
        }
        /// <summary>Список счетчиков в CSV: идентификатор;пароль канала;пароль группы;имя;заводской номер;тип;версия</summary>
        public Boolean SaveDevicesToFile(String filename)
        {
            List<String> lines = new List<String>();
            foreach (Device d in listOfDevice)
            {
                lines.Add(String.Join(";", d.PasswordAndAddress, d.PasswordOpenChannel, d.PasswordWriteGroup, d.DeviceName, d.ZavodNamber, d.CounterType, d.CounterVersionToStr));
            }
            try
            {
                System.IO.File.WriteAllLines(filename, lines);
            }
            catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
            {
                Log.Error(e.Message);
                return false;
            }
            return true;
        }
        /// <summary>Добавляет счетчики из CSV (SaveDevicesToFile); false - файл не прочитан или в нем нет счетчиков</summary>
        public Boolean ReadDevicesFromFile(String filename)
        {
            int count = listOfDevice.Count;
            try
            {
                foreach (String line in System.IO.File.ReadAllLines(filename))
                {
                    String[] v = line.Split(';');
                    int n = listOfDevice.Count;
                    if (v.Length == 7 && v[0].Length == 8)
                    {
                        AddDevice(v[0], v[1], v[1], v[2], v[5], v[6]);
                    }
                    if (listOfDevice.Count > n)
                    {
                        listOfDevice[n].DeviceName = v[3] == "" ? null : v[3];
                        listOfDevice[n].ZavodNamber = v[4];
                    }
                }
            }
            catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
            {
                Log.Error(e.Message);
                return false;
            }
            SetDeviceField();
            return listOfDevice.Count > count;
        }
        /// <summary> Удаляет все счетчики из таблицы </summary>
        public void ClearDevice()
        {
            lock (sync)
            {
                listOfDevice.Clear();
                // Clearing devices also clears the field dictionary. Search answers are then dropped
                // until SetDeviceField is called again.
                ClearAllField();
            }
            Logger.S.Report("Device clear");
        }
        /// <summary>Добавление полей для чтения принадлежащих одному счетчику </summary>
        /// <param name="l">Добавляемый счетчик</param>
        private void AddFields(List<Field> l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                // Two devices with the same address produce the same keys: the later one answers.
                listOfField[l[i].Key()] = l[i];
            }

        }
        /// <summary> Установка индикации поиска и тестирования счетчиков </summary>
        public void SetDeviceField()
        {
           
            // Rebuilds the dictionary from scratch. The version field goes in first, so search
            // answers resolve even when no devices exist.
            lock (sync)
            {
                listOfField.Clear();
                AddField(version);

                if (listOfDevice != null)
                {
                    for (int i = 0; i < listOfDevice.Count; i++)
                    {
                        AddFields(listOfDevice[i].GetListField);
                    }
                }
            }
            Logger.S.Report("SetDeviceField");
        }
        /// <summary> Заполняем transceiver пакетами для чтения поля всех счетчиков</summary>
        /// <param name="Name">Имя команды. Поля для установки семантики</param> 
        public void SetReadingField(FieldsName Name)
        {
            for (int i = 0; i < listOfDevice.Count; i++)
            {
                SetReadingField(Name, i);
            }
        }
        /// <summary>Наполняет очередь пакетов для передатчика. Всем указанным счетчикам </summary>
        /// <param name="Name">Наименование пакета или поля</param>
        /// <param name="counterIndex">Индекс счетчика в очереди</param>
        public void SetReadingField(FieldsName Name, int counterIndex)
        {
            // проверка входных параметров
            if (listOfDevice.Count > 0 && 0 <= counterIndex && counterIndex < listOfDevice.Count)
            {
                // находим поля для передачи и регистрируем их ключи для ответов
                foreach (Field field in listOfDevice[counterIndex].GetFields(Name))
                {
                    listOfField[field.Key()] = field;
                    // готовим пакеты для передачи
                    field.Read();

                    // помещаем в очередь пакетов. По одному пакету на один параметр напимер дата и время - два пакета для чтения
                    List<Packet> packs = field.GetPacs;
                    for (int p = 0; p < packs.Count; p++)
                    {
                        SendQueuePacks.Deposit(packs[p]);
                    }
                }
            }
        }
        /// <summary>Запись значений шаблона во все счетчики</summary>
        public void SetWritingField(FieldsName Name)
        {
            for (int i = 0; i < listOfDevice.Count; i++)
            {
                SetWritingField(Name, i, null, true);
            }
        }
        /// <summary>Запись значений шаблона в отмеченные счетчики (CustomDevice)</summary>
        public void SetWritingFieldCustom(FieldsName Name)
        {
            SetWritingFieldCustom(Name, null, true);
        }
        public void SetWritingFieldCustom(FieldsName Name, String data, Boolean OneOrGroup)
        {
            foreach (int i in CustomDevice)
            {
                SetWritingField(Name, i, data, OneOrGroup);
            }
        }
        /// <summary>Заполняет очередь запросов на запись</summary>
        /// <param name="Name">Имя поля</param>
        /// <param name="counterIndex">Индекс счетчика</param>
        public void SetWritingField(FieldsName Name, int counterIndex, String data, Boolean OneOrGroup)
        {
            // проверка входных параметров
            if (listOfDevice.Count > 0 && 0 <= counterIndex && counterIndex < listOfDevice.Count &&
                listOfDevice[counterIndex].IsOpenWrite)
            {
                Device std = StdDeviceOf(listOfDevice[counterIndex]);
                foreach (Field field in listOfDevice[counterIndex].GetFields(Name))
                {
                    listOfField[field.Key()] = field;
                    // без данных пишутся значения шаблона
                    Field sample = std.GetListField.Find(f => f.Name == field.Name);
                    if (data == null && sample != null)
                    {
                        field.ClearValueFromWrite();
                        field.ListValueWrite.AddRange(sample.ListValueWrite);
                    }
                    // поле без значения (ввод отклонен) не пишется; сброс и фиксация энергии - команды без данных
                    if (data == null && field.CountWrite == 0 && field.Name != FieldsName.ResetToZero && field.Name != FieldsName.FixedEnergy)
                    {
                        continue;
                    }
                    // для записи одного параметра
                    if (OneOrGroup)
                    {
                        field.Write(data);
                    }
                    else// для группы параметров
                    {
                        // разрбиваем группу на команды установки
                        field.WriteGroup(data);
                    }

                    // наполняем очередь для переда
                    List<Packet> packs = field.GetPacs;
                    for (int p = 0; p < packs.Count; p++)
                    {
                        SendQueuePacks.Deposit(packs[p]);
                    }
                }
            }

        }
        /// <summary> Начинает поиск счетчиков на указанных адресах </summary>
        /// <param name="Small_Password">Пароль на мелкие группы. У стандартного - 000000</param>
        /// <param name="W_password">Пароль на открытие канала</param>
        /// <param name="G_Password">Пароль на изменение параметров</param>
        /// <param name="firstAddress">Адрес с которого начинаем поиск</param>
        /// <param name="endAddress">Адрес по который продолжается поиск</param> 
        public void SearchDevice(String Small_Password, String W_password, String G_Password, int firstAddress, int endAddress)
        {
            lock (sync)
            {
                enableSearchDevice = true;
            
                // при поиске очищаем задачи по записи
                listOfDevice.Clear();
            
                String address = null;
                // The group password travels in the third parameter and the channel password in the
                // second.
                String pass = G_Password;
                // firstAddress sets the address of the shared version field. The per-address
                // packets below carry their own addresses.
                address = Utilites.AddZeroToStr(firstAddress, 3);
                String firstReadAddress = address + Small_Password;
                version.ClearValueFromRead();
                // для текущего адреса
                version.EnableRead = true;
                version.SetParameters(
                    firstReadAddress,// адрес
                    W_password,// пароль доступа к счетчику
                    pass,// пароль доступа
                    "Поиск", // имя поля данных
                    "#",// тип данных
                    "R", // операция
                    true, // только если таймаут выше
                    10,    // таймаут общий 10 не монжо. так как не пройдут тесты
                    null,// значение для отправики в счетчик
                    null, // разделитель при заполнении значений в сетку
                    false,// признак что значения будут заменены и их надо перезаполнить
                    0, // диапозон индексов
                    null, // блиц для показа какого то сообщения которое зависит от адреса или номера
                    null // функция обработки пакета для своих нужд
                    );

                version.Read(); // готовим команды для чтения

                // The field dictionary must hold version before answers arrive. Otherwise
                // FindAndComputing drops search answers.
                SetDeviceField();
                // endAddress is exclusive. For example, firstAddress = 1 and endAddress = 4 queues
                // addresses "001", "002" and "003". If endAddress <= firstAddress, nothing is queued.
                for (int i = firstAddress; i < endAddress; i++)
                {
                    address = Utilites.AddZeroToStr(i, 3);
                    String readAddress = address + Small_Password;
                    Packet pack = new Packet();
                    // для текущего адреса
                    pack.EnableRead = true;
                    pack.SetParams(
                        readAddress,// адрес
                        W_password,// пароль доступа к счетчику
                        pass,// пароль доступа
                        "Поиск", // имя поля данных
                        "#",// тип данных
                        "R", // операция
                        true, // только если таймаут выше
                        10,    // таймаут общий 10 не монжо. так как не пройдут тесты
                        null,// значение для отправики в счетчик
                        null, // разделитель при заполнении значений в сетку
                        false,// признак что значения будут заменены и их надо перезаполнить
                        0, // диапозон индексов
                        null, // блиц для показа какого то сообщения которое зависит от адреса или номера
                        null // функция обработки пакета для своих нужд
                        );

                    // готовим пакеты для передачи
                    pack.PreparationTransfer();
                    // Packets are only queued here. The transceiver that takes them is outside this
                    // class.
                    SendQueuePacks.Deposit(pack);
                }
            }
        }

        /// <summary> Тестируем подключение счетчика</summary>
        /// <param name="Small_Password">Пароль на мелкие группы. У стандартного - 000000</param>
        /// <param name="W_password">Пароль на открытие канала</param>
        /// <param name="G_Password">Пароль на изменение параметров</param>
        /// <param name="deviceAddress">Адрес проверяемого счетчика</param>
        public void TestConnectDevice(String Small_Password, String W_password, String G_Password, int deviceAddress)
        {
            lock (sync)
            {
                enableTestConnectDevice = true;
                isConnectDevice = false;
                String address = null;
                String pass = G_Password;
                // Any pending search or read packets are discarded, so only the test packet is sent.
                SendQueuePacks.Clear();
                address = Utilites.AddZeroToStr(deviceAddress, 3);
                String readAddress = address + Small_Password;
                // Only version is registered, so answers to other fields are ignored until
                // SetDeviceField runs again.
                listOfField.Clear();
                version.ClearValueFromRead();
                version.EnableRead = true;
                version.SetParameters(
                    readAddress,// адрес
                    W_password,// пароль доступа к счетчику
                    pass,// пароль доступа
                    "Тест подключения", // имя поля данных
                    "#",// тип данных
                    "R", // операция
                    true, // только если таймаут выше
                    10,    // таймаут общий 10 не монжо. так как не пройдут тесты
                    null,// значение для отправики в счетчик
                    null, // разделитель при заполнении значений в сетку
                    false,// признак что значения будут заменены и их надо перезаполнить
                    0, // диапозон индексов
                    null, // блиц для показа какого то сообщения которое зависит от адреса или номера
                    null // функция обработки пакета для своих нужд
                    );
                // Registered under its own key, unlike a search, so the answer reaches it through the
                // normal key lookup.
                listOfField[version.Key()] = version;
                version.Read(); // готовим команды для чтения

                SendQueuePacks.Deposit(version.GetDefaultPack);
            }
        }
        #endregion


       #region Функции для тарфной зоны и часового пояса

        /// <summary>Добавляем зону в стандартные зоны тарифосоставления</summary>
        /// <param name="IndexZone">Диапозон индексов применения периода тарифосоставления</param>
        /// <param name="Month">Месяц</param>
        /// <param name="DayOfWeek">День недели</param>
        /// <param name="PicZon">Пиковая зона</param>
        /// <param name="Tarif">Тариф</param>
        /// <param name="Hour">Час</param>
        /// <param name="Minut">Минута</param>
        /// <param name="Period">Период</param>
        public void AddTarifZone(int IndexZone, int Month, int DayOfWeek, int PicZon, int Tarif, int Hour, int Minut, int Period)
        {
            stdTarifZone.Add(new TarifArea.Zon(Hour, Minut, Period, Tarif, Month, DayOfWeek, IndexZone, PicZon, StatesResult.Correct));
        }
        /// <summary>Добавляем зону в стандартные зоны тарифосоставления</summary>
        /// <param name="sd">Строка с периодом тарифосоставления</param>
        public void AddTarifZone(String sd)
        {
            stdTarifZone.Add(new TarifArea.Zon(sd));
        }
        /// <summary>Удаление стандартных зон</summary>
        public void ClearTarifZone()
        {
            stdTarifZone.Clear();
        }
        #region Редактируем тарифные зоны 
        /// <summary>Редактируем зону в стандартные зоны тарифосоставления</summary>
        /// <param name="IndexZone">Диапозон индексов применения периода тарифосоставления</param>
        /// <param name="Month">Месяц</param>
        /// <param name="DayOfWeek">День недели</param>
        /// <param name="Tarif">Новый тариф</param>
        /// <param name="Hour">Часа применения нового тарифа</param>
        /// <param name="Minut">Минута применения нового тарифа</param>
        /// <param name="Period">Период применения нового тарифа</param>
        /// <returns>Наличие зоны</returns>
        public Boolean EditTarifZone(int IndexZone, int Month, int DayOfWeek, int Tarif, int Hour, int Minut, int Period)
        {
            for (int k = 0; k < stdTarifZone.Count; k++)
            {
                // A zone is identified by index, month and day of week. Only the first match is
                // edited.
                if (stdTarifZone[k].IndexZon == IndexZone && stdTarifZone[k].Month == Month &&
                    stdTarifZone[k].DayOfWeek == DayOfWeek)
                {
                    stdTarifZone[k].SetT(Hour, Minut, Period, Tarif);
                    return true;
                }
            }
            return false;
        }
        /// <summary>Переводим из данных стандартного счетчика до стандартный массив зон тарифосоставления</summary>
        public void StdTarifAreaFromData()
        {
            // Appends without clearing first. Calling this again duplicates zones unless
            // ClearTarifZone runs before it.
            for (int i = 0; i < stdDevice.tarifArea.ListValueWrite.Count; i++)
            {
                stdTarifZone.Add(new TarifArea.Zon(stdDevice.tarifArea.ListValueWrite[i]));
            }
        }


        /// <summary>Устанавливаем даты для считывания профиля</summary>
        /// <param name="dateStart">Дата и время начала</param>
        /// <param name="dateEnd">Дата и время завершения</param>
        public void SetPeriodForProfile(DateTime dateStart, DateTime dateEnd)
        {
            if (listOfDevice != null && listOfDevice.Count > 0)
            {
                for (int i = 0; i < listOfDevice.Count; i++)
                {
                    listOfDevice[i].profile.Period(dateStart, dateEnd);
                }
            }
        }
        /// <summary>Получаем выбранную зону по индексу, месяцу, дню недели</summary>
        /// <param name="Month">Месяц</param>
        /// <param name="DayOfWeek">День недели</param>
        /// <param name="indexZone">Индекс зоны</param>
        /// <returns>Зона тарифосоставления</returns>
        public TarifArea.Zon GetSelectZone(int Month, int DayOfWeek, int indexZone)
        {
            for (int k = 0; k < stdTarifZone.Count; k++)
            {
                if (stdTarifZone[k].Month == Month &&
                    stdTarifZone[k].DayOfWeek == DayOfWeek &&
                    stdTarifZone[k].IndexZon == indexZone)
                {
                    return stdTarifZone[k];
                }
            }
            return null;
        }
        #endregion
        #endregion

       #region Изменение адреса
        /// <summary>
        /// Изменяет адрес счетчика. Работа в счетик
        /// </summary>
        public void ChangeDeviceAddress(int index, String NewAddres)
        {
            if (listOfDevice.Count > 0 && 0 <= index && index < listOfDevice.Count)
            {
                int number = 0;
                // переводим в целое
                if (NewAddres != null && NewAddres.Length == 3 && int.TryParse(NewAddres, out number))
                {
                    // получаем серийный номер
                    String ser = listOfDevice[index].SerialNamber;
                    // очищаем регистры....
                    listOfDevice[index].ClearFields();

                    // меняем адрес устройства
                    listOfDevice[index].Set_Adress(ser.Substring(0, 5) + NewAddres, listOfDevice[index].PasswordOpenChannel,
                        listOfDevice[index].PasswordWriteGroup);

                    // перезаполняем поля для теста и чтения
                    listOfDevice[index].SetParametrs();
                    // The device's field keys have changed, so the whole dictionary is rebuilt.
                    SetDeviceField();
                }
            }
        }
        #endregion


        /// <summary> Чтение ID и Серийный номер </summary>
        public void ReadIdAndSerialNamber()
        {
            // запрещаем поиск
            EnableSearchDevice = false;
            // установка используемых полей
            SetDeviceField();

            // запускаем задачи по снятию показаний для идентификации и заводского номера
            SetReadingField(FieldsName.Name);
            SetReadingField(FieldsName.SerialNumber);
        }

        /// <summary>
        /// Обновляет данные теста проверки параметров
        /// </summary>
        public void UpdateTest()
        {
            if (listOfDevice != null)
            {
                for (int i = 0; i < listOfDevice.Count; i++)
                {
                    for (int j = 0; j < listOfDevice[i].GetListField.Count; j++)
                    {
                        listOfDevice[i].GetListField[j].IsProgressTest = false; // прицнак процесса передачи и извлечения
                        // This pairs fields by position with the reference device and assumes both
                        // lists have the same order and length. A shorter reference list throws.
                        // This differs from the name-based lookup used when answers arrive.
                        listOfDevice[i].GetListField[j].IsTest = Testing(stdDevice.GetListField[j], listOfDevice[i].GetListField[j]);
                        // Flags the field so the display refreshes it.
                        listOfDevice[i].GetListField[j].IsChange = true;
                    }
                }
            }
        }


        #region Функции стандартного счетчика
        /// <summary>
        /// Выгружаем данные в стандартный счетчик
        /// </summary>
        /// <param name="name">Задается выполключение какого варианта класса данных</param>
        public void SetStdData(NameData name)
        {

            StdData snap = new StdData();
            // Loads the chosen reference data set into the reference device. The tariff zones must
            // be converted afterwards, because StdTarifAreaFromData reads the device's write list.
            snap.SetData(name, stdDevice);
            snap.SetData(name, stdSebDevice);

            // Zones are appended to the existing list and not replaced.
            StdTarifAreaFromData();
        }
       
        #endregion




    }
}
