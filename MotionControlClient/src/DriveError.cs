/*
 * Holds a drive error code and its text, and reports both as changed when Notify is called.
 */
using System.ComponentModel;

namespace MotionControlClient
{
	public class DriveError : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// These setters raise no change event, so a caller must call Notify after setting them for
		/// listeners to see new values.
		/// </summary>
		public uint ErrorCode { get; set; }
		public string ErrorString { get; set; }

		public void Notify()
		{
			if ( PropertyChanged != null )
			{
				foreach ( var handler in PropertyChanged.GetInvocationList() )
				{
					handler.DynamicInvoke( new object[] { this, new PropertyChangedEventArgs( "ErrorCode" ) } );
					handler.DynamicInvoke( new object[] { this, new PropertyChangedEventArgs( "ErrorString" ) } );
				}
			}
		}
	}
}
