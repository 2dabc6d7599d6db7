/*
 * Holds three helpers. ArrayIndexer steps a set of indices through every position of an array of
 * any rank. ObjectCloner makes a deep copy by reflection: it clones an object through a method
 * looked up on object, then walks its array elements and fields and copies them recursively,
 * sharing one reference-keyed map so that shared and cyclic references are copied only once.
 * MessageDialog2 is a form that shows a prompt with a logo and one or two buttons chosen from its
 * two enum settings, and reports the button pressed through Xcb or Uib.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Walks all index tuples of an array like an odometer, with dimension 0 as the fastest digit.
/// Indices starts at its default values and is changed in place by AdvanceIndices, so callers read
/// it after each call.
/// </summary>
internal class ArrayIndexer {
  public int[] Indices;
  /// <summary>
  /// Last allowed index for each dimension, taken from GetLength adjusted by a Module constant.
  /// </summary>
  private readonly int[] upperBounds;
  public ArrayIndexer(System.Array array) {
    upperBounds = new int[array.Rank];
    for (int dimension = Module.ta<int>(494978654u); dimension < array.Rank; dimension += Module.sy<int>(801078795u)) {
      upperBounds[dimension] = array.GetLength(dimension) - Module.ta<int>(244568000u);
    }
    Indices = new int[array.Rank];
  }

  /// <summary>
  /// Finds the lowest dimension still below its bound, advances it and resets every lower
  /// dimension, like a carry. The return value tells whether a step was made. When every dimension
  /// is at its bound, the loop finds nothing and the final return reports that the walk is over.
  /// </summary>
  public bool AdvanceIndices() {
    for (int dimension = Module.td<int>(1589754059u); dimension < Indices.Length; dimension += Module.td<int>(2533431449u)) {
      if (Indices[dimension] < upperBounds[dimension]) {
        Indices[dimension] += Module.sv<int>(3842921987u);
        for (int lower = Module.sn<int>(1844282208u); lower < dimension; lower += Module.sn<int>(2973594406u)) {
          Indices[lower] = Module.sv<int>(2523075529u);
        }
        return Module.sn<int>(2973594406u) != 0;
      }
    }
    return Module.sn<int>(1844282208u) != 0;
  }
}

internal static class ObjectCloner {
  /// <summary>
  /// Equals uses == on object, so keys match only by reference. Two copied objects that are equal
  /// by value still get separate copies. Equal references give equal hashes, so the overridden
  /// GetHashCode stays consistent with it.
  /// </summary>
  private sealed class ReferenceComparer : System.Collections.Generic.EqualityComparer<object> {
    public override bool Equals(object x, object y)  => x == y;
    public override int GetHashCode(object obj) => obj?.GetHashCode() ?? Module.ta<int>(494978654u);
  }

  /// <summary>
  /// Only string and primitive value types count as simple. Such values are returned as they are
  /// and their fields are never walked. Other value types, such as enums or decimal, are not
  /// IsPrimitive, so they take the full clone path.
  /// </summary>
  public static bool IsSimpleType(this System.Type type) {
    if (type == typeof(string)) return Module.sv<int>(3842921987u) != 0;
    return type.IsValueType & type.IsPrimitive;
  }

  private static readonly System.Reflection.MethodInfo cloneMethod = typeof(object).GetMethod(Module.sy<string>(1417890613u), (System.Reflection.BindingFlags)Module.sy<int>(2850807655u));

  /// <summary>
  /// Each top-level call starts a fresh visited map, so no copies are shared between separate
  /// DeepCopy calls.
  /// </summary>
  public static object DeepCopy(this object source) => CopyObject(source, new System.Collections.Generic.Dictionary<object, object>(
        (System.Collections.Generic.IEqualityComparer<object>)new ReferenceComparer()));
  private sealed class CopyContext {
    public System.Collections.Generic.IDictionary<object, object> Visited;
  }

  private sealed class ArrayCopyState {
    public System.Array Source;
    public ObjectCloner.CopyContext Context;
    /// <summary>
    /// Reads the element at the given indices, deep-copies it through the shared visited map and
    /// stores the result back at the same position in target.
    /// </summary>
    internal void CopyElement(System.Array target, int[] indices) => target.SetValue(ObjectCloner.CopyObject(Source.GetValue(indices), 
            Context.Visited), indices);
  }
  /// <summary>
  /// Order matters here. Null and simple values return at once, and an object already seen returns
  /// its existing copy. A delegate becomes null in the copy. Anything else is shallow-cloned,
  /// registered, then has its elements and fields replaced by deep copies.
  /// </summary>
  private static object CopyObject(object source, System.Collections.Generic.IDictionary<object, object> visited) {
    ObjectCloner.CopyContext context = new ObjectCloner.CopyContext();
    context.Visited = visited;
    if (source == null) return null;
    System.Type type = source.GetType();
    if (IsSimpleType(type)) return source;
    if (context.Visited.ContainsKey(source)) return context.Visited[source];
    if (typeof(System.Delegate).IsAssignableFrom(type)) return null;
    object copy = cloneMethod.Invoke(source, (object[])null);
    // The copy is registered before its elements and fields are copied, so an element or field
    // that points back to source resolves to this copy instead of recursing again.
    context.Visited.Add(source, copy);
    if (type.IsArray) {
      System.Type elementType = type.GetElementType();
      // Arrays of simple elements keep the values from the clone. Other arrays have each element
      // replaced through CopyElement, which GrA.k2A is handed. Source points at the cloned array,
      // so the values read are the clone's shallow references.
      if (!IsSimpleType(elementType)) {
        ObjectCloner.ArrayCopyState state = new ObjectCloner.ArrayCopyState();
        state.Context = context;
        state.Source = (System.Array)copy;
        GrA.k2A(state.Source, state.CopyElement);
      }
    }
    // The type's own fields are copied with the given flags. CopyBaseFields then copies the
    // private fields of each base type, which a derived type's GetFields does not return.
    CopyFields(source, context.Visited, copy, type, (System.Reflection.BindingFlags)Module.ta<int>(4233477830u));
    CopyBaseFields(source, context.Visited, copy, type);
    return copy;
  }
  [System.Serializable]
  private sealed class FilterCache {
    /// <summary>
    /// Cached delegate that is created on first use in CopyBaseFields and then reused.
    /// </summary>
    public static System.Func<System.Reflection.FieldInfo, bool> PrivateFieldFilter;
    public static readonly ObjectCloner.FilterCache Instance;
    static FilterCache()  => Instance = new ObjectCloner.FilterCache();
    internal bool IsPrivateField(System.Reflection.FieldInfo field) => field.IsPrivate;
  }

  /// <summary>
  /// Recurses to the root type first, so base classes are handled from the top down. Only private
  /// fields pass the filter, which keeps inherited non-private fields from being copied a second
  /// time.
  /// </summary>
  private static void CopyBaseFields(object source, System.Collections.Generic.IDictionary<object, object> visited, object copy, System.Type type) {
    if (type.BaseType == null) return;
    CopyBaseFields(source, visited, copy, type.BaseType);
    CopyFields(source, visited, copy, type.BaseType, (System.Reflection.BindingFlags)Module.sv<int>(943114719u), ObjectCloner.FilterCache.PrivateFieldFilter ?? (ObjectCloner.FilterCache.PrivateFieldFilter = new System.Func<System.Reflection.FieldInfo, bool>(ObjectCloner.FilterCache.Instance.IsPrivateField)));
  }

  private static void CopyFields(object source, System.Collections.Generic.IDictionary<object, object> visited, object copy, System.Type type, System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance |
      System.Reflection.BindingFlags.Public |
      System.Reflection.BindingFlags.NonPublic |
      System.Reflection.BindingFlags.FlattenHierarchy, System.Func<System.Reflection.FieldInfo, bool> filter = null) {
    System.Reflection.FieldInfo[] fields = type.GetFields(flags);
    for (int i = Module.td<int>(1589754059u); i < fields.Length; i += Module.sv<int>(3842921987u)) {
      System.Reflection.FieldInfo field = fields[i];
      // A null filter accepts every field. Simple-typed fields are skipped because the shallow
      // clone already holds their values.
      if (filter == null || filter(field)) {
        if (!IsSimpleType(field.FieldType)) {
          object value = field.GetValue(source);
          object valueCopy = CopyObject(value, visited);
          field.SetValue(copy, valueCopy);
        }
      }
    }
  }

  /// <summary>
  /// Casts back to T0. For a value type the boxed clone is unboxed, so the caller receives a
  /// separate copy.
  /// </summary>
  public static T0 DeepCopy<T0>(this T0 source) => (T0)DeepCopy((object)source);
}

internal class MessageDialog2 : AsyncResult, ITaggable {
  private readonly MessageIcon messageIcon;
  private readonly MessageButtons messageButtons;
  private object payload;
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.TableLayoutPanel layoutPanel;
  private LogoBox logoBox;
  private System.Windows.Forms.Panel buttonPanel;
  private ActionButton secondaryButton;
  private ActionButton primaryButton;
  private PromptLabel promptLabel;
  [System.Runtime.CompilerServices.SpecialName]
  public object GetPayload() => payload;
  [System.Runtime.CompilerServices.SpecialName]
  public void SetPayload(object value) => payload = value;
  private readonly AppContext appContext = AppContext.Initial;
  public MessageDialog2()  => InitializeComponent();
  /// <summary>
  /// The order is fixed: InitializeComponent must run before promptLabel is set. The painter takes
  /// over Paint and mouse events, and a MouseDown handled by it can invoke OnSecondaryClick.
  /// </summary>
  public MessageDialog2(string prompt, string caption, MessageIcon icon, MessageButtons buttons)
            : base() {
    appContext = AppContext.Initial;
    InitializeComponent();
    messageIcon = icon;
    messageButtons = buttons;
    promptLabel.Text = prompt;
    Text = Module.sn<string>(556206219u) + caption;
    var painter = new ColorPalette(this.DesignMode, DD, Module.sy<int>(3467359521u) != 0);
    Paint += painter.eAc;
    Paint += (sender, e) => painter.gBB(sender, e, Text, null, Module.sv<int>(2523075529u) != 0);
    MouseDown += (sender, e) => painter.X8(sender, e, OnSecondaryClick, null);
    MouseMove += painter.YCB;
    MouseLeave += painter.efb;
  }
  /// <summary>
  /// messageButtons picks the logo image, scaled by a value from appContext, and messageIcon picks
  /// the button captions. Any enum value without a case throws NotImplementedException when the
  /// form loads.
  /// </summary>
  private void OnDialogLoad(object sender, System.EventArgs e) {
    switch (messageButtons) {
    case MessageButtons.CWC:
      logoBox.Image = (System.Drawing.Image)BitmapScaler.B1(IconSet.s8b, appContext.eei.g2A.IBA[Module.sy<string>(84750250u)]);
      break;
    case MessageButtons.vZB:
      logoBox.Image = (System.Drawing.Image)BitmapScaler.B1(IconSet.psB, appContext.eei.g2A.IBA[Module.sn<string>(2790132671u)]);
      break;
    case MessageButtons.smA:
      logoBox.Image = (System.Drawing.Image)BitmapScaler.B1(IconSet.Emb, appContext.eei.g2A.IBA[Module.sv<string>(1627154661u)]);
      break;
    case MessageButtons.UZB:
      logoBox.Image = (System.Drawing.Image)BitmapScaler.B1(IconSet.DxD, appContext.eei.g2A.IBA[Module.sn<string>(761588025u)]);
      break;
    default:
      throw new System.NotImplementedException();
    }
    switch (messageIcon) {
    case MessageIcon.WA:
      primaryButton.Text = Module.sy<string>(1979814071u);
      // In this case only the primary button is used. It is placed from the panel width and its
      // own width, and secondaryButton is passed to ColorPalette.zu.
      primaryButton.Location = new System.Drawing.Point(buttonPanel.Width / Module.td<int>(1680486842u) - primaryButton.Width / Module.ta<int>(2405963351u), Module.td<int>(1589754059u));
      ColorPalette.zu(secondaryButton);
      break;
    case MessageIcon.HFA:
      primaryButton.Text = Module.td<string>(3477505601u);
      secondaryButton.Text = Module.sv<string>(3937493330u);
      break;
    case MessageIcon.BVD:
      primaryButton.Text = Module.sy<string>(1530156685u);
      secondaryButton.Text = Module.sy<string>(1297487175u);
      break;
    case MessageIcon.CBD:
      primaryButton.Text = Module.ta<string>(3113755098u);
      secondaryButton.Text = Module.sy<string>(4253964152u);
      break;
    default:
      throw new System.NotImplementedException();
    }
  }
  /// <summary>
  /// Maps messageIcon to the DialogResult passed to Xcb. Any value other than the two that are
  /// tested falls to the last branch.
  /// </summary>
  private void OnPrimaryClick(object sender, System.EventArgs e) {
    int kind = (int)messageIcon;
    if (kind == Module.sv<int>(3842921987u)) {
      Xcb((System.Windows.Forms.DialogResult)Module.sv<int>(3182998758u));
    } else if (kind == Module.sv<int>(1530153848u)) {
      Xcb((System.Windows.Forms.DialogResult)Module.ta<int>(2581734104u));
    } else {
      Xcb((System.Windows.Forms.DialogResult)Module.ta<int>(244568000u));
    }
  }
  /// <summary>
  /// For one messageIcon value the secondary button yields a DialogResult. For every other value it
  /// calls Uib.
  /// </summary>
  private void OnSecondaryClick(object sender, System.EventArgs e) {
    if ((int)messageIcon == Module.sy<int>(3064897198u)) {
      Xcb((System.Windows.Forms.DialogResult)Module.sy<int>(4083654076u));
    } else {
      Uib();
    }
  }
  /// <summary>
  /// Ignores every key except one. For that key it calls Uib and marks the key as handled so it is
  /// not processed further.
  /// </summary>
  private void OnDialogKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
    if ((int)e.KeyCode != Module.ta<int>(2591896876u)) return;
    Uib();
    e.Handled = Module.sy<int>(801078795u) != 0;
  }
  protected override void Dispose(bool disposing) {
    if (disposing && components != null) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
  /// <summary>
  /// Layout code in the WinForms designer style. Layout is suspended before the controls are set up
  /// and resumed afterwards, in reverse order, so that the table cells and auto-sizing are computed
  /// only once.
  /// </summary>
  private void InitializeComponent() {
    layoutPanel = new System.Windows.Forms.TableLayoutPanel();
    logoBox = new LogoBox();
    buttonPanel = new System.Windows.Forms.Panel();
    secondaryButton = new ActionButton();
    primaryButton = new ActionButton();
    promptLabel = new PromptLabel();
    layoutPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)logoBox).BeginInit();
    buttonPanel.SuspendLayout();
    this.SuspendLayout();
    layoutPanel.AutoSize = Module.sv<int>(3842921987u) != 0;
    layoutPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module.sy<int>(3467359521u);
    layoutPanel.ColumnCount = Module.td<int>(1680486842u);
    layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.ta<int>(244568000u), Module.sy<float>(1381742945u)));
    layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.ta<int>(2405963351u), Module.td<float>(3422161148u)));
    layoutPanel.Controls.Add(this.logoBox, Module.sv<int>(2523075529u), Module.sy<int>(3467359521u));
    layoutPanel.Controls.Add(this.buttonPanel, Module.sv<int>(2523075529u), Module.sn<int>(2973594406u));
    layoutPanel.Controls.Add(this.promptLabel, Module.ta<int>(244568000u), Module.sn<int>(1844282208u));
    layoutPanel.Location = new System.Drawing.Point(Module.td<int>(4118343619u), Module.td<int>(3168278696u));
    layoutPanel.Margin = new System.Windows.Forms.Padding(Module.td<int>(4118343619u));
    layoutPanel.Name = Module.ta<string>(2290773557u);
    layoutPanel.Padding = new System.Windows.Forms.Padding(Module.ta<int>(606272278u), Module.sv<int>(2523075529u), Module.td<int>(4118343619u), Module.sy<int>(2536681481u));
    layoutPanel.RowCount = Module.td<int>(1680486842u);
    layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.sv<int>(3842921987u), Module.sn<float>(871105005u)));
    layoutPanel.Size = new System.Drawing.Size(Module.sv<int>(2217854920u), Module.sy<int>(760641730u));
    layoutPanel.TabIndex = Module.td<int>(676320930u);
    logoBox.kEb = Module.td<int>(1589754059u) != 0;
    logoBox.Location = new System.Drawing.Point(Module.sy<int>(2536681481u), Module.td<int>(1589754059u));
    logoBox.Margin = new System.Windows.Forms.Padding(Module.sn<int>(1844282208u), Module.sn<int>(1844282208u), Module.sn<int>(1844282208u), Module.sv<int>(1860722830u));
    logoBox.Name = Module.ta<string>(18084582u);
    logoBox.Size = new System.Drawing.Size(Module.sy<int>(2605923041u), Module.sn<int>(3227367072u));
    logoBox.TabIndex = Module.sv<int>(2197365487u);
    logoBox.TabStop = Module.td<int>(1589754059u) != 0;
    layoutPanel.SetColumnSpan(this.buttonPanel, Module.sv<int>(1530153848u));
    buttonPanel.Controls.Add(this.secondaryButton);
    buttonPanel.Controls.Add(this.primaryButton);
    buttonPanel.Dock = (System.Windows.Forms.DockStyle)Module.td<int>(706565191u);
    buttonPanel.Location = new System.Drawing.Point(Module.sn<int>(1868980152u), Module.sn<int>(1065059492u));
    buttonPanel.Margin = new System.Windows.Forms.Padding(Module.sy<int>(3467359521u));
    buttonPanel.Name = Module.ta<string>(2151656527u);
    buttonPanel.Size = new System.Drawing.Size(Module.sn<int>(4224553018u), Module.sy<int>(1701219075u));
    buttonPanel.TabIndex = Module.td<int>(277040238u);
    secondaryButton.DialogResult = (System.Windows.Forms.DialogResult)Module.td<int>(1680486842u);
    secondaryButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.sv<int>(2523075529u);
    secondaryButton.Font = new System.Drawing.Font(Module.td<string>(1186785691u), Module.sv<float>(111752793u), (System.Drawing.FontStyle)Module.ta<int>(494978654u), (System.Drawing.GraphicsUnit)Module.ta<int>(912329744u), (byte)Module.sv<int>(2523075529u));
    secondaryButton.Location = new System.Drawing.Point(Module.sy<int>(2876267107u), Module.sv<int>(2523075529u));
    secondaryButton.Margin = new System.Windows.Forms.Padding(Module.sv<int>(2523075529u));
    secondaryButton.ss = Module.sn<int>(3294667678u);
    secondaryButton.Name = Module.sn<string>(4166424309u);
    secondaryButton.Size = new System.Drawing.Size(Module.td<int>(1590318527u), Module.sn<int>(1669553294u));
    secondaryButton.FyA = Module.td<float>(1589754059u);
    secondaryButton.TabIndex = Module.ta<int>(244568000u);
    secondaryButton.UseVisualStyleBackColor = Module.sy<int>(801078795u) != 0;
    secondaryButton.Click += OnSecondaryClick;
    primaryButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.td<int>(1589754059u);
    primaryButton.Font = new System.Drawing.Font(Module.ta<string>(1976157230u), Module.sn<float>(2777854160u), (System.Drawing.FontStyle)Module.sn<int>(2973594406u), (System.Drawing.GraphicsUnit)Module.td<int>(525099625u), (byte)Module.sv<int>(2523075529u));
    primaryButton.Location = new System.Drawing.Point(Module.ta<int>(494978654u), Module.sv<int>(2523075529u));
    primaryButton.Margin = new System.Windows.Forms.Padding(Module.sn<int>(1844282208u));
    primaryButton.ss = Module.sv<int>(1208088011u);
    primaryButton.Name = Module.td<string>(3628726906u);
    primaryButton.Size = new System.Drawing.Size(Module.sy<int>(2613059837u), Module.td<int>(4046491201u));
    primaryButton.FyA = Module.sy<float>(3467359521u);
    primaryButton.TabIndex = Module.sv<int>(2523075529u);
    primaryButton.UseVisualStyleBackColor = Module.ta<int>(244568000u) != 0;
    primaryButton.Click += OnPrimaryClick;
    promptLabel.AutoSize = Module.td<int>(2533431449u) != 0;
    promptLabel.Location = new System.Drawing.Point(Module.sy<int>(3977252582u), Module.td<int>(1589754059u));
    promptLabel.Margin = new System.Windows.Forms.Padding(Module.sv<int>(1860722830u), Module.sy<int>(3467359521u), Module.sv<int>(2523075529u), Module.sn<int>(286152603u));
    promptLabel.MaximumSize = new System.Drawing.Size(Module.sy<int>(3930450654u), Module.ta<int>(2851137847u));
    promptLabel.Name = Module.ta<string>(4229581660u);
    promptLabel.Size = new System.Drawing.Size(Module.td<int>(1589754059u), Module.ta<int>(3045901689u));
    promptLabel.TabIndex = Module.sy<int>(2285174693u);
    promptLabel.UseMnemonic = Module.sn<int>(1844282208u) != 0;
    this.AutoScaleDimensions = new System.Drawing.SizeF(Module.sn<float>(3492567057u), Module.sv<float>(4016790154u));
    this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module.td<int>(2533431449u);
    this.AutoSize = Module.sn<int>(2973594406u) != 0;
    this.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module.sv<int>(2523075529u);
    this.Controls.Add(this.layoutPanel);
    this.BGD = Module.td<int>(2533431449u) != 0;
    this.azB = Module.sy<int>(801078795u) != 0;
    this.DD = Module.sv<string>(2282218950u);
    this.Name = Module.sv<string>(2612787932u);
    this.Size = new System.Drawing.Size(Module.sy<int>(798058975u), Module.td<int>(1706601442u));
    this.Load += OnDialogLoad;
    this.KeyDown += OnDialogKeyDown;
    layoutPanel.ResumeLayout(Module.sy<int>(3467359521u) != 0);
    layoutPanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)logoBox).EndInit();
    buttonPanel.ResumeLayout(Module.sy<int>(3467359521u) != 0);
    this.ResumeLayout(Module.sn<int>(1844282208u) != 0);
    this.PerformLayout();
  }
  /// <summary>
  /// Forwards to the form's own Tag, so both names read and write the same value.
  /// </summary>
  object ITaggable.HostTag {
    get {
      return this.Tag;
    }
    set {
      this.Tag = value;
    }
  }
}
