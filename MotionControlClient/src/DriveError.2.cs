/*
 * Holds a drive error code and its text, and raises property-change notifications only when asked.
 * Setting ErrorCode or ErrorString stores the value silently, so callers must call Notify
 * afterwards for bound listeners to see the new values.
 */
using System;
using System.ComponentModel;

namespace MotionControlClient
{
    public class DriveError : INotifyPropertyChanged
    {
        private uint _ErrorCode;
        public event PropertyChangedEventHandler PropertyChanged;
        public uint ErrorCode
        {
            get { return _ErrorCode; }
            set 
            {
                _ErrorCode = value;
            
            }
        }

        private string _ErrorString;
        public string ErrorString
        {
            get { return _ErrorString; }
            set
            {
                _ErrorString = value;
            }
        }

        /// <summary>
        /// Calls each subscriber separately through DynamicInvoke, sending a notification for
        /// ErrorCode and then one for ErrorString. With no subscribers it does nothing.
        /// </summary>
        public void Notify()
        {
            if (PropertyChanged!=null)
                foreach(Delegate d in  PropertyChanged.GetInvocationList())
                {
                    d.DynamicInvoke(this, new PropertyChangedEventArgs("ErrorCode"));
                     d.DynamicInvoke(this, new PropertyChangedEventArgs("ErrorString"));
                }
            
    
        
        }
    }
}
