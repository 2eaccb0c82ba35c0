/*
 * Turns a correct meter reply into six numbers: the 36 characters from offset 5 of Answer hold six
 * 6-digit hex fields. The first three are multiplied by scale_I and the last three by scale_V, and
 * each is formatted with format. For any other result, the result name is added six times, so the
 * number of read values stays six either way.
 */
using PG.NetKernel;

namespace PG.Counter
{
    /// <summary>
    /// отвечает за текущее значение напряжения и тока, состоит из 6 значений переводит из 16х в 10ю
    /// 
    /// результат состоит из 6 значений:   
    ///0 - amplitudes L1
    ///1 - amplitudes L2
    ///2 - amplitudes L3
    ///3 - U L1
    ///4 - U L2
    ///5 - U L3
    /// </summary>
    public class Current : Field
    {
        public double scale_I = 1;
        public double scale_V = 1;
        public string format;

        public override void Computing()
        {
            base.Computing();

            if (Result == StatesResult.Correct)
            {

                // Answer must hold at least 41 characters (5 + 36), or Substring throws. Each
                // field in sub then sits at a multiple of 6.
                string sub = Answer.Substring(5, 6 * 6);
                double l1i = 0;
                double l2i = 0;
                double l3i = 0;
                double l1u = 0;
                double l2u = 0;
                double l3u = 0;

                int k = 0;

                // A field that is not valid hex is read as 0 and the Result stays Correct. A hex
                // field of at most six digits (FFFFFF = 16777215) always fits in an int.
                if (!int.TryParse(sub.Substring(0, 6), System.Globalization.NumberStyles.HexNumber, null, out k))
                    k = 0;
                // For example, "0003E8" is 1000, and with scale_I = 1 l1i becomes 1000.
                l1i = k * scale_I;
                if (!int.TryParse(sub.Substring(6, 6), System.Globalization.NumberStyles.HexNumber, null, out k))
                    k = 0;
                l2i = k * scale_I;
                if (!int.TryParse(sub.Substring(12, 6), System.Globalization.NumberStyles.HexNumber, null, out k))
                    k = 0;

                l3i = k * scale_I;


                // Offsets 18 to 35 hold the three voltage fields, which use scale_V instead of
                // scale_I.
                if (!int.TryParse(sub.Substring(18, 6), System.Globalization.NumberStyles.HexNumber, null, out k))
                    k = 0;
                l1u = k * scale_V;
                if (!int.TryParse(sub.Substring(24, 6), System.Globalization.NumberStyles.HexNumber, null, out k))
                    k = 0;
                l2u = k * scale_V;
                if (!int.TryParse(sub.Substring(30, 6), System.Globalization.NumberStyles.HexNumber, null, out k))
                    k = 0;
                l3u = k * scale_V;

                // Values go to AddValueToRead in the order of the reply: three currents, then
                // three voltages.
                AddValueToRead(l1i.ToString(format));
                AddValueToRead(l2i.ToString(format));
                AddValueToRead(l3i.ToString(format));
                AddValueToRead(l1u.ToString(format));
                AddValueToRead(l2u.ToString(format));
                AddValueToRead(l3u.ToString(format));

            }
            else
            {
                AddValueToRead(Result.ToString());
                AddValueToRead(Result.ToString());
                AddValueToRead(Result.ToString());
                AddValueToRead(Result.ToString());
                AddValueToRead(Result.ToString());
                AddValueToRead(Result.ToString());
            }
        }
    }
}
