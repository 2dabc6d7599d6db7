/*
 * Holds data about game objects. UfRecord is a flat set of string fields, and UfObject is a
 * mutable bag of typed properties whose setters store the value unchanged, with no validation or
 * change notification. The only logic is GetRankText, which turns Rank into display text for one
 * object kind and picks a table by Side; the table entries, offsets and accepted kind are all
 * fetched from Module by numeric keys at call time. Width and Height take their starting values
 * from Module when an object is built, and UfGroup adds nothing to its base inb.
 */
using System;
using System.Drawing;

/// <summary>
/// Every field starts as an empty string rather than null, so readers can use them without null
/// checks until something assigns null. Position and Country are text here, while UfObject holds
/// them as PointF and int.
/// </summary>
class UfRecord
{
    public string Code = string.Empty;
    public string Name= string.Empty;
    public string Kind= string.Empty;
    public string Country= string.Empty;
    public string Position = string.Empty;
    public string Note = string.Empty;
}
class UfObject {
    /// <summary>
    /// Own is the default value of Side, since an unset enum field holds 0 and Own is the first
    /// member with no explicit value.
    /// </summary>
    public enum SideKind {
        Own,
        Enemy,
        Neutral
    }
    /// <summary>
    /// None is what State holds until something sets it.
    /// </summary>
    public enum StateKind {
        None,
        Active,
        Done
    }
    /// <summary>
    /// Members take ascending values from 0 in declaration order, so comparisons such as Level
    /// &gt;= Trained follow the order written here.
    /// </summary>
    public enum LevelKind {
        Civilian,
        Basic,
        Trained,
        Regular,
        Veteran,
        Elite,
        Expert,
        Ace
    }
    /// <summary>
    /// Kind starts as None; GetRankText works only for the kind whose integer value matches the
    /// Module lookup it performs.
    /// </summary>
    public enum ObjectKind {
        None,
        Unit,
        Person,
        Vehicle
    }
    /// <summary>
    /// Each backing field below is reached only through its property, whose getter and setter do
    /// nothing beyond read and store. A new object leaves strings null, numbers 0, bools false and
    /// DateTime fields at DateTime.MinValue.
    /// </summary>
    SideKind side;
    public SideKind Side {
        get { return side; } set {
            side = value;
        } 
    }
    string callsign;
    public string Callsign {
        get { return callsign; } set {
            callsign = value;
        } 
    }
    int season;
    public int Season {
        get { return season; } set {
            season = value;
        } 
    }
    string fullCallsign;
    public string FullCallsign {
        get { return fullCallsign; } set {
            fullCallsign = value;
        } 
    }
    ObjectKind kind;
    public ObjectKind Kind {
        get { return kind; } set {
            kind = value;
        } 
    }
    double altitude;
    public double Altitude {
        get { return altitude; } set {
            altitude = value;
        } 
    }
    string model;
    public string Model {
        get { return model; } set {
            model = value;
        } 
    }
    double speed;
    public double Speed {
        get { return speed; } set {
            speed = value;
        } 
    }
    double latitude;
    public double Latitude {
        get { return latitude; } set {
            latitude = value;
        } 
    }
    double longitude;
    public double Longitude {
        get { return longitude; } set {
            longitude = value;
        } 
    }
    double heading;
    public double Heading {
        get { return heading; } set {
            heading = value;
        } 
    }
    string location;
    public string Location {
        get { return location; } set {
            location = value;
        } 
    }
    double distance;
    public double Distance {
        get { return distance; } set {
            distance = value;
        } 
    }
    string title;
    public string Title {
        get { return title; } set {
            title = value;
        } 
    }
    string category;
    public string Category {
        get { return category; } set {
            category = value;
        } 
    }
    string description;
    public string Description {
        get { return description; } set {
            description = value;
        } 
    }
    string region;
    public string Region {
        get { return region; } set {
            region = value;
        } 
    }
    string homeBase;
    public string HomeBase {
        get { return homeBase; } set {
            homeBase = value;
        } 
    }
    int rank;
    public int Rank {
        get { return rank; } set {
            rank = value;
        } 
    }
    int index;
    public int Index {
        get { return index; } set {
            index = value;
        } 
    }
    LevelKind level;
    public LevelKind Level {
        get { return level; } set {
            level = value;
        } 
    }
    int peopleCount;
    public int PeopleCount {
        get { return peopleCount; } set {
            peopleCount = value;
        } 
    }
    int peopleWounded;
    public int PeopleWounded {
        get { return peopleWounded; } set {
            peopleWounded = value;
        } 
    }
    StateKind state;
    public StateKind State {
        get { return state; } set {
            state = value;
        } 
    }
    /// <summary>
    /// DateStart/DateFinish and PlannedStart/PlannedFinish are separate pairs, and the setters
    /// accept any order, so a finish earlier than its start is stored as given.
    /// </summary>
    DateTime dateStart;
    public DateTime DateStart {
        get { return dateStart; } set {
            dateStart = value;
        } 
    }
    DateTime dateFinish;
    public DateTime DateFinish {
        get { return dateFinish; } set {
            dateFinish = value;
        } 
    }
    int aiLevel;
    public int AILevel {
        get { return aiLevel; } set {
            aiLevel = value;
        } 
    }
    int damageControl;
    public int DamageControl {
        get { return damageControl; } set {
            damageControl = value;
        } 
    }
    int reliabilityLevel;
    public int ReliabilityLevel {
        get { return reliabilityLevel; } set {
            reliabilityLevel = value;
        } 
    }
    int tacticTraining;
    public int TacticTraining {
        get { return tacticTraining; } set {
            tacticTraining = value;
        } 
    }
    string wing;
    public string Wing {
        get { return wing; } set {
            wing = value;
        } 
    }
    string weather;
    public string Weather {
        get { return weather; } set {
            weather = value;
        } 
    }
    string group;
    public string Group {
        get { return group; } set {
            group = value;
        } 
    }
    double pitch;
    public double Pitch {
        get { return pitch; } set {
            pitch = value;
        } 
    }
    double bank;
    public double Bank {
        get { return bank; } set {
            bank = value;
        } 
    }
    double range;
    public double Range {
        get { return range; } set {
            range = value;
        } 
    }
    double fuel;
    public double Fuel {
        get { return fuel; } set {
            fuel = value;
        } 
    }
    string notes;
    public string Notes {
        get { return notes; } set {
            notes = value;
        } 
    }
    DateTime plannedStart;
    public DateTime PlannedStart {
        get { return plannedStart; } set {
            plannedStart = value;
        } 
    }
    DateTime plannedFinish;
    public DateTime PlannedFinish {
        get { return plannedFinish; } set {
            plannedFinish = value;
        } 
    }
    string packName;
    public string PackName {
        get { return packName; } set {
            packName = value;
        } 
    }
    string squadron;
    public string Squadron {
        get { return squadron; } set {
            squadron = value;
        } 
    }
    int number;
    public int Number {
        get { return number; } set {
            number = value;
        } 
    }
    int count;
    public int Count {
        get { return count; } set {
            count = value;
        } 
    }
    string airport;
    public string Airport {
        get { return airport; } set {
            airport = value;
        } 
    }
    string campaignUnit;
    public string CampaignUnit {
        get { return campaignUnit; } set {
            campaignUnit = value;
        } 
    }
    /// <summary>
    /// Country is an int here, unlike the text Country in UfRecord, so copying between the two
    /// needs a conversion.
    /// </summary>
    int country;
    public int Country {
        get { return country; } set {
            country = value;
        } 
    }
    double elevation;
    public double Elevation {
        get { return elevation; } set {
            elevation = value;
        } 
    }
    double radius;
    public double Radius {
        get { return radius; } set {
            radius = value;
        } 
    }
    int namesFilled;
    public int NamesFilled {
        get { return namesFilled; } set {
            namesFilled = value;
        } 
    }
    bool isActive;
    public bool IsActive {
        get { return isActive; } set {
            isActive = value;
        } 
    }
    double scale;
    public double Scale {
        get { return scale; } set {
            scale = value;
        } 
    }
    /// <summary>
    /// Width and Height are the only fields with initializers, and each calls Module during
    /// construction, so building a UfObject depends on those lookups succeeding.
    /// </summary>
    int width = Module.ve<int>(1814472158u);
    public int Width {
        get { return width; } set {
            width = value;
        } 
    }
    /// <summary>
    /// Height uses a different Module accessor and key than Width, so the two starting values are
    /// set independently.
    /// </summary>
    int height = Module.vd<int>(1841072608u);
    public int Height {
        get { return height; } set {
            height = value;
        } 
    }
    string imagePath;
    public string ImagePath {
        get { return imagePath; } set {
            imagePath = value;
        } 
    }
    bool isSelected;
    public bool IsSelected {
        get { return isSelected; } set {
            isSelected = value;
        } 
    }
    /// <summary>
    /// PointF comes from System.Drawing, which is why that namespace is imported.
    /// </summary>
    PointF position;
    public PointF Position {
        get { return position; } set {
            position = value;
        } 
    }
    /// <summary>
    /// Returns rank text for this object. It requires Kind, compared as an int, to equal a kind
    /// value read from Module, and throws NotSupportedException otherwise. It then picks a table by
    /// Side and indexes it by Rank minus a base offset, so table positions are relative to that
    /// base rather than to zero.
    /// </summary>
    public string GetRankText() {
        if ((int)Kind != Module.vd<int>(260245190u)) {
            throw new NotSupportedException();
        }
        // The Own table has entries at offsets 0 to 4, 6, 7 and 9 to 11. Offsets 5 and 8, negative
        // offsets and anything above 11 fall to the default string. For example, a Rank three
        // above the base returns the case 3 entry, while one five above returns the default.
        if (Side == SideKind.Own) {
            switch (Rank - Module.vg<int>(999847787u)) {
                case 0:
                return Module.vf<string>(476418946u);
                case 1:
                return Module.vd<string>(4166540628u);
                case 2:
                return Module.vg<string>(2340998724u);
                case 3:
                return Module.vd<string>(1606651567u);
                case 4:
                return Module.vd<string>(1253161213u);
                case 6:
                return Module.vf<string>(2598051505u);
                case 7:
                return Module.vf<string>(2236399582u);
                case 9:
                return Module.vf<string>(2546875973u);
                case 10:
                return Module.vg<string>(3037697063u);
                case 11:
                return Module.va<string>(3194054780u);
                default:
                return Module.vd<string>(1241269787u);
            }
        }
        // Side is compared as an int with the same Module value that the Own branch uses as its
        // rank base, so that one number serves as both a side value and an offset.
        if ((int)Side == Module.vg<int>(999847787u)) {
            // This table has its own base and an entry for every offset from 0 to 11; only values
            // outside that range reach the default string.
            switch (Rank - Module.ve<int>(3999079837u)) {
                case 0:
                return Module.vd<string>(2549292511u);
                case 1:
                return Module.va<string>(2348487951u);
                case 2:
                return Module.ve<string>(1496753654u);
                case 3:
                return Module.vg<string>(2622263576u);
                case 4:
                return Module.vd<string>(855633302u);
                case 5:
                return Module.ve<string>(3805275024u);
                case 6:
                return Module.va<string>(433577123u);
                case 7:
                return Module.vg<string>(3066793427u);
                case 8:
                return Module.va<string>(4218643345u);
                case 9:
                return Module.va<string>(1749076009u);
                case 10:
                return Module.va<string>(3104543912u);
                case 11:
                return Module.vf<string>(2101868590u);
                default:
                return Module.va<string>(3145450732u);
            }
        }
        // Reached when Side is neither Own nor the side value matched above, so a side without a
        // table always throws here rather than returning text.
        throw new NotSupportedException();
    }
}
/// <summary>
/// Derives from inb and declares nothing of its own, so all its behavior is inherited.
/// </summary>
class UfGroup:inb {
}
