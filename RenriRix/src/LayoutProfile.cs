/*
 * Holds a serializable layout profile: four position integers, a version list, display flags, two
 * GaugeMode anchors, a toggle mode and scenario entries grouped by string key. Member numbers are
 * the stored keys, so the gaps between groups leave room for new members but existing numbers must
 * not change. The constructor fills the scalars only when asked to, and EnsureDefaultVersion
 * supplies Versions lazily.
 */
using AqlaSerializer;
using System;
using System.Collections.Generic;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class LayoutProfile
{
  [SerializableMember(1, ValueFormat.NotSpecified)]
  public int Level { get; set; }

  [SerializableMember(2, ValueFormat.NotSpecified)]
  public int Slot { get; set; }

  [SerializableMember(3, ValueFormat.NotSpecified)]
  public int Index { get; set; }

  [SerializableMember(4, ValueFormat.NotSpecified)]
  public int Offset { get; set; }

  [SerializableMember(11, ValueFormat.NotSpecified)]
  public System.Collections.Generic.List<VersionNumber> Versions { get; set; }

  [SerializableMember(21, ValueFormat.NotSpecified)]
  public bool IsDefault { get; set; }

  [SerializableMember(31, ValueFormat.NotSpecified)]
  [Obsolete("use AircraftProfile.Other.ThirdParty instead")]
  public LayoutProfile.ThirdPartyMode ThirdPartyOptions { get; set; }

  [SerializableMember(41, ValueFormat.NotSpecified)]
  public GaugeMode PrimaryAnchor { get; set; }

  [SerializableMember(42, ValueFormat.NotSpecified)]
  public GaugeMode SecondaryAnchor { get; set; }

  [SerializableMember(43, ValueFormat.NotSpecified)]
  public bool IsHidden { get; set; }

  [SerializableMember(44, ValueFormat.NotSpecified)]
  public bool IsPinned { get; set; }

  [SerializableMember(45, ValueFormat.NotSpecified)]
  public bool IsCompact { get; set; }

  [SerializableMember(46, ValueFormat.NotSpecified)]
  public bool IsExpanded { get; set; }

  [SerializableMember(51, ValueFormat.NotSpecified)]
  public Dictionary<string, List<ScenarioEntry>> GroupedItems { get; set; }

  [SerializableMember(101, ValueFormat.NotSpecified)]
  public LayoutProfile.ToggleMode Mode { get; set; }

  public LayoutProfile(bool initialize = false)
  {
    // With initialize false every property keeps its default: zero, false, and null for Versions
    // and GroupedItems.
    if (!initialize)
      return;
    this.Level = Module1.wp<int>(3296499062u);
    this.Slot = Module1.ws<int>(685352926u);
    this.Index = Module1.wp<int>(3296499062u);
    this.Offset = Module1.xf<int>(2535822056u);
    this.PrimaryAnchor = (GaugeMode) Module1.wr<int>(4136959822u);
    this.SecondaryAnchor = (GaugeMode) Module1.ws<int>(458507554u);
    // Integer results become flags by comparison with zero, so any nonzero value gives true.
    this.IsHidden = Module1.wr<int>(4136959822u) != 0;
    this.IsPinned = Module1.xf<int>(887652438u) != 0;
    this.IsCompact = Module1.ws<int>(458507554u) != 0;
    this.IsExpanded = Module1.xf<int>(887652438u) != 0;
    this.Mode = (LayoutProfile.ToggleMode) Module1.wr<int>(4136959822u);
    // Versions stays null here, and EnsureDefaultVersion creates it when needed.
    this.GroupedItems = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<ScenarioEntry>>();
  }

  public void EnsureDefaultVersion()
  {
    // An existing list is kept even when it is empty, and IsDefault is left unchanged.
    if (this.Versions != null)
      return;
    VersionNumber versionNumber = new VersionNumber()
    {
      Major = Module1.ws<int>(4046109188u),
      Minor = Module1.wr<int>(3105347729u)
    };
    this.Versions = new System.Collections.Generic.List<VersionNumber>()
    {
      versionNumber
    };
    // IsDefault is set only when this method builds the single-entry default list.
    this.IsDefault = Module1.xf<int>(2291145673u) != 0;
  }

  /// <summary>
  /// Off is 0 and On is 1, and these are the numbers Mode stores.
  /// </summary>
  public enum ToggleMode
  {
    Off,
    On,
  }

  /// <summary>
  /// Its four values run from 0 to 3, and stored data still reads them through ThirdPartyOptions.
  /// </summary>
  [Obsolete("use AircraftOtherSettings.ThirdPartyOptionsType instead")]
  public enum ThirdPartyMode
  {
    None,
    Legacy,
    Custom,
    Extended,
  }
}
