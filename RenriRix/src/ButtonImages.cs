/*
 * Picks one embedded bitmap for a button from an icon set and four other inputs, using a fixed
 * order of checks in one static method. A non-empty profile assignment for the optional key f is
 * tried first, then the name ParkingBrake in c, then the mode in d with the level in e. Anything
 * left unmatched gets the Off image. The only shared state is the settings object read when the
 * type is initialized.
 */
using System;
using System.Drawing;

internal sealed class ButtonImages
{
    /// <summary>
    /// Read once at type initialization, so a later replacement of AppSettings.Current is not seen
    /// here. Profile is still read from this object on every call.
    /// </summary>
    private static AppSettings settings = AppSettings.Current;

    public enum IconSet
    {
        SU7,
        A320K,
        BK117
    }

    /// <summary>
    /// Private constructor: the class has no instances and is used only through GetImage.
    /// </summary>
    private ButtonImages()
    {
    }

    /// <summary>
    /// Every return sits in a switch on b, so a value outside the three named sets throws
    /// ArgumentOutOfRangeException. Example: b = A320K, c = "Flaps", d = 3, e = 150, f = null skips
    /// the first two checks, fails e == 42 and e == 10, passes e &gt;= 100 and returns
    /// A320K_On_HG_. With e = 50 the same call ends at the Off image.
    /// </summary>
    public static Bitmap GetImage(IconSet b, string c, int d, int e, string f = null)
    {
        // The tests stop at the first false one, so each lookup runs only after the earlier ones
        // pass. This block comes before the ParkingBrake check, but an e other than 42 or at least
        // 1000 falls through to the later checks.
        if (f != null && settings.Profile.Assignments != null && settings.Profile.Assignments.ContainsKey(f) && settings.Profile.Assignments[f].Count > 0)
        {
            if (e == 42)
            {
                switch (b)
                {
                    case IconSet.SU7:
                        return Resources.SU7_darkAP_On_LG_;
                    case IconSet.A320K:
                        return Resources.A320K_darkAP_On_LG_;
                    case IconSet.BK117:
                        return Resources.BK117_darkAP_On_LG_;
                    default:
                        throw new ArgumentOutOfRangeException("b");
                }
            }
            else if (e >= 1000)
            {
                switch (b)
                {
                    case IconSet.SU7:
                        return Resources.SU7_darkAP_On_HG_;
                    case IconSet.A320K:
                        return Resources.A320K_darkAP_On_HG_;
                    case IconSet.BK117:
                        return Resources.BK117_darkAP_On_HG_;
                    default:
                        throw new ArgumentOutOfRangeException("b");
                }
            }
        }
        // Returns the brake image whatever d and e are, unless the block above already returned.
        if (c == "ParkingBrake")
        {
            switch (b)
            {
                case IconSet.SU7:
                    return Resources.SU7_BrakeOn_LG;
                case IconSet.A320K:
                    return Resources.A320K_BrakeOn_LG;
                case IconSet.BK117:
                    return Resources.BK117_BrakeOn_LG;
                default:
                    throw new ArgumentOutOfRangeException("b");
            }
        }
        // Modes 0 and 3 share one image family. Here e must be exactly 42 or 10, or at least 100,
        // and any other value drops to the Off image.
        if (d == 0 || d == 3)
        {
            if (e == 42)
            {
                switch (b)
                {
                    case IconSet.SU7:
                        return Resources.SU7_On_LG_;
                    case IconSet.A320K:
                        return Resources.A320K_On_LG_;
                    case IconSet.BK117:
                        return Resources.BK117_On_LG_;
                    default:
                        throw new ArgumentOutOfRangeException("b");
                }
            }
            else if (e.Equals(10))
            {
                switch (b)
                {
                    case IconSet.SU7:
                        return Resources.SU7_On_MG_;
                    case IconSet.A320K:
                        return Resources.A320K_On_MG_;
                    case IconSet.BK117:
                        return Resources.BK117_On_MG_;
                    default:
                        throw new ArgumentOutOfRangeException("b");
                }
            }
            else if (e >= 100)
            {
                switch (b)
                {
                    case IconSet.SU7:
                        return Resources.SU7_On_HG_;
                    case IconSet.A320K:
                        return Resources.A320K_On_HG_;
                    case IconSet.BK117:
                        return Resources.BK117_On_HG_;
                    default:
                        throw new ArgumentOutOfRangeException("b");
                }
            }
        }
        else if (d == 1)
        {
            // Mode 1 also matches e == 50, and its 42 case returns the same darkAP image as the
            // assignment block.
            if (e == 42)
            {
                switch (b)
                {
                    case IconSet.SU7:
                        return Resources.SU7_darkAP_On_LG_;
                    case IconSet.A320K:
                        return Resources.A320K_darkAP_On_LG_;
                    case IconSet.BK117:
                        return Resources.BK117_darkAP_On_LG_;
                    default:
                        throw new ArgumentOutOfRangeException("b");
                }
            }
            else if (e == 10)
            {
                switch (b)
                {
                    case IconSet.SU7:
                        return Resources.SU7_AP_On_LG_;
                    case IconSet.A320K:
                        return Resources.A320K_AP_On_LG_;
                    case IconSet.BK117:
                        return Resources.BK117_AP_On_LG_;
                    default:
                        throw new ArgumentOutOfRangeException("b");
                }
            }
            else if (e == 50)
            {
                switch (b)
                {
                    case IconSet.SU7:
                        return Resources.SU7_AP_On_MG_;
                    case IconSet.A320K:
                        return Resources.A320K_AP_On_MG_;
                    case IconSet.BK117:
                        return Resources.BK117_AP_On_MG_;
                    default:
                        throw new ArgumentOutOfRangeException("b");
                }
            }
            else if (e >= 100)
            {
                switch (b)
                {
                    case IconSet.SU7:
                        return Resources.SU7_AP_On_HG_;
                    case IconSet.A320K:
                        return Resources.A320K_AP_On_HG_;
                    case IconSet.BK117:
                        return Resources.BK117_AP_On_HG_;
                    default:
                        throw new ArgumentOutOfRangeException("b");
                }
            }
        }
        // Reached for any d other than 0, 1 or 3, and for every unmatched e.
        switch (b)
        {
            case IconSet.SU7:
                return Resources.SU7_Off_LG_;
            case IconSet.A320K:
                return Resources.A320K_Off_LG_;
            case IconSet.BK117:
                return Resources.BK117_Off_LG;
            default:
                throw new ArgumentOutOfRangeException("b");
        }
    }
}
