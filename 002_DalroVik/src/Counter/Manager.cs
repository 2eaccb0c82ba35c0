using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using PG.NetKernel;

namespace PG.Counter
{
    /// <summary>
    /// Owns the channel (serial port or TCP), the transceiver and the meters (Control), starts and
    /// stops the exchange and keeps its settings in a file beside the program.
    /// </summary>
    public sealed class Manager
    {
        #region Fields

        public enum TypeConnect : int
        {
            /// <summary>
            /// Интерфейс RS485
            /// </summary>
            RS485 = 0,

            /// <summary>
            /// Подключение через оптический порт
            /// </summary>
            OPTOPORT = 1,

            /// <summary>
            /// Подключение через TCP
            /// </summary>
            TCP = 2
        }

        PG.NetKernel.Channel channel;
        PG.NetKernel.TransmSerialPort serialport;

        /// <summary>
        /// Экземпляр класс для передачи пакетов
        /// </summary>
        public PG.NetKernel.EvoTransceiver transceiver = new EvoTransceiver();

        /// <summary>
        /// Счетчики и их поля
        /// </summary>
        private readonly ControlDevice control;

        /// <summary>
        /// Адрес и порт линии счетчиков при подключении через TCP
        /// </summary>
        public string TcpHost = "127.0.0.1";
        public int TcpPort = 5055;

        /// <summary>
        /// Файл настроек рядом с программой
        /// </summary>
        public static string SettingsFile = AppDomain.CurrentDomain.BaseDirectory + "DalroVik.settings";

        /// <summary>Версия программы</summary>
        public readonly string Version;

        /// <summary>Файл параметров (шаблон), null - нет</summary>
        public string DataFileName;

        /// <summary>Файл списка счетчиков</summary>
        public string DevicesFileName;

        /// <summary>Профиль читать у всех счетчиков</summary>
        public bool SelectAllDevice;

        /// <summary>Откуда данные для теста</summary>
        public DataSource SelectItemsForTest;

        /// <summary>Смена скорости при тесте</summary>
        public ModSpeed ModSpeed;

        /// <summary>Идет тест установок</summary>
        public bool IsRunTest;

        /// <summary>Таймаут ответа на самотестирование счетчика, мс</summary>
        public int TestDeviceTimeOut = 3000;

        /// <summary>
        /// Активация порта
        /// </summary>
        public bool enableSerialPort;

        public string serialPortName = "COM1";
        public int serialPortBoud = 9600;

        int timeOut = 80; //Таймаут ответа
        /// <summary>Таймаут ответа при поиске</summary>
        public int TimeOutFind = 40;
        int timeOutEnd = 10; //таймаут после сообщения о завершении передачи

        /// <summary>
        /// счётчик старта начала передачи сформированного запроса
        /// </summary>
        public int IndexCounterStart;

        /// <summary>
        /// Запрос на главном сервере профиля потребления с 
        /// </summary>
        public DateTime TimeStart;

        /// <summary>
        /// Запрос на главном сервере профиля потребления по
        /// </summary>
        public DateTime TimeEnd;

        TypeConnect stateConnect; //Тип подключения

        #region Данные и вспомогательные переменные ДЛЯ ДИАНОСТИКИ

        DateTime startTime; //Время старта
        string TimeWorked; //отработанное время
        
        /// <summary>
        /// Время фиксации перехода счётчика в состояние "Передача данных"
        /// </summary>
        public int timeStartTranfer;     
        
        /// <summary>
        /// Время фиксации перехода счётчика в состояние "Закрыт"
        /// </summary>
        public int timeEndTranfer;    
        
        /// <summary>
        /// Максимальное количество команд
        /// </summary>
        int maxCommands;

        /// <summary>
        /// Счётчик отправляемых команд
        /// </summary>
        public int IndexCounterEnd = 10;
        
        /// <summary>
        /// Словарь с рабочими и диагностическими командами
        /// </summary>
        public Dictionary<string, string> nameCommand = new Dictionary<string, string>(100);

        string channelState = "Закрыт";
        #endregion

        #region Constructor


        /// <summary>
        /// Reads the settings file (if any) and prepares the channel; ServiceStart starts the work.
        /// </summary>
        public Manager(string version)
        {
              // RS485 is the default connection type until StateConnect is set.
              stateConnect = TypeConnect.RS485; 
              Version = version;
              Load();
              control = new ControlDevice(transceiver);
              InitNet(true);
        }

        #endregion



        #endregion

        #region Property

        /// <summary>
        /// Счетчики: список, чтение и запись полей
        /// </summary>
        public ControlDevice Control
        {
            get { return control; }
        }

        /// <summary>
        /// Передатчик
        /// </summary>
        public EvoTransceiver EvoTransceiver
        {
            get { return transceiver; }
        }

        /// <summary>
        /// Канал связи
        /// </summary>
        public Channel Channel
        {
            get { return channel; }
        }

        /// <summary>
        /// Таймаут ответа
        /// </summary>
        public int TimeOut
        {
            get { return timeOut; }
            set { timeOut = value; }
        }

        /// <summary>
        /// Таймаут после сообщения о завершении передачи
        /// </summary>
        public int TimeOutEnd
        {
            get { return timeOutEnd; }
            set { timeOutEnd = value; }
        }

        /// <summary>
        /// Массив всех доступных портов
        /// </summary>
        public string[] PortNames
        {
            get { return serialport.PortName; }
        }

        /// <summary>
        /// Состояние подключения
        /// </summary>
        public TypeConnect StateConnect
        {
            get { return stateConnect; }
            set { stateConnect = value; }
        }

        /// <summary>
        /// Индекс текущей отправляемой команды
        /// </summary>
        public int GetTransceiverIndex
        {
            get { return transceiver.GetIndex; }
        }

        /// <summary>
        /// Всего команд в очереди
        /// </summary>
        public int GetTransceiverCount
        {
            get { return transceiver.GetCount; }
        }

        /// <summary>
        /// Состояние класса передачи
        /// </summary>
        public Transceiver.States GetTransState
        {
            get
            {
                return transceiver.GetState;
            }
        }


        
        /// <summary>
        /// Таймаут ответа
        /// </summary>
        public int GetTimeOutAnswer
        {
            get { return transceiver.GetTimeOut; }
        }

        /// <summary>
        /// Таймаут ответа
        /// </summary>
        public int SetTimeOutAnswer
        {
            set { transceiver.SetTimeOut = value; }
        }


        /// <summary>
        /// Установка разрешения передачи во время ответа счётчика
        /// </summary>
        public bool EnableForseAnswer
        {
            get { return transceiver.EnableForse; }
            set { transceiver.EnableForse = value; }

        }
        

        /// <summary>
        /// Таймаут после сообщения о завершении передачи
        /// </summary>
        public int TimeToWaitEnd
        {
            get { return transceiver.TimeToWaitEnd; }
            set { transceiver.TimeToWaitEnd = value; }
        }

        #endregion

        void CalculateTimeWork(out string time)
        {
            DateTime endTime = DateTime.Now;      

            int miliSec,sec,min,hour;
            miliSec = endTime.Millisecond;
            sec = endTime.Second;
            min = endTime.Minute;
            hour = endTime.Hour;
            int endMs = miliSec + (1000 * sec) + (1000 * 60 * min) + (1000 * 60 * 60 * hour);

            miliSec = startTime.Millisecond;
            sec = startTime.Second;
            min = startTime.Minute;
            hour = startTime.Hour;
            int startMs = miliSec + (1000 * sec) + (1000 * 60 * min) + (1000 * 60 * 60 * hour);

            int elapsedMs = endMs - startMs;

            hour = elapsedMs / (60 * 60 * 1000); 
            min = (elapsedMs / (60 * 1000)) - (hour * 60);
            sec = (elapsedMs / 1000) - (hour * 60 * 60) - (min * 60);
            miliSec = (elapsedMs) - ((elapsedMs / 1000) * 1000);


            time = "время: " + hour +":"+ min+":"+sec+":"+miliSec;

        }

        /// <summary>
        /// Инициализация работы сетевого протокола
        /// </summary>
        public void InitNet(bool Enable_SerialPort)
        {
            // The old port is closed before its reference is dropped. Otherwise the OS handle
            // stays held and a new port on the same name cannot open.
            if (channel != null)
                channel.Close();
            if (serialport != null)
                serialport.Close();

            serialport = null;
            channel = null;


            if (Enable_SerialPort && stateConnect != TypeConnect.TCP)
            {
                // The port name and baud rate are read here, so set serialPortName and
                // serialPortBoud before calling InitNet.
                enableSerialPort = Enable_SerialPort;
                serialport = new TransmSerialPort();
                serialport.Init(serialPortName, serialPortBoud);//Инициализация последовательного порта
                channel = serialport;
                Logger.S.Report("Подключение через последовательный порт: " + serialPortName);
            }

            if (stateConnect == TypeConnect.TCP)
            {
                TransmTcp tcp = new TransmTcp();
                tcp.Init(TcpHost, TcpPort);
                channel = tcp;
                Logger.S.Report("Подключение через TCP: " + channel.Name);
            }

            // The one transceiver is kept; it is given the new channel (none when the port is disabled).
            transceiver.Channel = channel;
            if (channel != null)
            {
                // Copies the stored timeouts into the transceiver and the channel. A value set
                // through TimeOut or TimeOutEnd only reaches them on the next InitNet.
                SetTimeOutAnswer = TimeOut;
                TimeToWaitEnd = TimeOutEnd;
                channel.Setting.TimeOut = TimeOut;
                channel.Setting.TimeOutFind = TimeOutFind;
            }
        }

        public int MaxCommands
        {
            get { return maxCommands; }
        }

        /// <summary>
        /// The device control queues straight into the transceiver's queue; maxCommands is the
        /// number queued at the start.
        /// </summary>
        private void SetCommands()
        {
            maxCommands = control.CountQueuePacks;
        }

        /// <summary>
        /// Установка режима повторных попыток для выполнения текущей команды
        /// </summary>
        public bool EnableRetry
        {
            set { transceiver.EnableRetry = value; }
        }

        /// <summary>
        /// Состояние канала - открыт/закрыт
        /// </summary>
        public string IsOpenChannelStr
        {
            get { return channelState; }
        }

        /// <summary>
        /// Состояние канала - открыт/закрыт
        /// </summary>
        public bool IsOpenChannel
        {
            get
            {
                if (channel != null)
                    return channel.IsOpen;

                return false;
            }
        }

        /// <summary>
        /// Начать передачу
        /// </summary>
        public bool StartTransmit()
        {
            SetCommands();
            startTime = DateTime.Now;

            // Open writes its status text into channelState, which IsOpenChannelStr shows.
            if (!channel.IsOpen)
                channel.Open(out channelState);

            // The check runs again because Open can fail. Then nothing starts and the commands
            // stay queued for the next StartTransmit.
            if (channel.IsOpen)
                transceiver.Start();

            return channel.IsOpen;
        }

        /// <summary>
        /// Запуск обработки ответов
        /// </summary>
        public void ServiceStart()
        {
            control.IsProgramRunning = true;
            control.ExecuteFindAndComputing();
        }

        /// <summary>
        /// Останов: передача, поток обработки (IsProgramRunning = false) и канал
        /// </summary>
        public void ServiceStop()
        {
            transceiver.Stop();
            control.StopFindAndComputing();
            if (channel != null && channel.IsOpen)
                channel.Close(out channelState);
        }

        /// <summary>
        /// Сохраняет настройки в файл и применяет их к каналу
        /// </summary>
        public void Save()
        {
            File.WriteAllLines(SettingsFile, new[]
            {
                "TypeConnect=" + stateConnect, "SerialPort=" + serialPortName, "Baud=" + serialPortBoud,
                "TcpHost=" + TcpHost, "TcpPort=" + TcpPort, "TimeOut=" + timeOut, "TimeOutFind=" + TimeOutFind,
                "TimeOutEnd=" + timeOutEnd, "TestDeviceTimeOut=" + TestDeviceTimeOut
            });
            InitNet(true);
        }

        /// <summary>
        /// Читает файл настроек, если он есть
        /// </summary>
        private void Load()
        {
            if (!File.Exists(SettingsFile))
                return;
            Dictionary<string, string> settings = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(SettingsFile))
            {
                int i = line.IndexOf('=');
                if (i > 0)
                    settings[line.Substring(0, i)] = line.Substring(i + 1);
            }
            string s;
            if (settings.TryGetValue("TypeConnect", out s))
                Enum.TryParse(s, out stateConnect);
            if (settings.TryGetValue("SerialPort", out s))
                serialPortName = s;
            if (settings.TryGetValue("TcpHost", out s))
                TcpHost = s;
            Get(settings, "Baud", ref serialPortBoud);
            Get(settings, "TcpPort", ref TcpPort);
            Get(settings, "TimeOut", ref timeOut);
            Get(settings, "TimeOutFind", ref TimeOutFind);
            Get(settings, "TimeOutEnd", ref timeOutEnd);
            Get(settings, "TestDeviceTimeOut", ref TestDeviceTimeOut);
        }

        private static void Get(Dictionary<string, string> settings, string key, ref int value)
        {
            string s;
            int n;
            if (settings.TryGetValue(key, out s) && int.TryParse(s, out n))
                value = n;
        }
        /// <summary>
        /// Необходимо остановить передачу
        /// </summary>
        public void StopTransmit()
        {
            transceiver.Clear();
            transceiver.Stop();
            // Blocks the calling thread for 50 ms after stopping.
            Thread.Sleep(50);

            CalculateTimeWork(out TimeWorked);

        }

        /// <summary>
        /// Meant to be polled. While the transceiver is in Work, timeEndTranfer follows the current
        /// tick, so the idle time counts from the last busy poll.
        /// </summary>
        public void AutoCloseChannel()
        {
            if (GetTransState == Transceiver.States.Work)
                timeEndTranfer = Environment.TickCount;

            timeStartTranfer = Environment.TickCount;

            if (GetTransState == Transceiver.States.Closed)
            {
                if (IsOpenChannel)
                {
                    // Closes only after four answer timeouts of idleness. With an answer timeout
                    // of 80 the limit is 320 TickCount units. Subtracting the int ticks keeps the
                    // difference right across TickCount wrap-around.
                    if ((timeStartTranfer - timeEndTranfer) >= (4 * GetTimeOutAnswer))
                    {
                        transceiver.Clear();
                        transceiver.Stop();
                        Thread.Sleep(50);

                        CalculateTimeWork(out TimeWorked);

                        // The channel's IsOpen is checked again because stopping the transceiver
                        // may already have closed it.
                        if (channel.IsOpen)
                            channel.Close(out channelState);
                    }
                }
            }
        }


    }
}
