// Stand-in for the wireless data channel host: the simulator-side service that SdkConnection reaches
// at net.tcp://<host>:<port>/WirelessDataChannel/WirelessGameInstanceChannel. It holds the simulator's
// datarefs and failures, answers ISDK calls and pushes value and failure changes to every subscriber.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

public class WirelessDataHost : IDisposable
{
	private readonly ServiceHost serviceHost;
	private readonly object sync = new object();
	private readonly Dictionary<string, object> values = new Dictionary<string, object>();
	private readonly List<Failure> failures = new List<Failure>();
	private readonly Dictionary<int, ArmedFailureData> armed = new Dictionary<int, ArmedFailureData>();
	private readonly List<Session> sessions = new List<Session>();
	private int nextArmedId = 1;

	public WirelessDataHost(int port)
	{
		serviceHost = new ServiceHost(new Service(this), new Uri("net.tcp://127.0.0.1:" + port + "/WirelessDataChannel"));
		serviceHost.AddServiceEndpoint(typeof(ISDK), new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = 99999999 }, "WirelessGameInstanceChannel");
		serviceHost.Open();
	}

	public void Dispose()
	{
		try { serviceHost.Close(TimeSpan.FromSeconds(1)); } catch { serviceHost.Abort(); }
	}

	/// <summary>The simulator side sets a dataref; registered subscribers get the new value.</summary>
	public void SetValue(string name, object value)
	{
		lock (sync)
		{
			values[name] = value;
			foreach (Session s in sessions)
				s.Push(name, value);
		}
	}

	public object GetValue(string name)
	{
		lock (sync) { object v; return values.TryGetValue(name, out v) ? v : null; }
	}

	public void AddFailure(string id)
	{
		lock (sync) { failures.Add(new Failure { id = id }); }
	}

	/// <summary>The simulator side triggers an armed failure.</summary>
	public void Trigger(int armedId)
	{
		lock (sync)
		{
			armed[armedId].triggered = true;
			PushArmed();
		}
	}

	public int ArmedCount
	{
		get { lock (sync) { return armed.Count; } }
	}

	private void PushArmed()
	{
		ArmedFailureData[] list = armed.Values.ToArray();
		foreach (Session s in sessions.ToArray())
		{
			try { s.Callback.PushArmedFailures(list); } catch { sessions.Remove(s); }
		}
	}

	private class Session
	{
		public string Id;
		public ISDKCallback Callback;
		public readonly Dictionary<int, string> Ids = new Dictionary<int, string>();

		public void Push(string name, object value)
		{
			var updates = new Dictionary<int, object>();
			foreach (KeyValuePair<int, string> id in Ids)
				if (id.Value == name)
					updates[id.Key] = value;
			if (updates.Count > 0 && Callback != null)
			{
				try { Callback.UpdateDataRefValue(updates); } catch { }
			}
		}
	}

	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	private class Service : ISDK
	{
		private readonly WirelessDataHost owner;

		public Service(WirelessDataHost owner)
		{
			this.owner = owner;
		}

		private Session Current()
		{
			string id = OperationContext.Current.SessionId;
			ISDKCallback cb = OperationContext.Current.GetCallbackChannel<ISDKCallback>();
			lock (owner.sync)
			{
				Session s = owner.sessions.FirstOrDefault(x => x.Id == id);
				if (s == null)
				{
					s = new Session { Id = id, Callback = cb };
					owner.sessions.Add(s);
				}
				return s;
			}
		}

		public void Subscribe()
		{
			Session s = Current();
			lock (owner.sync)
			{
				s.Callback.pushAllFailures(owner.failures.ToArray());
				s.Callback.PushArmedFailures(owner.armed.Values.ToArray());
			}
		}

		// Known names register at once and get their value pushed; unknown names are refused unless
		// the caller asks to wait for them to appear.
		public bool RegisterDataRef(string name, int id, bool wait)
		{
			Session s = Current();
			lock (owner.sync)
			{
				object v;
				bool known = owner.values.TryGetValue(name, out v);
				if (!known && !wait)
					return false;
				s.Ids[id] = name;
				if (known)
					s.Push(name, v);
				return true;
			}
		}

		public bool WriteDataRef(int id, object value)
		{
			Session s = Current();
			string name;
			lock (owner.sync)
			{
				if (!s.Ids.TryGetValue(id, out name))
					return false;
			}
			owner.SetValue(name, value);
			return true;
		}

		public DataRefDescription[] getAllDescriptions()
		{
			lock (owner.sync)
			{
				return owner.values.Select(v => new DataRefDescription { name = v.Key, type = v.Value == null ? null : v.Value.GetType().Name }).ToArray();
			}
		}

		public int createArmedFailure(string[] failureIds, FailureCondition condition)
		{
			lock (owner.sync)
			{
				int id = owner.nextArmedId++;
				owner.armed[id] = new ArmedFailureData { id = id, failures = failureIds, condition = condition };
				owner.PushArmed();
				return id;
			}
		}

		public void resetArmedFailure(int id)
		{
			lock (owner.sync)
			{
				owner.armed.Remove(id);
				owner.PushArmed();
			}
		}
	}
}
