/*
 * Abstract base for MQTT clients: subclasses supply connection, subscription and publishing, and
 * inherit a sim connector, a named logger and a table of surface values.
 */
using NLog;
using System.Collections.Generic;

internal abstract class MqttClientBase
{
    internal Dictionary<string, int> SurfaceValues;

    public abstract void Connect();

    public abstract void Disconnect();

    public abstract void Subscribe();

    public abstract void Unsubscribe();

    public abstract void Publish(string topic, string payload);

    internal SimConnector Sim = SimConnector.GetInstance();

    internal Logger Log = LogManager.GetLogger("MQTT_CORE_CLIENT");

    protected MqttClientBase()
    {
        // Seeded with all six keys at 0 so reads by key do not throw before a value is stored.
        SurfaceValues = new Dictionary<string, int>();
        SurfaceValues.Add("SurfaceValue", 0);
        SurfaceValues.Add("SurfaceLeft", 0);
        SurfaceValues.Add("SurfaceRight", 0);
        SurfaceValues.Add("SurfaceLeftLimit", 0);
        SurfaceValues.Add("SurfaceRightLimit", 0);
        SurfaceValues.Add("SurfaceLeftTrim", 0);
    }
}
