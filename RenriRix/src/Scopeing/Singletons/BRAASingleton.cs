/*
 * Keeps one shared object holding three settable references, of types R1, tAA and wXb, that
 * callers read or replace through Instance; the object is created on first access.
 */
namespace Scopeing.Singletons
{
    internal class BRAASingleton
    {
        private static BRAASingleton instance = null;
        private R1 origin = null;
        private tAA target = null;
        private wXb display;
        
        public R1 Origin
        {
            get { return origin; }
            set { origin = value; }
        }

        public tAA Target
        {
            get { return target; }
            set { target = value; }
        }

        public wXb Display
        {
            get { return display; }
            set { display = value; }
        }

        /// <summary>
        /// With the constructor private, Instance is the only way to get an object.
        /// </summary>
        private BRAASingleton() { }
        public static BRAASingleton Instance
        {
            get
            {
                // The first read creates the object, and every later read returns that same one,
                // so values set through it stay shared.
                if (instance == null)
                {
                    instance = new BRAASingleton();
                }
                return instance;
            }
        }
    }
}
