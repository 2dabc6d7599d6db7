/*
 * Saves and loads a serialized DatabaseInfo, upgrading or rejecting older file versions and
 * rebuilding lookup tables after a load. It also answers queries over the entities reachable from
 * the static state object. LoadFromFile hands each container to IndexEntities through the static
 * loadingData field, which holds the data only while that walk runs. Area queries turn a center
 * point and distance into a rectangle; FindStation widens that distance until a named landmark
 * appears, and FindOrCreateEntity falls back to a new placeholder. GetKey and MatchesKey share one
 * type-to-key mapping, which IsSameEntity relies on.
 */
using System.Linq;
using Logger=NLog.Logger;
using FileAccess=System.IO.FileAccess;
using FileMode=System.IO.FileMode;
using FileShare=System.IO.FileShare;
using FileStream=System.IO.FileStream;
using Path=System.IO.Path;
internal sealed class ProjectFileService{private ProjectFileService(){}
/// <summary>
/// Failures are reported only through error; on success error is left as the caller passed it in,
/// so callers should clear it first.
/// </summary>
public static void SaveToFile(string path, DatabaseInfo data,ref string error)
{
try
{
AqlaSerializer.Meta.TypeModel model=SerializerFactory.CreateModel();
using(var fs=System.IO.File.Create(path))
{
model.Serialize(fs,data);
}
}
catch(System.Exception ex)
{
logger.Error(ex,"Save2File exception");
error="Oupss! Save failed..."+System.Environment.NewLine+System.Environment.NewLine+"Please try again.";
}
}
/// <summary>
/// The result is usable only when error comes back empty; after an exception during indexing, a
/// deserialized object is still returned alongside the error.
/// </summary>
public static DatabaseInfo LoadFromFile(string path, out string error,out bool needsUpgrade)
{
logger.Debug("Load2File online {0}",path);
DatabaseInfo data=null;
error=string.Empty;
needsUpgrade=false;
try
{
AqlaSerializer.Meta.TypeModel model=SerializerFactory.CreateModel();
using(FileStream fileStream=new FileStream(path, FileMode.Open,FileAccess.Read,FileShare.Read))
{
data=model.Deserialize<DatabaseInfo>(fileStream);
}
logger.Debug("LI version: {0} (v2 ver: {1}) vend: {2}/{3}/{4}/{5}/{6}",data.cnd,data.trB,data.bdB,data.NmA,data.jo,data.l3B,data.ycB);
// cnd is compared to DatabaseInfo.MmB as a version number, and only single-step upgrades are
// handled. For example, cnd=1 with MmB=3 skips the first two branches and fails with "No data
// file".
if(data.cnd==1 && DatabaseInfo.MmB==2)
{
logger.Info("LI file is version 0 and Azure upgrade will be performed");
// Nothing is migrated here; the caller must perform the upgrade when needsUpgrade is true.
needsUpgrade=true;
}
else if(data.cnd==2 && DatabaseInfo.MmB==3)
{
logger.Info("LI file is version 1 and 2 drmlicenses upgrade will be performed");
// Each key of uDA becomes an empty EntityGroup in ku. A duplicate key would make Add throw, which
// is caught below as a load failure.
data.ku=new System.Collections.Generic.Dictionary<string, EntityGroup>();
foreach(string key in data.uDA)data.ku.Add(key,new EntityGroup());
data.uDA=null;
}
else if(data.cnd<DatabaseInfo.MmB)
{
logger.Info("LI file version is {0}, while latest version is {1}",data.cnd,DatabaseInfo.MmB);
error="No data file";
}
// Indexing also runs when needsUpgrade is set and when cnd is greater than MmB, since neither case
// sets error.
if(string.IsNullOrEmpty(error))
{
logger.Debug("Restore on hdd");
// The callback passed to eam receives only a container, so it reaches the lookup tables through
// this static field, which is cleared afterwards.
loadingData=data;
loadingData.Kk.eam(IndexEntities);
loadingData=null;
}
}
catch(System.Exception ex)
{
logger.Error(ex,"Load2File online exception");
error="Load failed, try again. Sorry for inconvenience.";
}
return data;
}
/// <summary>
/// Components are added to vLB and wires to XHb, keyed by svA, so a duplicate svA throws.
/// Components are also grouped in aTd by fbf and then by OD; a null fbf or OD is normalized to an
/// empty string and left ungrouped.
/// </summary>
private static DatabaseInfo loadingData;private static void IndexEntities(EntityContainer container)
{
foreach(IDescribable entity in container.I2A)
{
if(entity is Component)
{
Component component=(Component)entity;
loadingData.Kk.vLB.Add(component.svA,component);
if(!string.IsNullOrEmpty(component.fbf))
{
// The outer entry is created even when OD is empty, leaving an empty inner map for that fbf.
if(!loadingData.Kk.aTd.ContainsKey(component.fbf))loadingData.Kk.aTd.Add(component.fbf,new System.Collections.Generic.Dictionary<string,System.Collections.Generic.List<Component>>());
if(!string.IsNullOrEmpty(component.OD))
{
System.Collections.Generic.Dictionary<string,System.Collections.Generic.List<Component>>groups=loadingData.Kk.aTd[component.fbf];
if(!groups.ContainsKey(component.OD))groups.Add(component.OD,new System.Collections.Generic.List<Component>());
groups[component.OD].Add(component);
}
else component.OD=string.Empty;
}
else component.fbf=string.Empty;
}
else if(entity is Wire)
{
Wire wire=(Wire)entity;
loadingData.Kk.XHb.Add(wire.svA,wire);
}
}
}
/// <summary>
/// For example, WyB=0 gives &lt;root&gt;\data.online, and any other WyB with offline=true gives
/// &lt;root&gt;\demo\&lt;RMA&gt;\data.offline.
/// </summary>
public static string BuildFilePath(FeatureItem item,bool offline=false)
{
var extension=".online";
if(offline)extension=".offline";
if(item.WyB == 0)return LinkTargets.cal()+"\\data"+extension;
else return LinkTargets.cal()+"\\demo\\"+item.RMA+"\\data"+extension;
}
/// <summary>
/// A type filter matches the exact runtime type only, so subclasses are excluded; null collects
/// every entity.
/// </summary>
public static System.Collections.Generic.List<IDescribable>GetAllEntities(System.Type type=null)
{
System.Collections.Generic.List<IDescribable>collected=new System.Collections.Generic.List<IDescribable>();
state.ysA.Kk.eam(delegate(EntityContainer container)
{
AddMatching(container,ref collected,type);
});
return collected;
}
private static void AddMatching(EntityContainer container,ref System.Collections.Generic.List<IDescribable> collected,System.Type type)
{
foreach(IDescribable entity in container.I2A)
{
if(type==null || entity.GetType()==type)collected.Add(entity);
}
}
public static System.Collections.Generic.List<IDescribable>GetEntitiesInArea(double latitude,double longitude,double distance,Geometry.DistanceMode mode,System.Type type=null)
{
// double.MaxValue in either coordinate means "no location" and falls back to a full scan.
if(latitude==double.MaxValue || longitude==double.MaxValue)return GetAllEntities(type);
// The two angles are 180 degrees apart. Min and Abs below span the rectangle from the two returned
// points whichever one holds the smaller values, narrowing them to float.
Geometry.GeoPoint firstCorner=Geometry.kcA(latitude,longitude,315d,distance,mode);
Geometry.GeoPoint secondCorner=Geometry.kcA(latitude,longitude,135d,distance,mode);
System.Drawing.RectangleF area=new System.Drawing.RectangleF();
area.X=(float)System.Math.Min(firstCorner.epp,secondCorner.epp);
area.Y=(float)System.Math.Min(firstCorner.kA,secondCorner.kA);
area.Width=(float)System.Math.Abs(firstCorner.epp-secondCorner.epp);
area.Height=(float)System.Math.Abs(firstCorner.kA-secondCorner.kA);
System.Collections.Generic.List<IDescribable>found=state.ysA.Kk.XlB(area);
if(type==null)return found;
return found.Where(entity=>entity.GetType()==type).ToList();
}
/// <summary>
/// With the defaults, radii 100, 200, ... 12500 meters are tried, up to 125 area queries, stopping
/// at the first exact, case-sensitive name match. Null is returned when nothing matches.
/// </summary>
public static Landmark FindStation(double latitude,double longitude,string name,int startRadius=100,int radiusStep=100,int maxRadius=12500)
{
Landmark station=null;
if(latitude==double.MaxValue || longitude==double.MaxValue)
{
System.Collections.Generic.List<IDescribable>candidates=GetAllEntities(typeof(Landmark));
// The candidates were filtered to exactly Landmark, so the cast in foreach succeeds.
foreach(Landmark landmark in candidates)if(landmark.Name==name){station=landmark;break;}
}
else
{
for(int radius=startRadius;station==null && radius<=maxRadius;radius+=radiusStep)
{
System.Collections.Generic.List<IDescribable>candidates=GetEntitiesInArea(latitude,longitude,radius,Geometry.DistanceMode.Meters,typeof(Landmark));
foreach(Landmark landmark in candidates)if(landmark.Name==name){station=landmark;break;}
}
}
return station;
}
/// <summary>
/// Returns the first entity of the given type within distance feet whose buD label for format
/// equals name. Otherwise it returns a new PlaceholderEntity, which is not added to any collection.
/// </summary>
public static IDescribable FindOrCreateEntity(double latitude,double longitude,System.Type type,string name,int format,double distance=1d)
{
IDescribable result=null;
System.Collections.Generic.List<IDescribable>candidates=GetEntitiesInArea(latitude,longitude,distance,Geometry.DistanceMode.Feet,type);
foreach(IDescribable entity in candidates)
{
string label=CategoryQuery.buD(entity,format);
if(name==label)
{
result=entity;
break;
}
}
if(result==null)
{
PlaceholderEntity placeholder=new PlaceholderEntity();
placeholder.kA=latitude;
placeholder.epi=longitude;
// GetKey returns SC for placeholders, so the placeholder's key is the requested name.
placeholder.SC=name;
result=placeholder;
}
return result;
}
/// <summary>
/// Tests run in order, so a subclass of an earlier type uses that type's key. Every unlisted type
/// shares the key "Unknown".
/// </summary>
public static string GetKey(IDescribable entity)
{
  if(entity is Landmark)
  {
    Landmark landmark=(Landmark)entity;
    return landmark.Name;
  }
  else if(entity is Component)
  {
    Component component=(Component)entity;
    return component.svA;
  }
  else if(entity is Device)
  {
    Device device=(Device)entity;
    return device.cs;
  }
  else if(entity is Sensor)
  {
    Sensor sensor=(Sensor)entity;
    return sensor.cs;
  }
  else if(entity is Terminal)
  {
    Terminal terminal=(Terminal)entity;
    return IdFormatter.f0B(terminal.fbk);
  }
  else if(entity is Marker)
  {
    Marker marker=(Marker)entity;
    return marker.SC;
  }
  else if(entity is Wire)
  {
    Wire wire=(Wire)entity;
    return wire.svA;
  }
  else if(entity is PlaceholderEntity)
  {
    PlaceholderEntity placeholder=(PlaceholderEntity)entity;
    return placeholder.SC;
  }
  return "Unknown";
}
/// <summary>
/// Mirrors GetKey branch for branch; both mappings must change together.
/// </summary>
public static bool MatchesKey(IDescribable entity,string key)
{
  if(entity is Landmark)
  {
    Landmark landmark=(Landmark)entity;
    return key==landmark.Name;
  }
  else if(entity is Component)
  {
    Component component=(Component)entity;
    return key==component.svA;
  }
  else if(entity is Device)
  {
    Device device=(Device)entity;
    return key==device.cs;
  }
  else if(entity is Sensor)
  {
    Sensor sensor=(Sensor)entity;
    return key==sensor.cs;
  }
  else if(entity is Terminal)
  {
    Terminal terminal=(Terminal)entity;
    return key==IdFormatter.f0B(terminal.fbk);
  }
  else if(entity is Marker)
  {
    Marker marker=(Marker)entity;
    return key==marker.SC;
  }
  else if(entity is Wire)
  {
    Wire wire=(Wire)entity;
    return key==wire.svA;
  }
  else if(entity is PlaceholderEntity)
  {
    PlaceholderEntity placeholder=(PlaceholderEntity)entity;
    return key==placeholder.SC;
  }
  return key=="Unknown";
}
public static EntityTypes.EntityKind GetEntityKind(IDescribable entity)
{
  // Wire has no branch, so a Wire, like any other unlisted type, raises ArgumentException.
  return entity is Landmark ? EntityTypes.EntityKind.Landmark : entity is Component ? EntityTypes.EntityKind.Component : entity is Device ? EntityTypes.EntityKind.Device : entity is Sensor ? EntityTypes.EntityKind.Sensor : entity is Terminal ? EntityTypes.EntityKind.Terminal : entity is Marker ? EntityTypes.EntityKind.Marker : entity is PlaceholderEntity ? EntityTypes.EntityKind.Placeholder : throw new System.ArgumentException("Unknown entity type");
}
/// <summary>
/// Requires the same runtime type, exactly equal FI coordinates and equal keys. Two unlisted-type
/// entities at one point compare equal, because both keys are "Unknown".
/// </summary>
public static bool IsSameEntity(IDescribable first,IDescribable second)
{
if(first.GetType()==second.GetType())
{
if(first.FI.X==second.FI.X)
{
if(first.FI.Y==second.FI.Y)
{
return GetKey(first)==GetKey(second);
}
}
}
return false;
}
/// <summary>
/// Components use kA and fbg; every other entity passes FI.Y first and FI.X second to the GeoPoint
/// constructor.
/// </summary>
public static Geometry.GeoPoint GetLocation(IDescribable entity)
{
Geometry.GeoPoint location=null;
if(entity is Component)
{
Component component=(Component)entity;
return new Geometry.GeoPoint(component.kA,component.fbg);
}
else location=new Geometry.GeoPoint(entity.FI.Y,entity.FI.X);
return location;
}
/// <summary>
/// state is read from AppState2.xc once, when the type is initialized; each query then reads ysA
/// from that reference.
/// </summary>
private static Logger logger=NLog.LogManager.GetLogger("ProjectFileService");private static AppState2 state=AppState2.xc;}
