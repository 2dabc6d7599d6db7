using SPAD.neXt.SimConnect.Interfaces;
using System;

/// <summary>
/// Written from its callers (SimConnectService.cs): the receive handlers Connect attaches that the
/// file does not hold, the data-object change routing GetDynamicObject attaches, and the close every
/// failure path calls.
/// </summary>
internal partial class SimConnectService
{
    /// <summary>
    /// Closes the connection and drops the cached data objects, which belong to it. true raises
    /// SessionChanged when there was a connection, so listeners learn the session has ended;
    /// Connect passes false before it opens the next one.
    /// </summary>
    private void CloseSimConnect(bool notify)
    {
        ISimConnect simConnect = _SimConnect;
        _SimConnect = null;
        _IsConnected = false;

        foreach (ISimConnectDynamic dataObject in _SimDataObjects.Values)
        {
            IDisposable disposable = dataObject as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        _SimDataObjects.Clear();

        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.Dispose();
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error closing SimConnect");
        }

        if (notify && SessionChanged != null)
        {
            SessionChanged();
        }
    }

    /// <summary>
    /// New values of a cached data object: DataDefined carries the id the object is cached under,
    /// DataChanged the object alone.
    /// </summary>
    void HandleSimObjectDataChange(ISimConnect sender, ISimConnectDynamic simConnectDynamic, string dataId)
    {
        try
        {
            if (DataDefined != null)
            {
                DataDefined(dataId, simConnectDynamic.ObjectID, simConnectDynamic);
            }
            if (DataChanged != null)
            {
                DataChanged(simConnectDynamic.ObjectID, simConnectDynamic);
            }
        }
        catch (Exception ex)
        {
            if (!_appContext.Simulation.IsShuttingDown)
            {
                Log.Error(ex, "Error on simobject data processing");
            }
        }
    }

    void _SimConnect_OnRecvEventFrame(ISimConnect sender, SIMCONNECT_RECV_EVENT_FRAME data)
    {
        if (FrameRateUpdated != null)
        {
            try
            {
                FrameRateUpdated(data.fFrameRate, data.fSimSpeed);
            }
            catch (Exception ex)
            {
                if (!_appContext.Simulation.IsShuttingDown)
                {
                    Log.Error(ex, "Error on frame event processing");
                }
            }
        }
    }

    void _SimConnect_OnRecvWeatherObservation(ISimConnect sender, SIMCONNECT_RECV_WEATHER_OBSERVATION data)
    {
        if (WeatherObserved != null)
        {
            try
            {
                WeatherObserved((RequestId)data.dwRequestID, data.szMetar);
            }
            catch (Exception ex)
            {
                if (!_appContext.Simulation.IsShuttingDown)
                {
                    Log.Error(ex, "Error on weather observation processing");
                }
            }
        }
    }

    void _SimConnect_OnRecvEventFilename(ISimConnect sender, SIMCONNECT_RECV_EVENT_FILENAME data)
    {
        if (EventFileNamed != null)
        {
            try
            {
                EventFileNamed(data.dwData, data.uEventID, data.szFileName);
            }
            catch (Exception ex)
            {
                if (!_appContext.Simulation.IsShuttingDown)
                {
                    Log.Error(ex, "Error on event filename processing");
                }
            }
        }
    }
}
