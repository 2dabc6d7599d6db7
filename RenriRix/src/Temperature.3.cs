/*
 * Stores a temperature in Celsius. It can be set directly through Celsius, which checks the range,
 * or from a raw integer reading, which is scaled and shifted without that check.
 */
using System;

internal class Temperature
{
    private double celsius;

    public double Celsius
    {
        get
        {
            return celsius;
        }

        set
        {
            if (value < Module1.sf<double>(833958561u) || value > Module1.sd<double>(4247839721u))
            {
                throw new ArgumentOutOfRangeException(Module1.sn<string>(1936340213u));
            }

            celsius = value;
        }
    }

    public int RawReading
    {
        set
        {
            // The reading is multiplied and divided by fixed factors, then a fixed offset is
            // subtracted; the result skips the Celsius range check.
            double scaled = value * Module1.sf<double>(3887715905u) / Module1.sd<double>(4088934323u);
            celsius = scaled - Module1.sm<double>(2640294488u);
        }
    }
}
