// AppHost is the name the flight plan controller, the grid and title bar copies and a few helpers
// give the program's state singleton AppContext: FlightPlanController.2 takes
// AppHost.Instance and reads its runtime hub's DataSourceChanged, MainControl (MainForm) and
// ResetRequested (Reset) under the name Session, which is AppContext.Simulation; eji and K there are
// Instance. The name is joined here, not a second class.
global using AppHost = global::AppContext;
