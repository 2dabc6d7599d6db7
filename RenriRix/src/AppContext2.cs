// AppContext2 is the name about forty screens (the motion and network page, the options form, the
// schedule editor, ...) give the program's state singleton AppContext: AppContext2.AppHub is its
// runtime hub (AppContext.AppHub = Instance.Simulation). The name is joined here, not a second class.
global using AppContext2 = global::AppContext;
