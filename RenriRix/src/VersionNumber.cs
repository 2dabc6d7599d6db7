/*
 * Holds a major and minor number, formats them into a display string through Formatter, and orders
 * instances by Minor alone.
 */
using AqlaSerializer;
using System;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class VersionNumber : IComparable
{
  [SerializableMember(1, ValueFormat.NotSpecified)]
  public int Major { get; set; }

  [SerializableMember(2, ValueFormat.NotSpecified)]
  public int Minor { get; set; }

  public override string ToString()
  {
    string major = Formatter.FormatPrimaryUnit(this.Major, Module1.ws<int>(458507554u), Module1.xf<int>(2291145673u) != 0);
    string minor = Formatter.FormatRatioRounded(this.Minor, Module1.ws<int>(458507554u), Module1.xa<int>(2025745891u) != 0, Module1.xa<int>(2025745891u));
    return Module1.xa<string>(351265715u) + major + Module1.xa<string>(4248109650u) + minor;
  }

  /// <summary>
  /// Casting throws InvalidCastException when the argument is not a VersionNumber, and a null
  /// argument throws NullReferenceException.
  /// </summary>
  public int CompareTo(object obj) => this.Minor.CompareTo(((VersionNumber) obj).Minor);

  public VersionNumber()
  {
  }
}
