// AppState2 is the name ProjectFileService, ProjectSaver.2 and ChartGeometry give the program's state
// singleton AppContext: ProjectFileService queries an area through state.ysA.Kk.XlB(area)
// where ApproachMonitor.Export queries it through AppContext2.ActiveDatabase.Metadata.Query(area) (the Session's spatial index). The name
// is joined here, not a second class.
global using AppState2 = global::AppContext;
