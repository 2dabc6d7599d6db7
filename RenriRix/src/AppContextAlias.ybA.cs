// ybA is the name TemperatureValue, MeasuredValue and WeatherReport.2 give the program's state
// singleton AppContext: TemperatureValue parses with app.I1c.eda where its built copy Temperature
// holds AppContext.Instance and parses with context.Simulation.NumberFormat (so ic is Instance, I1c
// Simulation). The name is joined here, not a second class.
global using ybA = global::AppContext;
