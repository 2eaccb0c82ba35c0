namespace PG.Counter
{
    using System.Collections.Generic;

    /// <summary>
    /// One meter parameter: a default packet describing how to read or write it, plus the values
    /// read back and the values to write.
    /// </summary>
    public class Field
    {
        #region members
        /// <summary>
        /// Значения ответ из модема на запись параметра
        /// </summary>
        private string answerWrite;

        /// <summary>
        /// Флаг для выполнения теста Еанные записаны
        /// </summary>
        private bool isChange;

        /// <summary>
        /// Название коммнааты дря чтения записи
        /// </summary>
        private FieldsName name;

        /// <summary>
        /// Данные верны или нет
        /// </summary>
        private bool isTest;

        /// <summary>
        /// Кол-во чтений записанных значений в команду
        /// </summary>
        private int countIsReading;

        /// <summary>
        /// Кол-во чтений записанных значений в команду
        /// </summary>
        public int CountIsReading
        {
            get
            {
                return this.countIsReading;
            }

            set
            {
                this.countIsReading = value;
            }
        }

        /// <summary>
        /// Дефолтный пакет
        /// </summary>
        private PG.NetKernel.Packet defaultPack = new PG.NetKernel.Packet();

        /// <summary>
        /// Список пакетов в бобросе
        /// </summary>
        private List<PG.NetKernel.Packet> listOfPacks = new List<PG.NetKernel.Packet>(100);

        /// <summary>
        /// Возвращаемые значения при чтении
        /// </summary>
        private List<string> listFromRead = new List<string>(100);
        
        /// <summary>
        /// Список значений для записи
        /// </summary>
        private List<string> listFromWrite = new List<string>(10);

        /// <summary>
        /// Флаг из метода читать в потоке
        /// </summary>
        private bool isProgress = true;
        #endregion

        /// <summary>
        /// Начало
        /// </summary>
        public Field()
        {
            this.isChange = false;
        }

        /// <summary>
        /// Добавить пакет в шлейф
        /// </summary>
        /// <param name="pack"></param>
        public void AddPacs(PG.NetKernel.Packet pack)
        {
            this.listOfPacks.Add(pack);
        }

        /// <summary>
        /// Ключ дефолтного пакета
        /// </summary>
        public string Key()
        {
            // Key and hash both come from the default packet, so replacing it through
            // SetDefaultPack changes them.
            return this.defaultPack.Key();
        }

        /// <summary>
        /// Хэш код
        /// </summary>
        /// <returns>Хэш код</returns>
        public override int GetHashCode()
        {
            return this.defaultPack.GetHashCode();
        }

        /// <summary>
        /// Данные записаны или нет
        /// </summary>
        public bool IsChange
        {
            get
            {
                return this.isChange;
            }

            set
            {
                this.isChange = value;
            }
        }

        /// <summary>
        /// Получить Список всех пакетов
        /// </summary>
        public List<PG.NetKernel.Packet> GetPacs
        {
            get
            {
                // With no packets queued, the default packet is inserted, so callers always get at
                // least one packet and CountOfPacks becomes 1 from then on.
                if (this.listOfPacks.Count == 0)
                {
                    this.listOfPacks.Add(this.defaultPack);
                }

                return this.listOfPacks;
            }
        }

        /// <summary>
        /// Список значений при чтении из счетчика
        /// </summary>
        public List<string> ListValueRead
        {
            get
            {
                return this.listFromRead;
            }
        }
        
        /// <summary>
        /// Список значений из которых читать при записи в счетчик
        /// </summary>
        public List<string> ListValueWrite
        {
            get
            {
                return this.listFromWrite;
            }
        }

        /// <summary>
        /// Получить дефолтный пакет
        /// </summary>
        public PG.NetKernel.Packet GetDefaultPack
        {
            get
            {
                return this.defaultPack;
            }
        }

        /// <summary>
        /// Задать дефолтный пакет
        /// </summary>
        public PG.NetKernel.Packet SetDefaultPack
        {
            set
            {
                this.defaultPack = value;
            }
        }

        /// <summary>
        /// Кол-во отправляемых запросов
        /// </summary>
        public int CountOfPacks
        {
            get
            {
                // Counts the packets actually queued; it is 0 until AddPacs or GetPacs fills the
                // list.
                return this.listOfPacks.Count;
            }
        }

        /// <summary>
        /// Модификация значения в колекции
        /// </summary>
        /// <param name="index">Индекс</param>
        /// <param name="element">Элемент</param>
        public void ModifValue(int index, string element)
        {
            // Out-of-range indexes are ignored, so this only replaces existing values and never
            // grows the list.
            if (index >= 0 && index < this.listFromRead.Count)
            {
                this.listFromRead[index] = element;
            }
        }

        /// <summary>
        /// Обновление параметром дефолтного пакета
        /// </summary>
        /// <param name="R_address">Адрес читаемого счетчика</param>
        /// <param name="W_address">Адрес записываемого счетчика</param>
        /// <param name="G_address">Адрес счетчика</param>
        /// <param name="Name">Имя пакета</param>
        /// <param name="R_start">Старт чтения</param>
        /// <param name="R_com_symbol">Коммандный символ чтения</param>
        /// <param name="R_enableAnswer">Ответ на чтения</param>
        /// <param name="R_length">Длинна ответа на чтение</param>
        /// <param name="W_start">Старт записи</param>
        /// <param name="W_com_symbol">Коммандный символ записи</param>
        /// <param name="W_enableAnswer">Ответ на запись</param>
        /// <param name="W_length">Длинна ответа на запись</param>
        /// <param name="G_start">Старт запись группой</param>
        /// <param name="G_com_symbol">Коммандный символ записи группой</param>
        public void SetParameters(
                                    string R_address,
                                    string W_address,
                                    string G_address,
                                    string Name,
                                    string R_start,
                                    string R_com_symbol,
                                    bool R_enableAnswer,
                                    int R_length,
                                    string W_start,
                                    string W_com_symbol,
                                    bool W_enableAnswer,
                                    int W_length,
                                    string G_start,
                                    string G_com_symbol)
        {
            System.Enum.TryParse(Name, out this.name);
            this.defaultPack.SetParams(
                   R_address,
                   W_address,
                   G_address,
                   Name,
                   R_start,
                   R_com_symbol,
                   R_enableAnswer,
                   R_length,
                   W_start,
                   W_com_symbol,
                   W_enableAnswer,
                   W_length,
                   G_start,
                   G_com_symbol);
        }

        /// <summary>
        /// Имя пакета
        /// </summary>
        public FieldsName Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// Данные ответа: после начала, адреса (3) и эха двухсимвольной команды
        /// </summary>
        protected string Data(int length, int offset = 0)
        {
            return this.Answer.Substring(6 + offset, length);
        }

        /// <summary>
        /// Добавить значение в список чтения
        /// </summary>
        /// <param name="value">Значени</param>
        public void AddValueToRead(string value)
        {
            this.listFromRead.Add(value);
        }
        
        /// <summary>
        /// Очистить список значегний для чтения
        /// </summary>
        public void ClearValueFromRead()
        {
            this.listFromRead.Clear();
        }
        
        /// <summary>
        /// Добавить значение в список записи
        /// </summary>
        /// <param name="value">Значени</param>
        public void AddValueToWrite(string value)
        {
            this.listFromWrite.Add(value);
        }
        
        /// <summary>
        /// Очистить список значений для записи
        /// </summary>
        public void ClearValueFromWrite()
        {
            this.listFromWrite.Clear();
        }

        /// <summary>
        /// Получить значения из прочитанных
        /// </summary>
        /// <param name="index">Данные</param>
        /// <returns>Данные в переменных</returns>
        public string GetValueFromRead(int index)
        {
            // When the exchange did not succeed, the result state's name is returned in place of a
            // value; a missing or null value returns the Empty state's name.
            if (this.defaultPack.Result == PG.NetKernel.StatesResult.Correct)
            {
                if (index >= 0 && index < this.listFromRead.Count)
                {
                    if (this.listFromRead[index] != null)
                    {
                        return this.listFromRead[index];
                    }
                    
                    return PG.NetKernel.StatesResult.Empty.ToString();
                }
                
                return PG.NetKernel.StatesResult.Empty.ToString();
            }

            return this.defaultPack.Result.ToString();
        }

        /// <summary>
        /// Разрешения на чтение данных из счетчика
        /// </summary>
        public bool EnableRead
        {
            get { return this.defaultPack.EnableRead; }
            set { this.defaultPack.EnableRead = value; }
        }

        /// <summary>
        /// Разрешены данные для записи в счетчик
        /// </summary>
        public bool EnableWrite
        {
            get { return this.defaultPack.EnableWrite; }
            set { this.defaultPack.EnableWrite = value; }
        }

        /// <summary>
        /// Разрешены данные для записи группой в счетчик
        /// </summary>
        public bool EnableWriteGroup
        {
            get { return this.defaultPack.EnableWriteGroup; }
            set { this.defaultPack.EnableWriteGroup = value; }
        }

        /// <summary>
        /// Кол-во считанных данных из сетчика
        /// </summary>
        public int CountRead
        {
            get { return this.listFromRead.Count; }
        }

        /// <summary>
        /// Кол-во данных для записи в счетчик
        /// </summary>
        public int CountWrite
        {
            get { return this.listFromWrite.Count; }
        }

        /// <summary>
        /// Ответ на обращение из дефолтного пакета
        /// </summary>
        public string Answer
        {
            get { return this.defaultPack.Answer; }
        }

        /// <summary>
        /// Статус успешности обрабщения обращения из дефолтного пакета
        /// </summary>
        public PG.NetKernel.StatesResult Result
        {
            get { return this.defaultPack.Result; }
            set { this.defaultPack.Result = value; }
        }

        /// <summary>
        /// Получть Ответ от модуля при записи в него
        /// </summary>
        public string AnswerWrite
        {
            get { return this.answerWrite; }
        }

        /// <summary>
        /// Флаг для останова или продолжения чтения
        /// </summary>
        public bool IsTest
        {
            get { return this.isTest; }
            set { this.isTest = value; }
        }

        /// <summary>
        /// Флаг для установки была ли запись или чтение съуществующими
        /// </summary>
        public bool IsProgressTest
        {
            get { return this.isProgress; }
            set { this.isProgress = value; }
        }

        /// <summary>
        /// Равны или нет значения при записи и при чтении
        /// </summary>
        /// <returns>Возвращает равны или нет значения при записи и при чтении</returns>
        public virtual bool CompareReadAndWrite()
        {
            // Comparison is done only once the expected number of values has been read; until then
            // isProgress stays true and the result is false.
            if (this.countIsReading == this.listFromRead.Count)
            {
                this.isProgress = false;
                // Each read value must appear somewhere in the write list, so order is ignored and
                // duplicates are not counted. A null read value (none read) matches nothing.
                if (this.listFromRead.Count == this.listFromWrite.Count)
                {
                    int i = 0;
                    bool res = true;
                    for (; i < this.ListValueRead.Count; i++)
                    {
                        if (this.listFromRead[i] == null || !(this.listFromWrite.Exists(this.listFromRead[i].Equals)))
                        {
                            res = false;
                        }
                    }

                    return res;
                }

                // Reached only when the counts differ, so it is always false.
                return this.listFromRead.Count == this.listFromWrite.Count;
            }

            this.isProgress = true;
            return false;
        }

        /// <summary>
        /// Обработать значения при записи 
        /// </summary>
        public virtual void Computing()
        {
            // Marks the field as processed and resets the test flag before the write reply is
            // interpreted.
            this.isChange = true;
            this.isTest = false;
            if (this.EnableWrite)
            {
                this.answerWrite = null;
                if (this.Result == PG.NetKernel.StatesResult.Correct)
                {
                    string s = this.Answer;
                    // Replies of two characters or fewer leave answerWrite null. If both "Y" and
                    // "N" appear, "N" wins because it is checked second.
                    if (s.Length > 2)
                    {
                        if (s.Contains("Y"))
                        {
                            this.answerWrite = "записано";
                        }

                        if (s.Contains("N"))
                        {
                            this.answerWrite = "не записано";
                            this.Result = PG.NetKernel.StatesResult.NotCorrect;
                            return;
                        }
                    }
                }
                else
                {
                    // On a failed exchange the raw answer and result state are kept in the message
                    // for display.
                    this.answerWrite = "Не записано " + this.Answer + " " + this.Result.ToString();
                }
            }
        }

        /// <summary>
        /// Чтение данных
        /// </summary>
        public virtual void Read()
        {
            this.isProgress = true;
            this.EnableRead = true;
            this.EnableWrite = this.EnableWriteGroup = false;
            // Clears queued packets and earlier values so a new read starts empty; SetData is null
            // because a read carries no payload.
            this.listOfPacks.Clear();
            this.listFromRead.Clear();
            this.IsChange = false;
            this.defaultPack.SetData = null;
            // Packet must be prepared after its data is set, since PreparationTransfer runs on the
            // current data.
            this.defaultPack.PreparationTransfer();
        }
        
        /// <summary>
        /// Запись данных в счетчик
        /// </summary>
        /// <param name="data">Входные данные</param>
        public virtual void Write(string data)
        {
            this.EnableWrite = true;
            this.EnableRead = this.EnableWriteGroup = false;
            this.listOfPacks.Clear();
            this.IsChange = false;
            this.defaultPack.SetData = data;
            // Explicit data takes priority; with null data the first queued write value is used,
            // and with neither the data stays null.
            if (data != null)
            {
                this.defaultPack.SetData = data;
            }
            else if (this.listFromWrite.Count > 0)
            {
                this.defaultPack.SetData = this.listFromWrite[0].ToString();
            }

            this.defaultPack.PreparationTransfer();
            // Each write goes as its own copy, so a second write of the field queued before the
            // first is sent (time, then date) does not change the first one.
            PG.NetKernel.Packet copy = new PG.NetKernel.Packet(this.defaultPack);
            copy.PreparationTransfer();
            this.listOfPacks.Add(copy);
        }
        
        /// <summary>
        /// Запись данных группой в счетчик
        /// </summary>
        /// <param name="data">Входные данные</param>
        public virtual void WriteGroup(string data)
        {
           // Same data choice as Write, but the group write flag is set on the default packet.
           this.EnableWriteGroup = true;
           this.EnableRead = this.EnableWrite = false;
           this.listOfPacks.Clear();
           this.IsChange = false;
           this.defaultPack.SetData = data;
            
            if (data != null)
            {
                this.defaultPack.SetData = data;
            }
            else if (this.listFromWrite.Count > 0)
            {
                this.defaultPack.SetData = this.listFromWrite[0].ToString();
            }

            this.defaultPack.PreparationTransfer();
            // Each write goes as its own copy, so a second write of the field queued before the
            // first is sent (time, then date) does not change the first one.
            PG.NetKernel.Packet copy = new PG.NetKernel.Packet(this.defaultPack);
            copy.PreparationTransfer();
            this.listOfPacks.Add(copy);
        }
    }
}
