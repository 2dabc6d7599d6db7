/*
 * Detaches the handlers of one named event from a WinForms control by reflection. The key comes
 * from Control's static non-public field named "Event" plus the name, e.g. "Click" gives
 * "EventClick". The handlers are then removed from the control's non-public Events list.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

internal static class ControlEventExtensions
{
	public static void RemoveEventHandler<T0>(this T0 control, string eventName) where T0 : Control
	{
		if (control == null)
		{
			throw new ArgumentException("Control is null", "pSender");
		}

		eventName = "Event" + eventName;
		// The field is looked up on Control only, so events declared by subclasses are not found.
		var fieldInfo = typeof(Control).GetField(eventName, BindingFlags.NonPublic | BindingFlags.Static);
		if (fieldInfo == null)
		{
			throw new ArgumentException(string.Concat(new[]
			{
				"Event_public object ",
				typeof(T0).Name,
				".",
				eventName,
				"` is not found"
			}), "pShortEventName");
		}

		var key = fieldInfo.GetValue(control);
		var propertyInfo = typeof(T0).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
		var eventHandlerList = (EventHandlerList)propertyInfo.GetValue(control, null);
		// Removing the combined delegate stored under the key detaches every handler of that event
		// at once.
		eventHandlerList.RemoveHandler(key, eventHandlerList[key]);
	}
}
