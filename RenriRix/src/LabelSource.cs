using AqlaSerializer;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// A pressure setting: the one a session started with (SimulationHub.InitialPressure, saved on closing) and the
/// standard ones the main window compares a new simulator setting with.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class LabelSource
{
    /// <summary>
    /// The pressure, in the unit the data source reports it (DataSource.Pressure).
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public double B6C { get; set; }
}
