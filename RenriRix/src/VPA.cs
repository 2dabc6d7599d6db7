/*
 * Builds a fixed set of nineteen numbered settings, each with two "P:sstN_" action names, and
 * tracks their on/off state through a message client. SupplyMessageMap takes a file path and a
 * base number from the Mhb settings object and writes each action pair into that file through hi.
 * It then fills MessageMap, registers every action name with the client and raises
 * MessagesChanged. Client notifications set IsActive on the matching entry and raise the same
 * event, while SendVpaMessage and ResetActiveMessages send states back out. MessageMap is null
 * until SupplyMessageMap gets past its path check, so sending, resetting and receiving all depend
 * on it having run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NLog;

class VPA
{
	/// <summary>
	/// One setting entry: the two action names that belong to it, its key, group and description,
	/// and an IsActive flag that OnMessageReceived sets from client notifications.
	/// </summary>
	public class VpaMessage : IComparable
	{
		private string action1Name;

		private string action2Name;

		private string key;

		private string group;

		private string description;

		private bool isActive;

		public string Action1Name
		{
			get
			{
				return action1Name;
			}
			set
			{
				action1Name = value;
			}
		}

		public string Action2Name
		{
			get
			{
				return action2Name;
			}
			set
			{
				action2Name = value;
			}
		}

		public string Key
		{
			get
			{
				return key;
			}
			set
			{
				key = value;
			}
		}

		public string Group
		{
			get
			{
				return group;
			}
			set
			{
				group = value;
			}
		}

		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}

		public bool IsActive
		{
			get
			{
				return isActive;
			}
			set
			{
				isActive = value;
			}
		}

		public VpaMessage(string firstAction, string secondAction, string messageKey, string messageGroup, string messageDescription)
		{
			Action1Name = firstAction;
			Action2Name = secondAction;
			Key = messageKey;
			Group = messageGroup;
			Description = messageDescription;
		}

		/// <summary>
		/// Orders entries by Group followed by Key, compared ordinally and ignoring case, so
		/// "設定10sst10" sorts before "設定2sst2" because '1' comes before '2'. Passing anything other
		/// than a VpaMessage throws on the cast, and passing null throws when Group is read.
		/// </summary>
		public int CompareTo(object obj)
		{
			VpaMessage other = (VpaMessage)obj;
			string keyA = Group + Key;
			string keyB = other.Group + other.Key;
			return string.Compare(keyA, keyB, StringComparison.OrdinalIgnoreCase);
		}
	}

	/// <summary>
	/// Replaced by a new client every time ConnectClient runs, which happens on construction and on
	/// each settings change.
	/// </summary>
	private cs messageClient;

	private static VPA instance;

	/// <summary>
	/// Gates Reload. It turns true as soon as the path check passes, even when the file later turns
	/// out to be missing.
	/// </summary>
	private bool isInitialized;

	/// <summary>
	/// Keyed by each entry's first action name.
	/// </summary>
	private Dictionary<string, VpaMessage> messageMap;

	/// <summary>
	/// The single instance is created the first time this property is read.
	/// </summary>
	public static VPA Instance => instance ?? (instance = new VPA());

	public Dictionary<string, VpaMessage> MessageMap
	{
		get
		{
			return messageMap;
		}
		set
		{
			messageMap = value;
		}
	}

	public event Action MessagesChanged;

	/// <summary>
	/// Field initializers run before the constructor body, so config is already set when the
	/// constructor subscribes to its event.
	/// </summary>
	private readonly Mhb config = Mhb.egg;

	private readonly Logger logger = LogManager.GetLogger("VPAMain");

	private VPA()
	{
		config.JAB.eft += OnSettingsChanged;
		ConnectClient();
	}

	/// <summary>
	/// Only reconnects the client. The message map is not rebuilt here, which is what Reload does.
	/// </summary>
	private void OnSettingsChanged()
	{
		ConnectClient();
	}

	private void ConnectClient()
	{
		messageClient = cs.fqd();
		messageClient.zMA += OnMessageReceived;
	}

	public void SupplyMessageMap()
	{
		try
		{
			logger.Debug("supplyMessageMap");
			// With an empty path the method returns early, so MessageMap and isInitialized keep
			// whatever values they had before.
			if (string.IsNullOrEmpty(config.JAB.ITA.aX.kmB))
			{
				logger.Debug("supplyMessageMap() VPAセットファイル名が不正.");
				return;
			}
			isInitialized = true;
			MessageMap = new Dictionary<string, VpaMessage>();
			// Puts the backup next to the settings file as name_yyyyMMdd-hhmmss.VPAWideset., where
			// hh is the 12-hour clock. File.Copy does not overwrite, so a backup name that already
			// exists throws, and the catch below logs it.
			string backupPath = (Path.Combine(Path.GetDirectoryName(config.JAB.ITA.aX.kmB), Path.GetFileNameWithoutExtension(config.JAB.ITA.aX.kmB)) + "_") + DateTime.Now.ToString("yyyyMMdd-hhmmss") + ".VPAWideset.";
			if (File.Exists(config.JAB.ITA.aX.kmB))
			{
				File.Copy(config.JAB.ITA.aX.kmB, backupPath);
			}
			else
			{
				// This return leaves isInitialized true and MessageMap empty, and MessagesChanged
				// is not raised.
				logger.Info("VPA項目が見つかりません。設定画面でVPA設定ファイルの存在を確認して下さい。");
				return;
			}
			// Collects every generated name so that all of them can be registered with the client
			// in one call at the end.
			List<string> actionNames = new List<string>();
			hi setFile = new hi(config.JAB.ITA.aX.kmB);
			int baseId = config.JAB.ITA.aX.oCA;
			// With oCA = 100 this gives "P:sst1_00100" and, at +100, "P:sst1_00200". The "00000"
			// format is only a minimum width, so ids above 99999 print with more digits.
			string firstAction = "P:sst1_" + baseId.ToString("00000");
			int secondId = baseId + 100;
			string secondAction = "P:sst1_" + secondId.ToString("00000");
			// Each setting writes under the same "SendMessage1"/"SendMessage2" sections and
			// "Action" key, so what the file holds after all nineteen writes depends on how hi.faB
			// handles repeated keys.
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst1", "設定1", "設定A / 初期値"));
			// The base then moves on by 999, 100 or 1 depending on the setting, and the second id
			// is the base plus 100 or plus 1000. Continuing from oCA = 100, setting 2 uses 1099
			// and 2099.
			baseId += 999;
			firstAction = "P:sst2_" + baseId.ToString("00000");
			secondId = baseId + 1000;
			secondAction = "P:sst2_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst2", "設定2", "設定B / 離陸態勢"));
			baseId += 100;
			firstAction = "P:sst3_" + baseId.ToString("00000");
			secondId = baseId + 1000;
			secondAction = "P:sst3_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst3", "設定3", "設定C / 高度10000"));
			baseId += 999;
			firstAction = "P:sst4_" + baseId.ToString("00000");
			secondId = baseId + 1000;
			secondAction = "P:sst4_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst4", "設定4", "設定D / 着陸態勢"));
			baseId += 999;
			firstAction = "P:sst5_" + baseId.ToString("00000");
			secondId = baseId + 1000;
			secondAction = "P:sst5_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst5", "設定5", "設定E"));
			baseId += 100;
			firstAction = "P:sst6_" + baseId.ToString("00000");
			secondId = baseId + 100;
			secondAction = "P:sst6_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst6", "設定6", "設定F"));
			baseId += 999;
			firstAction = "P:sst7_" + baseId.ToString("00000");
			secondId = baseId + 100;
			secondAction = "P:sst7_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst7", "設定7", "設定G"));
			baseId++;
			firstAction = "P:sst8_" + baseId.ToString("00000");
			secondId = baseId + 100;
			secondAction = "P:sst8_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst8", "設定8", "設定H"));
			baseId += 999;
			firstAction = "P:sst9_" + baseId.ToString("00000");
			secondId = baseId + 1000;
			secondAction = "P:sst9_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst9", "設定9", "設定I"));
			baseId += 999;
			firstAction = "P:sst10_" + baseId.ToString("00000");
			secondId = baseId + 100;
			secondAction = "P:sst10_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst10", "設定10", "設定J"));
			baseId += 100;
			firstAction = "P:sst11_" + baseId.ToString("00000");
			secondId = baseId + 100;
			secondAction = "P:sst11_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst11", "設定11", "設定K"));
			baseId += 999;
			firstAction = "P:sst12_" + baseId.ToString("00000");
			secondId = baseId + 1000;
			secondAction = "P:sst12_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst12", "設定12", "設定L"));
			baseId += 999;
			firstAction = "P:sst13_" + baseId.ToString("00000");
			secondId = baseId + 100;
			secondAction = "P:sst13_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst13", "設定13", "設定M"));
			baseId++;
			firstAction = "P:sst14_" + baseId.ToString("00000");
			secondId = baseId + 100;
			secondAction = "P:sst14_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst14", "設定14", "設定N"));
			baseId += 999;
			firstAction = "P:sst15_" + baseId.ToString("00000");
			secondId = baseId + 1000;
			secondAction = "P:sst15_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst15", "設定15", "設定O"));
			baseId += 999;
			firstAction = "P:sst16_" + baseId.ToString("00000");
			secondId = baseId + 100;
			secondAction = "P:sst16_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst16", "設定16", "設定P"));
			baseId += 999;
			firstAction = "P:sst17_" + baseId.ToString("00000");
			secondId = baseId + 1000;
			secondAction = "P:sst17_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst17", "設定17", "設定Q"));
			baseId++;
			firstAction = "P:sst18_" + baseId.ToString("00000");
			secondId = baseId + 100;
			secondAction = "P:sst18_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst18", "設定18", "設定R"));
			baseId += 999;
			firstAction = "P:sst19_" + baseId.ToString("00000");
			secondId = baseId + 100;
			secondAction = "P:sst19_" + secondId.ToString("00000");
			setFile.faB("SendMessage1", "Action", firstAction);
			setFile.faB("SendMessage2", "Action", secondAction);
			actionNames.Add(firstAction);
			actionNames.Add(secondAction);
			MessageMap.Add(firstAction, new VpaMessage(firstAction, secondAction, "sst19", "設定19", "設定S"));
			// If NwB gives equal results for the settings file and its copy, the backup is
			// deleted, so a backup is kept only when the two results differ.
			string originalHash = C7A.NwB(config.JAB.ITA.aX.kmB);
			string backupHash = C7A.NwB(backupPath);
			if (originalHash == backupHash)
			{
				File.Delete(backupPath);
			}
			// Registers all 38 names, two per setting, with the client, and only then raises
			// MessagesChanged so that listeners see a complete map.
			messageClient.leb(actionNames, true);
			this.MessagesChanged?.Invoke();
		}
		catch (Exception ex)
		{
			// Any failure is only logged, which can leave MessageMap partly filled and
			// isInitialized already true.
			logger.Error(ex, "an error occured when create a FSDataSet File");
		}
	}

	/// <summary>
	/// Does nothing until SupplyMessageMap has passed its path check at least once. Clearing the
	/// flag first means that a rebuild which fails that check leaves the flag false.
	/// </summary>
	public void Reload()
	{
		if (!isInitialized)
		{
			return;
		}
		ReleaseSettingProcessor();
		SupplyMessageMap();
	}

	/// <summary>
	/// Only clears the flag. The map and the client subscription stay as they are.
	/// </summary>
	public void ReleaseSettingProcessor()
	{
		logger.Debug("releaseSettingProcessor ");
		isInitialized = false;
	}

	/// <summary>
	/// Sends state 1 when execute is true and 0 when it is false.
	/// </summary>
	public void SendVpaMessage(string actionName, bool execute)
	{
		logger.Debug("====[ actionName/execute ] : [{0}/{1}]", actionName, execute);
		messageClient.amu(actionName, execute ? 1 : 0);
	}

	/// <summary>
	/// Sends 0 only for each active entry's first action name. IsActive is not changed here; it
	/// updates when the client's notification comes back through OnMessageReceived.
	/// </summary>
	public void ResetActiveMessages()
	{
		foreach (VpaMessage message in MessageMap.Values)
		{
			if (message.IsActive)
			{
				messageClient.amu(message.Action1Name, 0);
			}
		}
	}

	/// <summary>
	/// A notification for either of an entry's action names updates that entry: state 1 means
	/// active and any other value means inactive. Only the first matching entry changes, and
	/// MessagesChanged is raised only when a match is found.
	/// </summary>
	private void OnMessageReceived(string actionName, uint state)
	{
		if (!actionName.StartsWith("P:"))
		{
			return;
		}
		foreach (VpaMessage message in MessageMap.Values)
		{
			if (!(message.Action1Name == actionName) && !(message.Action2Name == actionName))
			{
				continue;
			}
			message.IsActive = state == 1;
			MessagesChanged?.Invoke();
			break;
		}
	}
}
