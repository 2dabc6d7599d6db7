using System;

namespace BelneVel
{
    /// <summary>
    /// A value stored in scenery files as a scaled integer
    /// </summary>
    internal struct ScaledValue
    {
        private double amount;
        private bool flag;

        public double Value
        {
            get { return Rounded; }
            set { Rounded = value; }
        }

        public double Rounded
        {
            get { return Math.Round(amount, Module.aaf<int>(695147343u), MidpointRounding.ToEven); }
            set { amount = value; }
        }

        public int Raw
        {
            // The amount is scaled first and then rounded, so any fractional part is kept
            // through scaling.
            get { return (int)Math.Round(amount * Module.aaf<int>(219128025u), MidpointRounding.ToEven); }
            set { amount = Math.Round(value / Module.aaf<double>(1524331825u), 3, MidpointRounding.ToEven); }
        }

        public bool Flag
        {
            get { return flag; }
            set { flag = value; }
        }
    }
}
