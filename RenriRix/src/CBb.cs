// CBb is the name the VELTALIA files and YGA (StartupGuard's other copy) give the program's state
// singleton AppContext: DDd, ConnectionMonitor's other copy, holds `CBb btg = CBb.Ak` where
// ConnectionMonitor holds `AppContext state = AppContext.Instance` (so Ak is Instance; q7B, mfB and
// KUA are its hub, settings and database). The name is joined here, not a second class.
global using CBb = global::AppContext;
