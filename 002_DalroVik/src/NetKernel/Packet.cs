namespace PG.NetKernel
{
    /// <summary>
    /// Итог обмена пакетом. Names of the later API that mean "answered and valid" share Correct's value;
    /// Correct is the middle one of the five so that ToString() (a binary search over the sorted names) gives "Correct".
    /// </summary>
    public enum StatesResult
    {
        Empty = 0,
        Read = 1,
        Good = 1,
        Correct = 1,
        Ok = 1,
        StatusSave = 1,
        NotCorrect = 2,
        NoAnswer = 3
    }

    /// <summary>
    /// One request to a meter: its parameters (as Field.SetParameters gives them), the frame built from
    /// them, and the answer the transceiver puts back.
    /// Frame: start + read address (3-digit address + 5-char password) [+ channel password on a write,
    /// group password on a group write] + command + data + 2 hex digits of the sum of all chars before them + CR.
    /// </summary>
    public class Packet
    {
        /// <summary>Разрешение чтения / записи / записи группой (write wins over group write, both over read)</summary>
        public bool EnableRead, EnableWrite, EnableWriteGroup;

        private struct Params
        {
            public string rAddress, wAddress, gAddress, name, rStart, rCom, wStart, wCom, gStart, gCom, data;
            public bool rAnswer, wAnswer;
            public int rLength, wLength;
        }

        private Params prm;

        public Packet()
        {
        }

        /// <summary>Копия параметров, флагов и данных (без ответа)</summary>
        public Packet(Packet p)
        {
            prm = p.prm;
            EnableRead = p.EnableRead;
            EnableWrite = p.EnableWrite;
            EnableWriteGroup = p.EnableWriteGroup;
        }

        public void SetParams(string R_address, string W_address, string G_address, string Name, string R_start, string R_com_symbol, bool R_enableAnswer, int R_length, string W_start, string W_com_symbol, bool W_enableAnswer, int W_length, string G_start, string G_com_symbol)
        {
            prm = new Params { rAddress = R_address, wAddress = W_address, gAddress = G_address, name = Name, rStart = R_start, rCom = R_com_symbol, rAnswer = R_enableAnswer, rLength = R_length, wStart = W_start, wCom = W_com_symbol, wAnswer = W_enableAnswer, wLength = W_length, gStart = G_start, gCom = G_com_symbol, data = prm.data };
        }

        /// <summary>Ключ: адрес чтения + имя, e.g. "00000000Поиск"</summary>
        public string Key()
        {
            return prm.rAddress + prm.name;
        }

        /// <summary>Builds the frame from the current flags, parameters and data</summary>
        public void PreparationTransfer()
        {
            string f = EnableWrite ? prm.wStart + prm.rAddress + prm.wAddress + prm.wCom
                : EnableWriteGroup ? prm.gStart + prm.rAddress + prm.gAddress + prm.gCom
                : prm.rStart + prm.rAddress + prm.rCom;
            Frame = f + prm.data + Sum(f + prm.data) + "\r";
            AnswerLength = EnableWrite || EnableWriteGroup ? prm.wLength : prm.rLength;
            WaitAnswer = EnableWrite || EnableWriteGroup ? prm.wAnswer : prm.rAnswer;
        }

        /// <summary>Two hex digits of the sum of the chars, modulo 256</summary>
        public static string Sum(string s)
        {
            int sum = 0;
            foreach (char c in s)
            {
                sum += c;
            }

            return (sum & 0xFF).ToString("X2");
        }

        /// <summary>Кадр для передачи (after PreparationTransfer)</summary>
        public string Frame { get; private set; }

        /// <summary>Expected answer length (0 = any) and whether an answer is awaited</summary>
        internal int AnswerLength;
        internal bool WaitAnswer;

        public string GetName { get { return prm.name; } }
        public string Answer { get; internal set; }
        public StatesResult Result { get; set; }
        public string SetData { set { prm.data = value; } }
        public string GetData { get { return prm.data; } }
        public string SetR_com_symbol { set { prm.rCom = value; } }
        public string GetR_com_symbol { get { return prm.rCom; } }
        public int R_length { get { return prm.rLength; } }
        public string Read_Address { get { return prm.rAddress; } }
        public string Write_Address { get { return prm.wAddress; } }
        public string Group_Address { get { return prm.gAddress; } }
    }
}
