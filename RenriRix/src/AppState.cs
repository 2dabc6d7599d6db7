// AppState is the name many screens (SettingsPanel, InstallPathsPanel, LauncherForm, PresetEditor,
// StatusPublisher, ...) give the program's state singleton AppContext: they take
// AppState.Instance (Current, Jg, Default in other copies) and read its Session, Storage and
// Simulation, as ServiceClient does through its AppContext field named AppState. The name is joined
// here, not a second class.
global using AppState = global::AppContext;
