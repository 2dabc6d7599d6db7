/// <summary>
/// Pairs a mutable enabled flag with a mutable description, both set through the constructor.
/// </summary>
internal class StatusInfo{private bool isEnabled;private string description;public bool IsEnabled{get{return isEnabled;}set{isEnabled=value;}}public string Description{get{return description;}set{description=value;}}public StatusInfo(bool enabled,string text){IsEnabled=enabled;Description=text;}}
