using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using GraphicsEngine;

using PG.NetKernel;
using PG.Counter;

namespace DalroVik
{
    /// <summary>
    /// Singleton that owns the serial channel and the transceiver, moves queued device commands
    /// into the transceiver and closes the channel after idle time.
    /// </summary>
    internal sealed class Managet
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
        public PG.NetKernel.Transceiver transceiver;

        /// <summary>
        /// Активация порта
        /// </summary>
        public bool enableSerialPort;

        public string serialPortName = "COM1";
        public int serialPortBoud = 9600;

        int timeOut = 80; //Таймаут ответа
        int timeOutEnd = 10; //таймаут после сообщения о завершении передачи

        /// <summary>
        /// счётчик старта начала передачи сформированного запроса
        /// </summary>
        public int IndexCounterStart;

        /// <summary>
        /// Запрос на главном сервере профиля потребления с 
        /// </summary>
        public DateTime S_DataForProfile;

        /// <summary>
        /// Запрос на главном сервере профиля потребления по
        /// </summary>
        public DateTime E_DataForProfile;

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

        string isOpen = "Закрыт";
        #endregion

        #region Singleton


        /// <summary>
        /// The only instance. The constructor is private, so all callers share one channel and one
        /// transceiver.
        /// </summary>
        static public readonly Managet S = new Managet();

        Managet()
        {
              // RS485 is the default connection type until StateConnect is set.
              stateConnect = TypeConnect.RS485; 

        }

        #endregion



        #endregion

        #region Property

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
            // This and the other transceiver-forwarding members throw until InitNet has created a
            // transceiver.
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
            int time1 = miliSec + (100 * sec) + (100 * 60 * min) + (100 * 60 * 60 * hour);

            miliSec = startTime.Millisecond;
            sec = startTime.Second;
            min = startTime.Minute;
            hour = startTime.Hour;
            int time0 = miliSec + (100 * sec) + (100 * 60 * min) + (100 * 60 * 60 * hour);

            int time2 = time1 - time0;

            hour = time2 / (60 * 60 * 100); 
            min = (time2 / (60 * 100)) - (hour * 60);
            sec = (time2 / (60 * 60 * 100)) - (min * 60);
            miliSec = (time2) - (sec * 100);


            time = "время: " + hour +":"+ min+":"+sec+":"+miliSec;

        }

        /// <summary>
        /// Инициализация работы сетевого протокола
        /// </summary>
        public void InitNet(bool Enable_SerialPort)
        {
            // The old port is closed before its reference is dropped. Otherwise the OS handle
            // stays held and a new port on the same name cannot open.
            if (serialport != null)
                serialport.Close();

            serialport = null;
            transceiver = null;


            if (Enable_SerialPort)
            {
                // The port name and baud rate are read here, so set serialPortName and
                // serialPortBoud before calling InitNet.
                enableSerialPort = Enable_SerialPort;
                serialport = new TransmSerialPort();
                serialport.Init(serialPortName, serialPortBoud);//Инициализация последовательного порта
                channel = serialport;
                Logger.S.Report("Подключение через последовательный порт: " + serialPortName);
            }

            if (channel != null)
            {
                // The transceiver must exist before the next two setters, because both forward to
                // it.
                transceiver = new Transceiver(channel);
                // Copies the stored timeouts into the new transceiver. A value set through TimeOut
                // or TimeOutEnd only reaches the transceiver on the next InitNet.
                SetTimeOutAnswer = TimeOut;
                TimeToWaitEnd = TimeOutEnd;
            }
        }

        public int MaxCommands
        {
            get { return maxCommands; }
        }

        /// <summary>
        /// Drains the whole ControlDevice queue into the transceiver. maxCommands ends as the
        /// number moved, and is 0 when the queue was empty.
        /// </summary>
        private void SetCommands()
        {
            maxCommands = 0;

            while (ControlDevice.S.CountQueuePacks > 0)
            {
                transceiver.AddCommand(ControlDevice.S.DequeuePack);
                maxCommands++;
            }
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
            get { return isOpen; }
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
        public void StartTransmit()
        {
            // Clearing first means the transceiver holds only the batch taken from ControlDevice
            // now, not leftovers from an earlier run.
            transceiver.Clear();
            SetCommands();

            // Open writes its status text into isOpen, which IsOpenChannelStr shows.
            if (!channel.IsOpen)
                channel.Open(out isOpen);

            // The check runs again because Open can fail. Then nothing starts and the commands
            // stay in the transceiver until the next StartTransmit clears them.
            if (channel.IsOpen)
                transceiver.Start();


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
                            channel.Close(out isOpen);
                    }
                }
            }
        }


    }
}
