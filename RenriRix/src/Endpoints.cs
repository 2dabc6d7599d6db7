/// <summary>
/// Holder of endpoint strings. Every field starts empty rather than null, so callers can
/// concatenate or test length without null checks.
/// </summary>
internal class Endpoints {
  private string name = string.Empty;
  private string key = string.Empty;
  private string host = string.Empty;
  private string path = string.Empty;
  private string query = string.Empty;
  private string urls = string.Empty;
  public string Name {
    get {
      return name;
    }
    set {
      name = value;
    }
  }


  public string Key {
    get {
      return key;
    }
    set {
      key = value;
    }
  }


  public string Host {
    get {
      return host;
    }
    set {
      host = value;
    }
  }


  public string Path {
    get {
      return path;
    }
    set {
      path = value;
    }
  }


  public string Query {
    get {
      return query;
    }
    set {
      query = value;
    }
  }


  public string Urls {
    get {
      return urls;
    }
    set {
      urls = value;
    }
  }
}
