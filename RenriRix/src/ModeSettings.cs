/*
 * Stores one serializable mode value; with implicit fields off, only Mode, as member 1, is
 * written. Without arguments Mode stays at its default, Disabled (0); passing true sets a starting
 * mode in the constructor.
 */
using AqlaSerializer;


[SerializableType(ImplicitFields=ImplicitFieldsMode.None, EnumPassthru=true)]
internal class ModeSettings {

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public ModeSettings.ModeKind Mode {
        get {
            return mode;
        }
        set {
            mode = value;
        }
    }





    public ModeSettings(bool initialize = false) { if (initialize) { Mode = (ModeSettings.ModeKind)Module.vc<int>(2984979969u); } }





    public enum ModeKind {

        Disabled = 0, Enabled = 1
    }



    private ModeSettings.ModeKind                                                                                                                                                                                                                                                              mode;
}
