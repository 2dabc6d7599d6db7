// lp is the name Program.2, FeatureToggles and SortableItem give the program's state singleton
// AppContext: lp.pG is Instance, its xeb the persisted settings (Storage) and its cRC
// the runtime hub (Simulation), read right after the settings load as StartupGuard reads them. The
// name is joined here, not a second class.
global using lp = global::AppContext;
