/*
 * For a correct reply, adds five values: part of the read address combined with three characters
 * from offset 1, the write and group addresses, and the single characters at offsets 5 and 6. For
 * any other result, Result is set to NoAnswer and nothing is added.
 */
using System;

using PG.NetKernel;



namespace PG.Counter
{
    /// <summary>
    /// текущие версии прошивки счетчика 
    /// </summary>
    public class Version : Field
    {
        public override void Computing()
        {
            base.Computing();

            if (Result == StatesResult.Correct)
            {
                string index = Answer.Substring(5, 1);
                string speed = Answer.Substring(6, 1);

                string address = Answer.Substring(1, 3);

                // Read_Address must hold at least 8 characters, or Substring throws.
                AddValueToRead(GetDefaultPack.Read_Address.Substring(3, 5) + address);
                AddValueToRead(GetDefaultPack.Write_Address);
                AddValueToRead(GetDefaultPack.Group_Address);
                AddValueToRead(index);
                AddValueToRead(speed);
                

            }
            else
            {
                Result = StatesResult.NoAnswer;
            }
        }
    }
}
