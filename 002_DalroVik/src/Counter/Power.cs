/*
 * Decodes a correct reply into eight power values. It takes 32 characters from offset 6 of Answer
 * as eight 4-character fields. Fields 0 and 4 are parsed as decimal and multiplied by scale. The
 * other six are parsed as signed 16-bit hex and multiplied by scale2. Nothing happens unless
 * EnableRead is set. For a result other than Correct, the result name is added eight times.
 */
using PG.NetKernel;

namespace PG.Counter
{
    public class Power : Field
    {
        /// <summary>
        /// Multiplier for the decimal fields. It is also the base of scale2.
        /// </summary>
        public double scale = 0.001;
        /// <summary>
        /// формат вывода
        /// </summary>
        public string format;
        /// <summary>
        /// Recomputed from scale on every Computing call, so any value assigned here beforehand is
        /// overwritten.
        /// </summary>
        private double scale2 = 1;
        /// <summary>
        /// формирует результирующую информацию
        /// результат состоит из 8 чисел:
        /// 0 - Am
        /// 1 - Rp
        /// 2 - Rm
        /// 3 - Ap
        /// 4 - Rp (расчетный)
        /// 5 - Rm (расчетный)
        /// 6 - Rq (расчетный)
        /// 7 - Rq
        /// </summary>
        public override void Computing()
        {
            base.Computing();

            if (EnableRead)
            {
                if (Result == StatesResult.Correct)
                {
                    // Answer must hold at least 38 characters (6 + 32), or Substring throws.
                    string temp = Answer.Substring(6, 32);
                    double ap = 0;
                    double am = 0;
                    double rp = 0;
                    double rm = 0;
                    double rq = 0;
                    double rpc = 0;
                    double rmc = 0;
                    double rqc = 0;
                    int buf = 0;
                    // With the default scale of 0.001, scale2 is 0.001 / 6.4 = 0.00015625.
                    scale2 = scale * 1.0 / 6.4;

                    // The first field is decimal, not hex. "0123" gives 123, which becomes 0.123
                    // with scale 0.001. Text that does not parse counts as 0.
                    if (!double.TryParse(temp.Substring(0, 4), out ap))
                        ap = 0;
                    ap *= scale;

                    if (int.TryParse(temp.Substring(4, 4), System.Globalization.NumberStyles.HexNumber, null, out buf))
                    {
                        // Values above 32767 are made negative by subtracting 65536 (16-bit two's
                        // complement). For example, FFFF (65535) gives -1.
                        if (buf > 32767)
                        {
                            buf -= 65536;
                        }
                    }
                    else
                    {
                        buf = 0;
                    }
                    // For example, hex 0280 is 640, and 640 × 0.00015625 = 0.1.
                    am = buf * scale2;
                    if (int.TryParse(temp.Substring(8, 4), System.Globalization.NumberStyles.HexNumber, null, out buf))
                    {
                        if (buf > 32767)
                        {
                            buf -= 65536;
                        }
                    }
                    else
                    {
                        buf = 0;
                    }
                    rp = buf * scale2;
                    if (int.TryParse(temp.Substring(12, 4), System.Globalization.NumberStyles.HexNumber, null, out buf))
                    {
                        if (buf > 32767)
                        {
                            buf -= 65536;
                        }
                    }
                    else
                    {
                        buf = 0;
                    }

                    rm = buf * scale2;


                    // The fifth field is decimal like the first. It is multiplied by scale further
                    // down, after the hex fields.
                    if (!double.TryParse(temp.Substring(16, 4), out rq))
                        rq = 0;
                    if (int.TryParse(temp.Substring(20, 4), System.Globalization.NumberStyles.HexNumber, null, out buf))
                    {
                        if (buf > 32767)
                        {
                            buf -= 65536;
                        }
                    }
                    else
                    {
                        buf = 0;
                    }
                    rpc = buf * scale2;
                    if (int.TryParse(temp.Substring(24, 4), System.Globalization.NumberStyles.HexNumber, null, out buf))
                    {
                        if (buf > 32767)
                        {
                            buf -= 65536;
                        }
                    }
                    else
                    {
                        buf = 0;
                    }
                    rmc = buf * scale2;
                    if (int.TryParse(temp.Substring(28, 4), System.Globalization.NumberStyles.HexNumber, null, out buf))
                    {
                        if (buf > 32767)
                        {
                            buf -= 65536;
                        }
                    }
                    else
                    {
                        buf = 0;
                    }
                    rqc = buf * scale2;

                    // Order does not matter here, because rq is only read afterwards.
                    rq *= scale;


                    // The output order is not the order in the reply: am comes first, ap fourth,
                    // and rq last, as the summary lists.
                    AddValueToRead(am.ToString(format));
                    AddValueToRead(rp.ToString(format));
                    AddValueToRead(rm.ToString(format));
                    AddValueToRead(ap.ToString(format));

                    AddValueToRead(rpc.ToString(format));
                    AddValueToRead(rmc.ToString(format));
                    AddValueToRead(rqc.ToString(format));
                    AddValueToRead(rq.ToString(format));

                }
                else
                {
                    // Eight copies keep the value count the same as on success.
                    AddValueToRead(Result.ToString());
                    AddValueToRead(Result.ToString());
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

}
