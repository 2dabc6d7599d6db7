// oAb is the name HelpLinks, TqA, rDA, HGb and the other copies of ThemedButton/ThemedGroupBox give the
// program's state singleton AppContext: ThemedButton.2 holds `oAb app = oAb.Yc` where the built
// ThemedButton holds `AppContext fs = AppContext.Instance` (so Yc is Instance). The name is joined
// here, not a second class.
global using oAb = global::AppContext;
