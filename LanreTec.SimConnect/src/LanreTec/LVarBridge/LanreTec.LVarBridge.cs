/*
 * Public enums giving a connect failure's reason, when a subscription reports, and a variable's
 * value type.
 */
using LanreTec.SimConnect;

namespace LanreTec.LVarBridge {
	public enum ConnectFailedReason {
		Unknown = 0,
		Timeout = 1,
		VersionMismatch = 2
	}
	public enum SubscriptionMode {
		Always = 0,
		OnChanged = 1
	}
	public enum VarType {
		Unknown = 0,
		Float64 = 1,
		Int32 = 2,
		String = 3
	}
}
