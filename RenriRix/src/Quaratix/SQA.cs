/*
 * Stores one angle in degrees, converting it to and from text made of an E or W letter, whole
 * degrees, a degree sign and minutes with four decimals. pT sets the value with a range check, and
 * wA formats and parses the text. aI sets the value from a raw 32-bit integer. QP wraps wA so that
 * an empty string leaves the value unchanged.
 */
using System.Globalization;
using System.Text;

namespace Quaratix
{
    internal class SQA
    {
        private double degrees;

        public double pT
        {
            get { return degrees; }
            set
            {
                // Both ends are inclusive; NaN fails both comparisons and throws.
                if (value <= 180.0f && value >= -180.0f)
                {
                    degrees = value;
                }
                else
                {
                    throw new System.ArgumentOutOfRangeException("Bearing is out of range(-180~180)");
                }
            }
        }

        public string wA
        {
            get
            {
                StringBuilder bearingString = new StringBuilder();
                double longi = degrees;

                // Negative values are prefixed "W" and others "E", matching the parser below.
                if (longi < 0)
                {
                    longi = -longi;
                    bearingString.Append("W");
                }
                else
                {
                    bearingString.Append("E");
                }

                int longg = (int)System.Math.Abs(longi);
                // Example: -12.5 gives "W", 12 whole degrees and 0.5 * 60 = 30 minutes, formatted
                // as W12°30.0000.
                double longm = (longi - longg) * 60;
                bearingString.Append(longg.ToString("D") + "°" + longm.ToString("F4", NumberFormatInfo.InvariantInfo));

                return bearingString.ToString();
            }

            set
            {
                if (value == null)
                    throw new System.ArgumentNullException();

                if (value.Length == 0)
                    throw new System.ArgumentOutOfRangeException();

                // The direction letter is taken before any trimming, and lowercase is accepted
                // through ToUpper.
                string dirString = value.Substring(0, 1).ToUpper();

                // A trailing "?" is dropped before the number is parsed.
                if (value.Substring(value.Length - 1, 1) == "?")
                    value = value.Substring(0, value.Length - 1);

                int sign;

                switch (dirString)
                {
                    case "E":
                        sign = 1;
                        break;

                    case "W":
                        sign = -1;
                        break;

                    default:
                        throw new System.ArgumentException("bearing is not in proper format");
                }

                // Text with no '.' is rejected with ArgumentException. Otherwise the direction
                // letter is removed, and Sgb.cje supplies the first and second pieces around the
                // separator string, which are read as degrees and minutes.
                if (value.IndexOf('.') != -1)
                {
                    value = value.Substring(1);
                    double deg = double.Parse(Sgb.cje(value, "并", 1), NumberFormatInfo.InvariantInfo);
                    double min = double.Parse(Sgb.cje(value, "并", 2), NumberFormatInfo.InvariantInfo);
                    // Example: pieces 12 and 30 with "W" give -(12 + 0.5) = -12.5. The field is
                    // written directly, so pT's range check does not run here.
                    degrees = sign * (deg + min / 60D);
                    return;
                }

                System.ArgumentException argex = new System.ArgumentException("bearing is not in proper format");
                throw argex;
            }
        }

        public int aI
        {
            set
            {
                // Example: 0x40000000 scales to 45 and is stored as 135; -0x40000000 scales to -45
                // and is stored as -135.
                double longi = value * 180D / 0x100000000ul;

                // Non-negative longi maps to 180 - longi; negative longi maps to 180 - longi
                // wrapped by 360, written as -(longi + 180).
                if (longi >= 0)
                    degrees = 180 - longi;
                else
                    degrees = -(longi + 180);
            }
        }

        public string QP
        {
            get { return this.wA; }
            // null does not equal string.Empty, so it reaches wA, which throws
            // ArgumentNullException.
            set { if (value != string.Empty) this.wA = value; }
        }
    }
}
