/*
 * Parses six hex digits from offset 10 of a correct reply and divides them by scale. For example,
 * "002800" is 10240, and 10240 / 5120 = 2. Digits that do not parse give 0.
 */
using PG.NetKernel;

namespace PG.Counter
{
    /// <summary>
    /// опрос напряжения отдельно
    /// </summary>
    public class Voltage : Field
    {
        public double scale=5120;
        public string format;
        public override void Computing()
        {
            base.Computing();

            if (Result == StatesResult.Correct)
            {

                string temp = Answer.Substring(10, 6);
                double voltage = 0;
                int k = 0;

                if (!int.TryParse(temp, System.Globalization.NumberStyles.HexNumber, null, out k))
                    k = 0;
                voltage = k / scale;

                // For a result other than Correct, no value is added.
                AddValueToRead(voltage.ToString(format));

            }
        }
    }
}
