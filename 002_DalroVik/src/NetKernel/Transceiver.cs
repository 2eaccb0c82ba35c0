using System;
using System.Diagnostics;
using System.Threading;

namespace PG.NetKernel
{
    public enum TransceiverStates
    {
        Idle,
        Run,
        Stopped
    }

    /// <summary>Настройки передачи: repeat an unanswered packet once; answer time-out, ms</summary>
    public class TransceiverSetting
    {
        public bool EnableRetry = true;
        public int TimeOut = 80;
    }

    /// <summary>Общая очередь пакетов на передачу: filled by AddCommand (and the device control), drained by the transceiver</summary>
    public static class SendQueuePacks
    {
        private static readonly QueueExt<Packet> queue = new QueueExt<Packet>();

        public static void Deposit(Packet p)
        {
            queue.Deposit(p);
        }

        public static bool Fetch(out Packet p)
        {
            return queue.Fetch(out p);
        }

        public static void Clear()
        {
            queue.Clear();
        }

        public static int Count { get { return queue.Count; } }
    }

    /// <summary>
    /// Передатчик: while running, takes packets from SendQueuePacks one by one, sends each frame over the
    /// channel, waits for the answer up to the time-out (once more with retry on), fills Answer and Result
    /// and hands the packet back once through GetAnswerPacket. Goes Idle when the queue is empty;
    /// Stop() ends the run after the packet in exchange and leaves it Idle, free for the next Start().
    /// </summary>
    public class Transceiver
    {
        public enum States
        {
            Work,
            Closed
        }

        private readonly TransceiverSetting setting = new TransceiverSetting();
        private readonly QueueExt<Packet> answers = new QueueExt<Packet>();
        private readonly Stopwatch work = new Stopwatch();
        private readonly object sync = new object();
        private Thread worker;
        private int index;
        protected volatile TransceiverStates state;

        public Transceiver(Channel c)
        {
            Channel = c;
            TimeToWaitEnd = 10;
        }

        public Channel Channel { get; set; }
        public TransceiverSetting CurrentSetting { get { return setting; } }

        /// <summary>Длительность текущей/последней передачи</summary>
        public TimeSpan TimeWork { get { return work.Elapsed; } }

        public void AddCommand(Packet p)
        {
            SendQueuePacks.Deposit(p);
        }

        /// <summary>Drops the packets not sent yet</summary>
        public void Clear()
        {
            SendQueuePacks.Clear();
        }

        public void Start()
        {
            lock (sync)
            {
                if (state != TransceiverStates.Run)
                {
                    index = 0;
                    work.Reset();
                    work.Start();
                }

                state = TransceiverStates.Run;
                if (worker == null)
                {
                    worker = new Thread(Work) { IsBackground = true };
                    worker.Start();
                }
            }
        }

        /// <summary>Stops after the packet in exchange; the queue is kept</summary>
        public void Stop()
        {
            lock (sync)
            {
                state = TransceiverStates.Idle;
                work.Stop();
            }
        }

        /// <summary>Next answered (or unanswered) packet; false when none</summary>
        public bool GetAnswerPacket(out Packet p)
        {
            if (answers.Fetch(out p))
            {
                return true;
            }

            Thread.Sleep(1);
            return false;
        }

        private void Work()
        {
            while (true)
            {
                Packet p;
                lock (sync)
                {
                    if (state != TransceiverStates.Run || !SendQueuePacks.Fetch(out p))
                    {
                        if (state == TransceiverStates.Run)
                        {
                            state = TransceiverStates.Idle;
                            work.Stop();
                        }

                        worker = null;
                        return;
                    }

                    index++;
                }

                Exchange(p);
                answers.Deposit(p);
                Thread.Sleep(TimeToWaitEnd);
            }
        }

        private void Exchange(Packet p)
        {
            string answer = null;
            p.Result = StatesResult.NoAnswer;
            try
            {
                for (int i = setting.EnableRetry ? 2 : 1; i > 0 && p.Result == StatesResult.NoAnswer; i--)
                {
                    Log.Message(LogLevel.DEBUG, Channel.Name + " -> " + p.Frame);
                    Channel.Send(p.Frame);
                    answer = p.WaitAnswer ? Channel.Receive(setting.TimeOut) : "";
                    p.Result = answer == null ? StatesResult.NoAnswer : Check(p, answer);
                    Log.Message(LogLevel.DEBUG, Channel.Name + " <- " + answer + " " + p.Result);
                }
            }
            catch (Exception e)
            {
                Log.Error(Channel.Name + ": " + e.Message);
            }

            p.Answer = answer ?? "";
        }

        /// <summary>An answer is correct when it ends in CR, has the expected length, its sum and the meter address (a group write's "N": not stored)</summary>
        private static StatesResult Check(Packet p, string answer)
        {
            int n = answer.Length;
            bool ok = !p.WaitAnswer || (n > 6 && answer[n - 1] == '\r' && (p.AnswerLength <= 0 || n == p.AnswerLength)
                && Packet.Sum(answer.Substring(0, n - 3)) == answer.Substring(n - 3, 2) && p.Read_Address.StartsWith(answer.Substring(1, 3))
                && (p.EnableWrite || !p.EnableWriteGroup || answer[n - 4] != 'N'));
            return ok ? StatesResult.Correct : StatesResult.NotCorrect;
        }

        public int GetIndex { get { return index; } }
        public int GetCount { get { return index + SendQueuePacks.Count; } }
        public States GetState { get { return state == TransceiverStates.Run ? States.Work : States.Closed; } }
        public int GetTimeOut { get { return setting.TimeOut; } }
        public int SetTimeOut { set { setting.TimeOut = value; } }

        /// <summary>Разрешение передачи во время ответа счётчика (kept for the caller; exchange stays one at a time)</summary>
        public bool EnableForse { get; set; }

        /// <summary>Пауза после обмена пакетом, ms</summary>
        public int TimeToWaitEnd { get; set; }
        public bool EnableRetry { set { setting.EnableRetry = value; } }
    }

    /// <summary>The transceiver as the forms reach it (manager.EvoTransceiver): States as TransceiverStates</summary>
    public class EvoTransceiver : Transceiver
    {
        public EvoTransceiver() : base(null)
        {
        }

        public EvoTransceiver(Channel c) : base(c)
        {
        }

        public new TransceiverStates States { get { return state; } }
    }
}
