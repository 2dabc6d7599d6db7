/// <summary>
/// Callback receiving a MapObject together with its MapObjectEventArgs.
/// </summary>
internal delegate void SceneryObjectHandler(MapObject sceneryObject, MapObjectEventArgs e);
