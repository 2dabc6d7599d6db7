/*
 * Holds three serializable integers, each a plain get-and-set property over its own field.
 */
using AqlaSerializer;


[SerializableType(ImplicitFields=ImplicitFieldsMode.None, EnumPassthru=true)]
internal class ViewMetrics {

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Major {
        get {
            return major;
        }
        set {
            major = value;
        }
    }


    /// <summary>
    /// Member numbers jump from 1 to 11 and 12; these numbers, not the property names, identify
    /// each value in serialized data, so renumbering them would keep older data from mapping back
    /// to these properties.
    /// </summary>
    [SerializableMember(11, ValueFormat.NotSpecified)]
    public int Minor {
        get {
            return minor;
        }
        set {
            minor = value;
        }
    }


    [SerializableMember(12, ValueFormat.NotSpecified)]
    public int Revision {
        get {
            return revision;
        }
        set {
            revision = value;
        }
    }



    /// <summary>
    /// With initialize false, all three stay 0; with true, each one is set through its property.
    /// </summary>
    public ViewMetrics(
            bool initialize = false
            )
    {
        if ( initialize ) {
            Major = Module.ut<int>( 2468548908u );
            Minor = Module.va<int>( 2709110196u );
            Revision = Module.uv<int>( 2584227834u );
        }
    }



    private int                                                                                                                                                                                                                                                   major;

    private int                                                                                                                                                                                                                                                   minor;

    private int                                                                                                                                                                                                                                                   revision;
}
