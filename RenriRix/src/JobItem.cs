using AqlaSerializer;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

[SerializableType]
class JobItem : IComparable {
    public JobItem() { }

    /// <summary>
    /// Written from its caller: OptionsPage reports a licence-integrity error on load while this is
    /// on and the machine key is empty. Nothing turns it off, so the report stays in force.
    /// </summary>
    public bool CheckMachineKey { get; set; } = true;

    /// <summary>
    /// SerializableMember numbers identify each value in saved data; declaration order does not
    /// (111 comes before 109 here). If a number changes, values saved under the old one are no
    /// longer read into this member.
    /// </summary>
    [SerializableMember(1)]
    public String Name {
        get { return name; }
        set { name = value; }
    }
    private String name;


    [SerializableMember(11)]
    public List<String> Tags {
        get { return tags; }
        set { tags = value; }
    }
    private List<String> tags;


    [SerializableMember(101)]
    public SettingsProfile Layout {
        set { layout = value; }
        get { return layout; }
    }
    private SettingsProfile layout;


    [SerializableMember(102)]
    public MapStyleConfig Payload {
        set { payload = value; }
        get { return payload; }
    }
    private MapStyleConfig payload;


    [SerializableMember(105)]
    public GainSettings Binding {
        get { return binding; }
        set { binding = value; }
    }
    private GainSettings binding;


    [SerializableMember(108)]
    public ItemCollection Transform {
        get { return transform; }
        set { transform = value; }
    }
    private ItemCollection transform;


    [SerializableMember(111)]
    public OtherSettings Source {
        get { return source; }
        set { source = value; }
    }
    private OtherSettings source;


    [SerializableMember(109)]
    public LayoutProfile Target {
        get { return target; }
        set { target = value; }
    }
    private LayoutProfile target;


    [SerializableMember(110)]
    public RenderOptions Filter {
        set { filter = value; }
        get { return filter; }
    }
    private RenderOptions filter;



    [SerializableMember(199)]
    public StageSelector Policy {
        get { return policy; }
        set { policy = value; }
    }
    private StageSelector policy;

    public override string ToString() {
        // This compares by reference. Only the instance held as DefaultJob gets the suffix; an
        // equal copy does not.
        if (this == AppContext.Instance.Simulation.Preferences) {
            return Name + "(既定値)";
        } else {
            return Name;
        }
    }

    #region IComparable

    /// <summary>
    /// Ordering uses Name alone under the current culture, so sort order follows the UI locale.
    /// Equal names compare as 0. A null Name sorts first. A null obj throws NullReferenceException,
    /// and a non-JobItem throws InvalidCastException.
    /// </summary>
    public int CompareTo(object obj) {
        return String.Compare(this.Name, ((JobItem)obj).Name, System.StringComparison.CurrentCulture);
    }

    #endregion

    /// <summary>
    /// The name the simulator links and the entry screens read the stage selector under
    /// (X5B.Stage): the same object as Policy.
    /// </summary>
    public StageSelector X5B {
        get { return this.Policy; }
    }

    /// <summary>
    /// EntryContainer's name for Target: the layout whose grouped entries the page lists.
    /// </summary>
    public LayoutProfile aab => Target;

}
