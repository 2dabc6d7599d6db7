using LanreTec.SimConnect.Common;
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.FSW
{
  /// <summary>
  /// Possible status for an atc message. 
  /// </summary>
  public enum SIMCONNECT_ATC_MESSAGE_STATUS
  { 
    /// <summary>
    /// Values follow declaration order from zero, so SENT is 0 and RECEIVED is 3; the order must
    /// match the native status values, so a new member can only be appended.
    /// </summary>
    SIMCONNECT_ATC_MSG_STATUS_SENT,	//message has not been replied to by user yet
    SIMCONNECT_ATC_MSG_STATUS_ACCEPTED, //user has accepted message
    SIMCONNECT_ATC_MSG_STATUS_REJECTED, //user has rejected message - for example, stop taxi - they have no taxi clearance
    SIMCONNECT_ATC_MSG_STATUS_RECEIVED, //user has received message - will generally be applied only to multiplayer messages sent to other multiplayers
  };

  /// <summary>
  /// Contains the ATC packet type for the <see cref="SIMCONNECT_RECV_ATC_PACKET.dwPacketType"/> field 
  /// for the <see cref="LanreTec.SimConnect.FSW.SimConnect.ATCPacket"/> SimConnect event.
  /// </summary>
  public enum SIMCONNECT_ATC_PACKETTYPE
  {
    /// <summary>
    /// 	Received to initialize the ATC controller. If the ATC controller is local (FSX) then this
    /// packet contains the parameters to define what the controller is to do.
    /// </summary>
    PKTTYPE_INITREQUEST,
    /// <summary>
    /// 	This packet is sent to the controlling agent to indicate that the entity that they were
    /// controlling has been removed from the simulation.
    /// </summary>
    PKTTYPE_DELETENOTIFY,
    /// <summary>
		/// 	Currently unused.
		/// </summary>
    PKTTYPE_FLIGHTPLANFILE,
    /// <summary>
		/// 	Currently unused.
		/// </summary>
    PKTTYPE_AUTOTUNE,
    /// <summary>
		/// 	Received by the FSWA to trigger the recreation of ATC ui items as user may have changed
		/// available aircraft, airports, controlled airport, etc.
		/// </summary>
    PKTTYPE_MENUUPDATE,
    /// <summary>
		/// 	Received by the FSWA to indicate that the user has selected an airport to fly from,
		/// and the AI should provide current weather and runway data, as well as call sign and
		/// frequency for context menu items.
		/// </summary>
    PKTTYPE_SELECTAIRPORT,
    /// <summary>
		/// 	Received by the FSWA to indicate that the user has selected an active runway at the
		/// airport they are flying from/to.
		/// </summary>
    PKTTYPE_SELECTRUNWAY,
    /// <summary>
		/// 	Received by the FSWA to indicate a radio message from the user. MULTIPLAYERS; Received
		/// by the FSWA to indicate a message from another multiplayer that the ATC should either
		/// keep track of (i.e. someone else is on final, don’t show them as available to rent)
		/// or display, depending what controller the multiplayer is talking to. Message follows
		/// string encoding convention in the packet.
		/// </summary>
    PKTTYPE_RADIOMESSAGE,
  };

  /// <summary>
  /// These are parameters found in the Parameters collection of the 
  /// <see cref="LanreTec.SimConnect.FSW.SimConnect.ATCControllerInitRequest"/> SimConnect event.
  /// </summary>
  public enum SIMCONNECT_ATC_PARAMETER_TYPE
  { 
    /// <summary>
    /// Explicit values pin each parameter type to its native number, so members can be reordered or
    /// commented out here without shifting the rest.
    /// </summary>
    SIMCONNECT_ATC_PARAMTYPE_MSGID      = 0,   //This Parameter provides the ID of a currently serviced message
    SIMCONNECT_ATC_PARAMTYPE_MSGSTATUS	= 1,   //	This Parameter provides the Status of a currently serviced message
    //The first value in paramData is an index corresponding to the string
    //of the airport ident requested. Currently unused.
    SIMCONNECT_ATC_PARAMTYPE_AIRPORTIDENT	= 2,
    /// <summary>
    /// Values 3 to 25 run without gaps; a new native parameter type needs its own explicit value
    /// rather than relying on position.
    /// </summary>
    SIMCONNECT_ATC_PARAMTYPE_FLIGHTPLAN	=	3,	//This Parameter provides the name of the flight plan
    SIMCONNECT_ATC_PARAMTYPE_POSITION		=4,	//This Parameter provides the Latitude and Longitude of the location of interest
    SIMCONNECT_ATC_PARAMTYPE_COMMFREQ		=5,	//Requested Comm Frequency 
    SIMCONNECT_ATC_PARAMTYPE_SQUAWKCODE	= 6,	//Requested Squawk Code
    SIMCONNECT_ATC_PARAMTYPE_TAXIROUTE	= 7,	//This Parameter contains taxi route information
    SIMCONNECT_ATC_PARAMTYPE_RUNWAYINDEX	= 8,	//This Parameter provides a runway index for the requested runway
    SIMCONNECT_ATC_PARAMTYPE_PARKINGINDEX =9,	//This Parameter provides a parking index for the requested runway
    /// <summary>
    /// This Parameter provides the already generated flight pattern for a traffic member, or
    /// for your own aircraft. Information in the structure tells the entity the requested
    /// pattern so that if your own aircraft chose to do a pattern, it could do this.
    /// </summary>
    SIMCONNECT_ATC_PARAMTYPE_PATTERNDATA	= 10,
    SIMCONNECT_ATC_PARAMTYPE_HEADING		=11,	//Initial heading for AIR_CONTROL
    SIMCONNECT_ATC_PARAMTYPE_ALTITUDE		= 12,	//Initial altitude for AIR_CONTROL
    SIMCONNECT_ATC_PARAMTYPE_AIRSPEED		=13,	//Initial airspeed for AIR_CONTROL
    SIMCONNECT_ATC_PARAMTYPE_MENUITEMS	= 14,	//ATC Menu list, first item is count of items, second one is the item strings
    SIMCONNECT_ATC_PARAMTYPE_BOOLEAN		=15,	//Flag item for AIR_CONTROL
    SIMCONNECT_ATC_PARAMTYPE_WAYPOINTID	= 16,	//Waypoint ID we should be flying to
    SIMCONNECT_ATC_PARAMTYPE_INITREASON	= 17,	//This tells the ATC controller the reason for this controller initialization
    SIMCONNECT_ATC_PARAMTYPE_QMID			= 18,	//We are sending a Quantized Mesh ID to the ATC
    SIMCONNECT_ATC_PARAMTYPE_PARKINGNAME	= 19,	//The parking name will be sent if it is known
    SIMCONNECT_ATC_PARAMTYPE_SIMTIME			= 20,	//This is the Simulator time
    SIMCONNECT_ATC_PARAMTYPE_OTHERTRAFFICID = 21,	//Another controlling agent’s ID
    SIMCONNECT_ATC_PARAMTYPE_APPROACHINDEX= 22,	//Play a specific approach. This is a number that represents an index
    SIMCONNECT_ATC_PARAMTYPE_ISCIRCLINGAPPROACH = 23,// This is a Boolean for whether this is an approach that has a circling runway
    SIMCONNECT_ATC_PARAMTYPE_MSGSENDER = 24,	//The message sender for MP Air Ops messages
    SIMCONNECT_ATC_PARAMTYPE_MSGRECEIVER	= 25,	//The message receiver for MP Air Ops messages
    /// <summary>
    /// The data for these is a pointer to a SIMCONNECT_DATA_ATC_PARAMETER_DATA_STRING
    /// structure that provides the strings needed for each numeric ID.
    /// </summary>
    SIMCONNECT_ATC_PARAMTYPE_MSGSTRINGS	=0x8000,	//Message String - data is the pointer to a ATCPARAMETERDATASTRING structure with strings.
  };

  /// <summary>
  /// These enums should be cast into the iParkingIndex members. Unknown data type name at this time.
  /// </summary>
  public enum SIMCONNECT_ATC_PARKING_NAME
  { 
    /// <summary>
    /// NONE is 0, so a zero-filled structure reads as no parking name; every later member's value
    /// is its position, so inserting one shifts all the gate letters.
    /// </summary>
    SIMCONNECT_PARKING_NONE,
    SIMCONNECT_PARKING_PARKING,
    SIMCONNECT_PARKING_N_PARKING,
    SIMCONNECT_PARKING_NE_PARKING,
    SIMCONNECT_PARKING_E_PARKING,
    SIMCONNECT_PARKING_SE_PARKING,
    SIMCONNECT_PARKING_S_PARKING,
    SIMCONNECT_PARKING_SW_PARKING,
    SIMCONNECT_PARKING_W_PARKING,
    SIMCONNECT_PARKING_NW_PARKING,
    SIMCONNECT_PARKING_GATE,
    SIMCONNECT_PARKING_DOCK,
    /// <summary>
    /// GATE_A through GATE_Z are consecutive, so a gate letter can be derived by offset: GATE_C
    /// minus GATE_A is 2, the third letter.
    /// </summary>
    SIMCONNECT_PARKING_GATE_A,
    SIMCONNECT_PARKING_GATE_B,
    SIMCONNECT_PARKING_GATE_C,
    SIMCONNECT_PARKING_GATE_D,
    SIMCONNECT_PARKING_GATE_E,
    SIMCONNECT_PARKING_GATE_F,
    SIMCONNECT_PARKING_GATE_G,
    SIMCONNECT_PARKING_GATE_H,
    SIMCONNECT_PARKING_GATE_I,
    SIMCONNECT_PARKING_GATE_J,
    SIMCONNECT_PARKING_GATE_K,
    SIMCONNECT_PARKING_GATE_L,
    SIMCONNECT_PARKING_GATE_M,
    SIMCONNECT_PARKING_GATE_N,
    SIMCONNECT_PARKING_GATE_O,
    SIMCONNECT_PARKING_GATE_P,
    SIMCONNECT_PARKING_GATE_Q,
    SIMCONNECT_PARKING_GATE_R,
    SIMCONNECT_PARKING_GATE_S,
    SIMCONNECT_PARKING_GATE_T,
    SIMCONNECT_PARKING_GATE_U,
    SIMCONNECT_PARKING_GATE_V,
    SIMCONNECT_PARKING_GATE_W,
    SIMCONNECT_PARKING_GATE_X,
    SIMCONNECT_PARKING_GATE_Y,
    SIMCONNECT_PARKING_GATE_Z,
  };

  /// <summary>
  /// Values run from 0 in declaration order and are read straight from native memory, so the order
  /// must match the native parking type list.
  /// </summary>
  public enum SIMCONNECT_ATC_PARKING_TYPE
  { 
    SIMCONNECT_PARKING_TYPE_NONE,
    SIMCONNECT_PARKING_TYPE_RAMP_GA,
    SIMCONNECT_PARKING_TYPE_RAMP_GA_SMALL,
    SIMCONNECT_PARKING_TYPE_RAMP_GA_MEDIUM,
    SIMCONNECT_PARKING_TYPE_RAMP_GA_LARGE,
    SIMCONNECT_PARKING_TYPE_RAMP_CARGO,
    SIMCONNECT_PARKING_TYPE_RAMP_MIL_CARGO,
    SIMCONNECT_PARKING_TYPE_RAMP_MIL_COMBAT,
    SIMCONNECT_PARKING_TYPE_GATE_SMALL,
    SIMCONNECT_PARKING_TYPE_GATE_MEDIUM,
    SIMCONNECT_PARKING_TYPE_GATE_HEAVY,
    SIMCONNECT_PARKING_TYPE_DOCK_GA,
    SIMCONNECT_PARKING_TYPE_FUEL,
    SIMCONNECT_PARKING_TYPE_VEHICLE,
  };

  /// <summary>
  /// 	identifies a pattern as sent by the SIMCONNECT_DATA_ATC_AIRCRAFT_PATTERN
  /// structure. These are cast into a ed and should be used
  /// for ePatternType members. Be sure to look at and set bLeftHand during all operations,
  /// as it plays a role in every pattern type. These correspond to TowerControler::PatternTypes.
  /// </summary>
  public enum SIMCONNECT_ATC_PATTERN
  {
    /// <summary>
    /// DOWNWIND is 0, so a zeroed pattern structure reads as a downwind pattern, not as no pattern.
    /// </summary>
    DOWNWIND,
    BASE,
    STRAIGHT_IN,
  };

  /// <summary>
  /// 	Pattern legs are used as part of the pattern data sent by the SIMCONNECT_RECV_ATC_PACKET
  /// structure. They are also referred to as dwPatternLegType throughout the atc structures.
  /// </summary>
  public enum SIMCONNECT_ATC_PATTERN_LEG_TYPE
  { 
    /* 	NONE - should only be seen if on the ground. Will define no specific leg type, as
          almost anything can fly over the airport area without specifically getting a leg to fly. */
    NONE,
    ///<summary>DOWNWIND - is parallel to the side of the runway the pattern is for. </summary>
    DOWNWIND,
    /// <summary>CROSSWIND - connects the downwind and upwind legs. </summary>
    CROSSWIND,
    /// <summary>SHORT_FINAL - should <b>only</b> be seen when mixed pattern types have been recommended to the controller, similar to a "Midfield Crosswind". </summary>
    SHORT_FINAL,
    /// <summary>FINAL - is what you usually think of, aligned with the runway with which you should touch down on. </summary>
    FINAL,
    /// <summary>BASE - connects the downwind, upwind and final legs. </summary>
    BASE,
    /// <summary>UPWIND - is used when lining up for takeoff</summary>
    UPWIND,
  };

  /// <summary>
  /// Corresponds to dwRunwayDesignator field, and is part of <see cref="SIMCONNECT_ATC_TAXI_DESTINATION"/>. 
  /// </summary>
  public enum SIMCONNECT_ATC_RUNWAY_DESIGNATOR
  {
    /// <summary>
    /// NONE is 0; the positional values must match the native designator numbers, so new members
    /// can only be appended.
    /// </summary>
    NONE,
    LEFT,
    RIGHT,
    CENTER,
    WATER,
    A,
    B,
  };

  /// <summary>
  /// Surface types built into FSX.
  /// </summary>
  public enum SIMCONNECT_ATC_RUNWAY_SURFACE
  {
    /// <summary>
    /// CONCRETE is 0, so a zeroed surface field reads as concrete rather than unknown; the list
    /// runs to LAST and then jumps to 254 and 255.
    /// </summary>
    SIMCONNECT_SURFACE_TYPE_CONCRETE,
    SIMCONNECT_SURFACE_TYPE_GRASS,
    SIMCONNECT_SURFACE_TYPE_WATER,
    SIMCONNECT_SURFACE_TYPE_GRASS_BUMPY,
    SIMCONNECT_SURFACE_TYPE_ASPHALT,
    SIMCONNECT_SURFACE_TYPE_SHORT_GRASS,
    SIMCONNECT_SURFACE_TYPE_LONG_GRASS,
    SIMCONNECT_SURFACE_TYPE_HARD_TURF,
    SIMCONNECT_SURFACE_TYPE_SNOW,
    SIMCONNECT_SURFACE_TYPE_ICE,
    SIMCONNECT_SURFACE_TYPE_URBAN,
    SIMCONNECT_SURFACE_TYPE_FOREST,
    SIMCONNECT_SURFACE_TYPE_DIRT,
    SIMCONNECT_SURFACE_TYPE_CORAL,
    SIMCONNECT_SURFACE_TYPE_GRAVEL,
    SIMCONNECT_SURFACE_TYPE_OIL_TREATED,
    SIMCONNECT_SURFACE_TYPE_STEEL_MATS,
    SIMCONNECT_SURFACE_TYPE_BITUMINUS,
    SIMCONNECT_SURFACE_TYPE_BRICK,
    SIMCONNECT_SURFACE_TYPE_MACADAM,
    SIMCONNECT_SURFACE_TYPE_PLANKS,
    SIMCONNECT_SURFACE_TYPE_SAND,
    SIMCONNECT_SURFACE_TYPE_SHALE,
    SIMCONNECT_SURFACE_TYPE_TARMAC,
    SIMCONNECT_SURFACE_TYPE_WRIGHT_FLYER_TRACK,
    /// <summary>
    /// LAST only marks the end of the positional list; UNKNOWN and UNDEFINED are pinned at 254 and
    /// 255 so growth of the list below cannot collide with them.
    /// </summary>
    SIMCONNECT_SURFACE_TYPE_LAST,
    SIMCONNECT_SURFACE_TYPE_UNKNOWN = 254,
    SIMCONNECT_SURFACE_TYPE_UNDEFINED = 255,
  };

  /// <summary>
  /// This is the sequence of states that the ATC
  /// transitions through after a clearance has been issued. If you ask for a warp, this will
  /// be set to T_CLEARED automatically. These correspond to the TakeoffTransitions enum
  /// in "engine/atc/TowerControler.h".
  /// </summary>
  public enum SIMCONNECT_ATC_TAKEOFF_SEQUENCE
  {
    /// <summary>
    /// NONE is 0; the positions give the order the clearance passes through, from hold short to out
    /// of area.
    /// </summary>
    NONE,
    HOLDSHORT,
    TAXI_AND_HOLD,
    CLEARED,
    OUT_OF_AREA
  };

  /// <summary>
  /// Describes where the ATC is instructing the entity to taxi to on the ground.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_ATC_TAXI_DESTINATION
  {
    /// <summary>
    /// Pack = 1 lays the fields end to end with no padding, so field order and widths must match
    /// the native structure exactly or every later field is read from the wrong bytes.
    /// </summary>
    public SIMCONNECT_ATC_TAXI_DEST_TYPE /** 	dwDestinationType */ dwDestinationType;
    public uint /** 	dwDestinationIndex */ dwDestinationIndex;
    public uint /** 	dwNumberOfPoints */ dwNumberOfPoints;
    /// <summary>
    /// The native side uses a 4-byte integer for this flag, so it stays Int32 rather than bool; any
    /// non-zero value means on.
    /// </summary>
    public Int32 /** 	bProgressiveTaxiOn */ bProgressiveTaxiOn;
    public SIMCONNECT_ATC_PARKING_TYPE /** 	dwParkingType */ dwParkingType;
    public SIMCONNECT_ATC_PARKING_NAME /** 	dwParkingName */ dwParkingName;
    public uint /** 	dwParkingNumber */ dwParkingNumber;
    public SIMCONNECT_ATC_RUNWAY_NUMBER /** 	dwRunwayNumber */ dwRunwayNumber;
    public SIMCONNECT_ATC_RUNWAY_DESIGNATOR /** 	dwRunwayDesignator */ dwRunwayDesignator;
    public SIMCONNECT_ATC_RUNWAY_SURFACE /** 	dwRunwaySurface */ dwRunwaySurface;
  }

  /// <summary>
  /// corresponds to the dwDestinationType field in the SIMCONNECT_ATC_TAXI_DESTINATION
  /// structure. These values are used within the SIMCONNECT_RECV_ATC_PACKET structure to
  /// clarify where the ATC is instructing the entity to taxi to on the ground, and how to
  /// interpret other values therein and transmitted data by the SimConnect_ATCTransmitTaxiCoords
  /// function. The values can be recast to a . These correspond to the
  /// ITrafficService::DestinationTypes enum in "engine\ITrafficService.h".
  /// </summary>
  public enum SIMCONNECT_ATC_TAXI_DEST_TYPE
  { 
    NONE,
    PARKING,
    RUNWAY,
  };

  /// <summary>
  /// Indicates in which manner the ATC controller was initialized, and how to respond to
  /// this particular request.
  /// </summary>
  public enum SIMCONNECT_ATC_TEXT_MESSAGE_TYPE
  { 
    SIMCONNECT_ATC_TEXT_NONE,
    SIMCONNECT_ATC_TEXT_ATC_USER, //Received from the ATC from the controlled entity specifically for the user (who owns the FSWA that was started.
    SIMCONNECT_ATC_TEXT_USER_ATC, //Received from the FSWA from the user with whom this message should be displayed
    SIMCONNECT_ATC_TEXT_ATC_AI, //Received from the ATC from the controlled agent to be displayed by another ATC controlled agent. In this case the owning user should not see these messages, but they should still be recorded.
    SIMCONNECT_ATC_TEXT_AI_ATC, //Received from an AI entity on the FSWA to be forwarded to the ATC for analysis
    SIMCONNECT_ATC_TEXT_ATIS, //Received from the FSWA to be recorded as the ATIS messages of the airport.
  };

  /// <summary>
  /// Types of waypoints used by the traffic and ATC services. 
  /// </summary>
  public enum SIMCONNECT_ATC_WAYPOINT_TYPE 
  {
    /// <summary>
    /// NONE is 0 and the rest take their position, so the order must match the native waypoint type
    /// values.
    /// </summary>
    NONE,
    /// <summary>Indicates an <b>Airport</b> type waypoint. dwDestinationIndex not used at this time (plan differently)</summary>
    AIRPORT,
    INTERSECTION,
    /// <summary>Indicates an VOR type waypoint.</summary>
    VOR,
    /// <summary>Indicates an NDB type waypoint.</summary>
    NDB,
    USER,
    ATC,
  };

  /// <summary>
  /// Corresponds to the SIMCONNECT_RECV_ATC_CLEARANCE structure sent by the SimConnect_RequestATCClearance
  /// function. The received structure will allow the FSWA to determine its responsibilities,
  /// change navigational data (as required) and instruct the sequence of commands to be followed
  /// (aviate, navigate, communicate).
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_DATA_ATC_CLEARANCE
  {
    /// <summary>
    /// With Pack = 1 the doubles below are not aligned to 8 bytes; their offsets come only from the
    /// widths of the fields before them, so no field can be added, removed or widened here.
    /// </summary>
    public uint /** 	dwControllingAgentID */ dwControllingAgentID;
    /// <summary>
    /// This allows the user to make a local conversion between the AI that they want to
    /// control (who may not be the same as the controlling ATC agent that they are assigned).
    /// </summary>
    public uint /** 	dwRecommendedAgentID */ dwRecommendedAgentID;
    /// <summary>Set to TRUE if the AI is indicating the current aircraft.</summary>
    public uint /** 	dwThisAircraft */ dwThisAircraft;

    /// <summary>
    /// Flag containing information used to determine the clearance type as well as the meaning
    /// of other elements in the structure.
    /// </summary>
    public SIMCONNECT_ATC_CLEARANCE_FLAGS /*dwFlags*/ dwFlags;
    /// <summary>The type of command the clearance is providing</summary>
    public SIMCONNECT_ATC_CLEARANCE_TYPE /** 	dwType */ dwType;
    /// <summary>The current state of the aircraft with regards to the ATC agent.</summary>
    public SIMCONNECT_ATC_AIRCRAFT_STATE /*dwAircraftState */ dwAircraftState;
    /// <summary>
    /// Gives the waypoint the aircraft should be flying to. This value will only be valid
    /// if the FLAG_NEWWAYPOINT flag is set
    /// </summary>
    public Int32 /** 	iNextWaypoint */ iNextWaypoint;
    /// <summary>Altitude in which the aircraft should fly. This value will only be valid if the FLAG_NEWALT flag is set.</summary>
    public Int32 /** 	iClearedAltitude */ iClearedAltitude;
    /// <summary>Number of waypoints in the plan. </summary>
    public uint /** 	dwNumWaypoints */ dwNumWaypoints;
    /// <summary>Heading assigned by the controlling agent for user (if they’re using AI_FLY_HEADING) this field is set. This value will only be valid if the FLAG_NEWHEADING flag is set. </summary>
    public double /** 	dHeadingAssigned */ dHeadingAssigned;
    /// <summary>Squawk code assigned. This value will only be valid if the FLAG_NEWSQUAWK flag is set.</summary>
    public uint /** 	dwSquawk */ dwSquawk;
    /// <summary>Landing type to follow.</summary>
    public SIMCONNECT_ATC_LANDING_TYPE /** 	dwLandingType */ dwLandingType;
    /// <summary>Heading calculated for this leg. This value will only be valid if the FLAG_NEWROUTEHEADING flag is set.</summary>
    public double /** 	dRouteHeading */ dRouteHeading;
    /// <summary>Heading calculated for next leg. This value will only be valid if the FLAG_NEWNEXTLEGHEADING flag is set. </summary>
    public double /** 	dNextLegHeading */ dNextLegHeading;
    /// <summary>Tells you what the request was.</summary>
    public SIMCONNECT_ATC_DEPARTURE_VFR_REQUEST_TYPE /** 	dwDepartureRequest */ dwDepartureRequest;
    /// <summary>This tells you the parking name if known.</summary>
    public SIMCONNECT_ATC_PARKING_NAME /** 	dwParkingName */ dwParkingName;
    /// <summary>This tells you the parking type if known.</summary>
    public SIMCONNECT_ATC_PARKING_TYPE /** 	dwParkingType */ dwParkingType;
    /// <summary>What leg type is assigned. This value will only be valid if the FLAG_NEWPATTERNPHASE flag is set</summary>
    public SIMCONNECT_ATC_PATTERN_LEG_TYPE /** 	dwPatternLegType */ dwPatternLegType;
    /// <summary>This is the index requested by the user for their landing. This value will only be valid if the FLAG_NEWREQUESTEDAPPROACH flag is set.</summary>
    public Int32 /** 	iRequestedApproachIndex */ iRequestedApproachIndex;
    /// <summary>This is the index for the approach transition requested by the user.This value will only be valid if the FLAG_NEWREQUESTEDAPPROACH flag is set.</summary>
    public Int32 /** 	iRequestedApproachTransitionIndex */ iRequestedApproachTransitionIndex;
    /// <summary>This is the index requested by the user for the runway they wish to utilize.This value will only be valid if the FLAG_NEWREQUESTEDRUNWAY flag is set. </summary>
    public Int32 /** 	iRequestedRunwayIndex */ iRequestedRunwayIndex;
    /// <summary>This is the resulting runway assigned by the controller. Takeoff for runway requested. Landing for runway assigned. This value will only be valid if the FLAG_NEWRUNWAY flag is set </summary>
    public Int32 /** 	iRunwayIndex */ iRunwayIndex;
    /// <summary>This is the parking index assigned to the AI aircraft to park at.</summary>
    public Int32 /** 	iParkingIndex */ iParkingIndex;
    /// <summary>This is the index of approach processes available at the destination or the departure airport, if the destination airport is not defined. This value will only be valid if the FLAG_NEWAPPROACH flag is set. </summary>
    public Int32 /** 	iApproachIndex */ iApproachIndex;
    /// <summary>This is the transition within an approach process. This value will only be valid if the FLAG_NEWAPPROACH flag is set. </summary>
    public Int32 /** 	iApproachTransitionIndex */ iApproachTransitionIndex;
    /// <summary>
    /// Meters remaining to the next waypoint or runway threshold.This value will only be
    /// valid if the FLAG_NEWMETERSTODESTINATION Flag is present.</summary>
    public Double /** 	dMetersToNextWaypoint */ dMetersToNextWaypoint;
    /// <summary>
    /// Meters remaining on this leg - or for the whole runway based on the location of the
    /// aircraft.This value will only be valid if the FLAG_NEWMETERSTOCURRENTLEG Flag is
    /// present.</summary>
    public Double /** 	dMetersInCurrentLeg */ dMetersInCurrentLeg;
    /// <summary>
    /// Meters until the final destination is reached.This value will only be valid if the
    /// FLAG_NEWMETERSTODESTINATION flag is set.
    /// </summary>
    public Double /** 	dMetersToDestination */ dMetersToDestination;
    /// <summary>This index specifies the current place on the plan timeline the traffic member is. This value will only be valid if the FLAG_NEWTAXIROUTECURRENT flag is set. </summary>
    public Int32 /** 	iTaxiRouteCurrent */ iTaxiRouteCurrent;
    /// <summary>Contains where the AI was going to, and what path they were taking. This value will only be valid if the FLAG_NEWTAXIROUTEDESTINATION flag is set.</summary>
    public SIMCONNECT_ATC_TAXI_DESTINATION /** 	sTaxiRouteDestination */ sTaxiRouteDestination;
    /// <summary>Flight following info for AI.This value will only be valid if the FLAG_NEWFLIGHTFOLLOWING flag is set.</summary>
    public SIMCONNECT_ATC_FLIGHT_FOLLOWING /** 	dwFlightFollowing */ dwFlightFollowing;
    /// <summary>Flag indicating if the airspace was allowed to be transitioned.This value will only be valid if the FLAG_NEWTRANSITION flag is set.</summary>
    public SIMCONNECT_ATC_AIRSPACE_TRANSITION /** 	dwAirspaceTransition */ dwAirspaceTransition;
    /// <summary>Defines the sequence that the ATC is using to route traffic.	This value will only be valid if the FLAG_NEWSEQUENCE flag is set.</summary>
    public SIMCONNECT_ATC_TAKEOFF_SEQUENCE /** 	dwTakeoffSequenceType */ dwTakeoffSequenceType;
    /// <summary>This value cannot be set using SimConnect_RequestATCClearance.</summary>
    public Int32 /** 	iLandingSequence */ iLandingSequence;
    /// <summary>This value cannot be set using SimConnect_RequestATCClearance.</summary>
    public Double /** 	dCruiseAltitudeFeet */ dCruiseAltitudeFeet;
    /// <summary>This value cannot be set using SimConnect_RequestATCClearance.</summary>
    public Double /** 	dRequestedCruiseAltitudeFeet */ dRequestedCruiseAltitudeFeet;
    /// <summary>This value cannot be set using SimConnect_RequestATCClearance.</summary>
    public Double /** 	dExpectedAltitude */ dExpectedAltitude;
    /// <summary>
    /// This is the current navigational plan, starting where the plane is and going into
    /// the future. Links in this "chain" are sequential, and all elements that are filled
    /// in I have marked with a flag for that item - in this case, the FLAG_NEWROUTE bit
    /// of dwFlags which is set if this property has data.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1, ArraySubType = UnmanagedType.Struct), VariableSize(CountMember = "dwNumWaypoints", FixedType = typeof(SIMCONNECT_DATA_ATC_WAYPOINT))]
    public object[] /** 	planWaypoints[1] */ planWaypoints;
  }

  /// <summary>
  /// one of these is included in the <see cref="SIMCONNECT_RECV_ATC_PACKET"/> parameter packet for the 
  /// message InitReasons contained in the <see cref="LanreTec.SimConnect.FSW.SimConnect.ATCControllerInitRequest"/> event.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_DATA_ATC_PARAMETER
  {
    public SIMCONNECT_ATC_PARAMETER_TYPE /** 	dwType */ dwType;
    public SIMCONNECT_DATA_ATC_PARAMETER_DATA /*vData*/ vData;
  }

  /// <summary>
  /// This is the data parameter of a <see cref="SIMCONNECT_DATA_ATC_PARAMETER"/>.
  /// Which of the overlapping fields is meaningful is determined off of:
  /// <see cref="SIMCONNECT_DATA_ATC_PARAMETER.dwType"/>.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Pack = 8)]
  public struct SIMCONNECT_DATA_ATC_PARAMETER_DATA
  {
    /// <summary>
    /// Default field if you expect an unsigned integer from the structure.
    /// Currently reserved and unused by Flight Simulator.
    /// </summary>
    [FieldOffset(0)]
    public uint /** 	dwData */ dwData;
    
    /// <summary>
    /// Default field if you expect an integer from the structure. Signed integer
    /// from the datastructure. Used for ATC Menu Items when 
    /// <see cref="SIMCONNECT_DATA_ATC_PARAMETER.dwType"/> is 
    /// <see cref="SIMCONNECT_ATC_PARAMETER_TYPE.SIMCONNECT_ATC_PARAMTYPE_MENUITEMS"/>.
    /// Most common one used, provides the first item is count of items, second one is the item strings.
    /// </summary>
    [FieldOffset(0)]
    public Int32 /** 	iInteger */ iInteger;
    
    /// <summary>
    /// Default field if you expect an <see cref="bool"/> from the structure.
    /// </summary>
    [FieldOffset(0)]
    public Int32 /** 	bBoolean */ bBoolean;
    
    /// <summary>
    /// Default field if you expect an float from the structure.
    /// Currently reserved and unused by Flight Simulator.
    /// </summary>
    [FieldOffset(0)]
    public float /** 	fFloat */ fFloat;
    
    /// <summary>
    /// Default field if you expect an double from the structure.
    /// Currently reserved and unused by Flight Simulator.
    /// </summary>
    [FieldOffset(0)]
    public Double /** 	dDouble */ dDouble;
    
    /// <summary>
    /// Default field if you expect an message string from the structure, for
    /// <see cref="SIMCONNECT_ATC_PARAMETER_TYPE.SIMCONNECT_ATC_PARAMTYPE_MSGSTRINGS"/>.
    /// </summary>
    [FieldOffset(0)]
    public SIMCONNECT_DATA_ATC_PARAMETER_MSGSTRINGS /** 	sMessageData */ sMessageData;
    /// <summary>
    /// Default field if you expect an lat, lon, alt position from the structure.
    /// Currently reserved and unused by Flight Simulator.
    /// </summary>
    [FieldOffset(0)]
    public SIMCONNECT_DATA_LATLONALTPBH /** 	sPosition */ sPosition;
    /// <summary>
    /// Default field if you expect pattern data from the structure, for
    /// <see cref="SIMCONNECT_ATC_PARAMETER_TYPE.SIMCONNECT_ATC_PARAMTYPE_PATTERNDATA"/>.
    /// </summary>
    [FieldOffset(0)]
    public SIMCONNECT_DATA_ATC_PATTERN /** 	sPattern */ sPattern;
    /// <summary>
    /// Default field if you expect a Quantized Mesh ID from the structure. 
    /// Currently reserved and unused by Flight Simulator.
    /// </summary>
    [FieldOffset(0)]
    public SIMCONNECT_QMID /** 	sQMID */ sQMID;
    /// <summary>
    /// Default field if you expect a Taxi position from the structure, for
    /// <see cref="SIMCONNECT_ATC_PARAMETER_TYPE.SIMCONNECT_ATC_PARAMTYPE_TAXIROUTE"/>.
    /// </summary>
    [FieldOffset(0)]
    public SIMCONNECT_ATC_TAXI_DESTINATION /** 	sTaxiDestination */ sTaxiDestination;
  }

  /// <summary>
  /// Delimited by NULL in the stream of the data follows the SIMCONNECT_DATA_ATC_PARAMETER_DATA
  /// structure. This structure allows for passing <b>multiple ids and strings</b> in a single packet.
  /// The msg ids and their corresponding strings do not have to be in order, but should appear in
  /// pairs.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_DATA_ATC_PARAMETER_DATA_STRINGS
  {
    /// <summary>
    /// This structure carries a variable-length tail: szPackedStrings is declared one character
    /// long, and the VariableSize attribute lets the real length come from the packet.
    /// </summary>
    public SIMCONNECT_ATC_PARAMETER_TYPE /** 	dwType */ dwType;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1), VariableSize()]
    public string /** 	szPackedStrings[1] */ szPackedStrings;
  }

  /// <summary>
  /// This is the parameter for the 
  /// <see cref="SIMCONNECT_ATC_PARAMETER_TYPE.SIMCONNECT_ATC_PARAMTYPE_MSGSTRINGS"/>.
  /// Whether its contained within a <see cref="SIMCONNECT_DATA_ATC_PARAMETER"/>, or is 
  /// only paying attention to the 4-bytes, is determined off of:
  /// <see cref="SIMCONNECT_DATA_ATC_PARAMETER.dwType"/>.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_DATA_ATC_PARAMETER_MSGSTRINGS //size=8(0x8)
  {
    /// <summary>
    /// ID of the msg, so it can be tracked.
    /// </summary>
    public uint /** 	dwMessageID */ dwMessageID;
    /// <summary>
    /// Absolute offset where the str ends and begins. Strings must be padded with a '\0'.
    /// </summary>
    public uint /** 	dwStringOffset */ dwStringOffset;
  }

  /// <summary>
  /// identifies a pattern as sent by the SIMCONNECT_DATA_ATC_AIRCRAFT_PATTERN
  /// structure. These are cast into a ed and should be used
  /// for ePatternType members. Be sure to look at and set bLeftHand during all operations,
  /// as it plays a role in every pattern type. These correspond to TowerControler::PatternTypes.
  /// 
  /// <para>this is available to both FSX, and Prepar3D's version of the fsx sdk</para>
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_DATA_ATC_PATTERN //size=8(0x8)
  {
    /// <summary>
    /// Two 4-byte fields, 8 bytes in all; bLeftHand is an integer flag where non-zero means
    /// left-hand.
    /// </summary>
    public Int32 /** 	bLeftHand */ bLeftHand;
    public SIMCONNECT_ATC_PATTERN /** 	ePatternType */ ePatternType;
  }

  /// <summary>
  /// Provides all the properties for an ATC Waypoint.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_DATA_ATC_WAYPOINT
  {
    /// <summary>
    /// holds name of waypoint - it could be an airport type waypoint like LAXA001, or an
    /// airport name in the case of landing.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
    public string /** 	szName */ szName;
    /// <summary>
    /// If string length is 0, then direct routing is OK, otherwise this airway should be
    /// taken to reach destination.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
    public string /** 	szAirwayID */ szAirwayID;
    /// <summary>
    /// This could hold an airport name or ATC descriptor about the waypoint.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
    public string /** 	szDescription */ szDescription;
    /// <summary>
    /// Type of waypoint.
    /// </summary>
    public SIMCONNECT_ATC_WAYPOINT_TYPE /** 	dwType */ dwType;
    /// <summary>
    /// Geo location of the waypoint.
    /// </summary>
    public SIMCONNECT_DATA_LATLONALT /** 	sPosition */ sPosition;
    /// <summary>
    /// Minimum altitude in feet.
    /// </summary>
    public Int32 /** 	iMinAltitude */ iMinAltitude;
    /// <summary>
    /// Waypoint number of this waypoint - in a plan, this would be like the 0,1,2,3,4...
    /// This will be >0 for the first waypoint, then given to all following waypoints in
    /// the route.
    /// </summary>
    public Int32 /** 	iWaypointIndex */ iWaypointIndex;
    /// <summary>
    /// Include this if you’re making a plan headed for an airport, to get the tower frequency,
    /// and unused elsewhere.
    /// </summary>
    public uint /** 	dwFrequencyKHz */ dwFrequencyKHz;
    /// <summary>
    /// Could contain an icao of an airport or naivgational aid included in the waypoint,
    /// when SIMCONNECT_ATC_WAYPOINT_TYPE airport is used. This <b>must be translated from
    /// ICAO to Ident</b> - see the SDK conversion article for details.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
    public string /** 	szICAO */ szICAO;
  }
}
