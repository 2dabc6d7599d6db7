using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class ProcedureService {
  private ProcedureService() {
    //
    //  Purely utility class. Cannot be instantiated.
    //
  }


  /// <summary>
  /// Returns the procedures of the given kind that belong to the endpoint
  /// and hold at least one item
  /// </summary>
  /// <param name="kind"></param>
  /// <param name="address"></param>
  /// <param name="endpoint"></param>
  /// <returns></returns>
  public static List<Procedure> FindMatchingLinks(Procedure.ProcedureKind kind, Address address, AddressFormatter.PlanEndpoint endpoint) {
    List<Procedure> result = new List<Procedure>();

    if(address == null || endpoint.eoo == null) {
      return result;
    }

    if(address.exz != null) {
      foreach(Procedure n in address.exz) {
        // && binds tighter than ||, so a procedure with no exr always matches; otherwise both exr
        // and VUb must match the endpoint.
        if(n.exr == null || (object) n.exr == (object) endpoint.eoo && n.VUb == endpoint.c0b) {
          if(n.oi == kind && n.NpA != null && n.NpA.Count > 0) {
            result.Add(n);
          }
        }
      }
    }
    return result;
  }

  /// <summary>
  /// Returns the points of all procedures of the given kind
  /// </summary>
  public static List<Airway> GetLinkedNodes(Procedure.ProcedureKind kind, Address address, AddressFormatter.PlanEndpoint endpoint) {
    List<Procedure> links = FindMatchingLinks(kind, address, endpoint);
    List<Airway> nodes = GetNodesOf(links.ToArray());
    return nodes;
  }

  /// <summary>
  /// Returns the route points of the procedure. Arrivals are joined with the
  /// procedures that continue from their last point.
  /// </summary>
  /// <param name="procedure"></param>
  /// <param name="address"></param>
  /// <param name="endpoint"></param>
  /// <returns></returns>
  public static List<ProcedureItem> CollectRoutePoints(Procedure procedure, Address address, AddressFormatter.PlanEndpoint endpoint) {
    List<ProcedureItem> points = new List<ProcedureItem>();
    foreach(ComponentBase nm in procedure.NpA) {
      if(nm is ProcedureItem) {
        ProcedureItem xS = (ProcedureItem) nm;
        if(xS.Ts != null) {
          points.Add(xS);
        }
      }
    }

    if(procedure.oi == Procedure.ProcedureKind.Star) {
      // Last() throws when the procedure has no points with Ts; callers must pass a procedure that
      // has at least one such point.
      Procedure cA = FindLink(address, endpoint, Procedure.ProcedureKind.Star, points.Last().Ts);
      if(cA == null && points.Count > 1) {
        cA = FindLink(address, endpoint, Procedure.ProcedureKind.Transition, points[points.Count - 1].Ts);
      }
      if(cA != null) {
        // Index 0 of a linked procedure is skipped because it is the joining point, which is
        // already the last point collected.
        for(int i = 1; i < cA.NpA.Count; i++) {
          ComponentBase nm = cA.NpA[i];
          if(nm is ProcedureItem) {
            ProcedureItem xS = (ProcedureItem) nm;
            if(xS.Ts != null) {
              points.Add(xS);
            }
          }
        }
      }

      // The approach is looked up from the last point after any STAR or transition has been added,
      // so it continues the whole chain.
      Procedure od = FindLink(address, endpoint, Procedure.ProcedureKind.Approach, points.Last().Ts);
      if(od != null) {
        for(int i = 1; i < od.NpA.Count; i++) {
          ComponentBase nm = od.NpA[i];
          if(nm is ProcedureItem) {
            ProcedureItem xS = (ProcedureItem) nm;
            if(xS.Ts != null) {
              points.Add(xS);
            }
          }
        }
      }
    }
    return points;
  }

  /// <summary>
  /// Returns the point where the procedure links to the route: the last point
  /// of a SID, the first point of any other procedure.
  /// </summary>
  /// <param name="procedure"></param>
  /// <returns></returns>
  public static Airway GetLinkEndNode(Procedure procedure) {
    if(procedure.NpA == null || procedure.NpA.Count == 0) {
      return null;
    }

    ProcedureItem xS;
    if(procedure.oi == Procedure.ProcedureKind.Sid) {
      xS = (ProcedureItem) procedure.NpA.LastOrDefault(n => n is ProcedureItem);
    } else {
      xS = (ProcedureItem) procedure.NpA.FirstOrDefault(n => n is ProcedureItem);
    }

    if(xS != null && xS.Ts != null) {
      return xS.Ts;
    }
    return null;
  }

  /// <summary>
  /// Get the bearing at the given point of the procedure towards the next point.
  /// Without a next point the bearing is taken from the previous point (SID) or
  /// towards the reference.
  /// </summary>
  /// <param name="kind"></param>
  /// <param name="points"></param>
  /// <param name="from"></param>
  /// <param name="reference"></param>
  /// <param name="position"></param>
  /// <returns></returns>
  public static double ComputeLinkDistance(Procedure.ProcedureKind kind, List<ProcedureItem> points, ProcedureItem from, ChildRecord2 reference, out double position) {
    position = 0.0;

    int Bf = -1;
    Airway previous = null;
    for(int i = 0; i < points.Count; i++) {
      ProcedureItem bA = points[i];
      // position ends up holding PjA of from, or of the last point when from is not found.
      position = bA.PjA;
      if(bA.Ts != null) {
        if((object) bA == (object) from) {
          Bf = i;
          break;
        }
        previous = bA.Ts;
      }
    }

    if(Bf == -1) {
      log.Info("Cannot find from position");
      return 0.0;
    }

    Airway next = null;
    for(int i = Bf + 1; i < points.Count; i++) {
      ProcedureItem bA = points[i];
      if(bA.Ts != null) {
        next = bA.Ts;
        break;
      }
    }

    double HB;
    if(next != null) {
      // The bearing is normalised to 0–360 below; for example, -90 becomes 270.
      HB = GeoCalculator.InitialBearing(from.Ts.Le, from.Ts.Bc, next.Le, next.Bc);
    } else if(kind == Procedure.ProcedureKind.Sid) {
      if(previous != null) {
        HB = GeoCalculator.InitialBearing(previous.Le, previous.Bc, from.Ts.Le, from.Ts.Bc);
      } else {
        // For a SID with no earlier point, the bearing runs from the reference to this point.
        HB = GeoCalculator.InitialBearing(reference.Le, reference.Bc, from.Ts.Le, from.Ts.Bc);
      }
    } else {
      // With no next point, a non-SID procedure points from this point towards the reference.
      HB = GeoCalculator.InitialBearing(from.Ts.Le, from.Ts.Bc, reference.Le, reference.Bc);
    }
    if(HB < 0) {
      HB += 360.0;
    }
    return HB;
  }

  public static Procedure FindLink(Address address, AddressFormatter.PlanEndpoint endpoint, Procedure.ProcedureKind kind, LedgerLine line) {
    if(!(line.eoa is Airway)) {
      return null;
    }

    return FindLink(address, endpoint, kind, (Airway) line.eoa);
  }

  /// <summary>
  /// Find the procedure of the given kind that links to the route at the point
  /// </summary>
  public static Procedure FindLink(Address address, AddressFormatter.PlanEndpoint endpoint, Procedure.ProcedureKind kind, Airway point) {
    if(address.exz == null) {
      return null;
    }

    foreach(Procedure n in address.exz) {
      if(n.exr == null || (object) n.exr == (object) endpoint.eoo && n.VUb == endpoint.c0b) {
        if(n.oi == kind && n.NpA != null && n.NpA.Count > 0) {
          Airway end = GetLinkEndNode(n);
          // Points match by reference, so an equal but separate Airway object is not found.
          if(end != null && (object) end == (object) point) {
            return n;
          }
        }
      }
    }

    return null;
  }

  /// <summary>
  /// Find the procedure of the given kind by its name
  /// </summary>
  public static Procedure FindLink(Address address, AddressFormatter.PlanEndpoint endpoint, Procedure.ProcedureKind kind, string name) {
    // Unlike the point overload, this one also guards against a null address or endpoint.
    if(address == null || endpoint == null || endpoint.eoo == null || address.exz == null) {
      return null;
    }

    foreach(Procedure n in address.exz) {
      if(n.exr == null || (object) n.exr == (object) endpoint.eoo && n.VUb == endpoint.c0b) {
        if(n.oi == kind && n.Rf == name) {
          return n;
        }
      }
    }

    return null;
  }

  public static Procedure FindLinkBetween(Address address, AddressFormatter.PlanEndpoint endpoint, LedgerItem from, LedgerItem to = null) {
    if(!(from is Airway)) {
      return null;
    }

    // A STAR is tried on from first; a transition on to is tried only when no STAR is found.
    Procedure link = FindLink(address, endpoint, Procedure.ProcedureKind.Star, (Airway) from);
    if(link == null && to != null && to is Airway) {
      link = FindLink(address, endpoint, Procedure.ProcedureKind.Transition, (Airway) to);
    }
    return link;
  }

  public static Procedure FindLinkFrom(Address address, AddressFormatter.PlanEndpoint endpoint, LedgerItem from) {
    if(!(from is Airway)) {
      return null;
    }

    return FindLink(address, endpoint, Procedure.ProcedureKind.Approach, (Airway) from);
  }

  /// <summary>
  /// Convenient way to get the route points of procedures
  /// </summary>
  /// <param name="procedures"></param>
  /// <returns></returns>
  static public List<Airway> GetNodesOf(params Procedure[] procedures) {
    List<Airway> tt2 = new List<Airway>();
    foreach(Procedure aGA in procedures) {
      foreach(ComponentBase nm in aGA.NpA) {
        if(nm is ProcedureItem) {
          ProcedureItem xS = (ProcedureItem) nm;
          if(xS.Ts != null) {
            tt2.Add(xS.Ts);
          }
        }
      }
    }
    return tt2;
  }

  public static bool HasStartMarker(LedgerLine line) {
    // Only marker indexes above 9 that fall within the list are checked; any other index returns
    // false.
    if(line.eoe != null && line.gd > 9 && line.eoe.NpA != null && line.eoe.NpA.Count > line.gd) {
      ComponentBase nm = line.eoe.NpA[line.gd];
      if((int) nm.PnB == (int) Procedure.ProcedureKind.Approach) {
        return true;
      }
    }
    return false;
  }


  /// <summary>
  /// Find the connection between two points, first by name and then by the points alone.
  /// </summary>
  /// <param name="from"></param>
  /// <param name="to"></param>
  /// <param name="BY"></param>
  /// <returns></returns>
  public static ConnectionRecord FindRelation(Airway from, Airway to, string BY = null) {

    if(from.TNA != null) {

      if(!string.IsNullOrEmpty(BY)) {
        foreach(ConnectionRecord p in from.TNA) {
          if(p.YM == BY && (object) p.us == (object) from && (object) p.exv == (object) to) {
            return p;
          }
        }
      }

      //  Nothing on name try the points
      foreach(ConnectionRecord p in from.TNA) {
        if((object) p.us == (object) from && (object) p.exv == (object) to) {
          return p;
        }
      }
    }
    return null;
  }

  public static Type GetTypeForKind(PlanSnapshotLeg.ug kind) {
    switch(kind) {
      case PlanSnapshotLeg.ug.Ts:
        return typeof(Airway);
      case PlanSnapshotLeg.ug.aM:
        return typeof(Address);
      case PlanSnapshotLeg.ug.usb:
        return typeof(ItemRecord);
      case PlanSnapshotLeg.ug.lB:
        return typeof(SecondaryRecord);
      case PlanSnapshotLeg.ug.LiB:
        return typeof(TertiaryRecord);
      case PlanSnapshotLeg.ug.GPb:
        return typeof(tUA);
      case PlanSnapshotLeg.ug.ZlA:
        return typeof(V5b);
      default:
        throw new ArgumentOutOfRangeException("kind");
    }
  }

  /// <summary>
  /// Convert the name to internal supported type
  /// </summary>
  /// <param name="utc"></param>
  /// <returns></returns>
  public static Type GetTypeByName(string utc) {
    switch(utc) {
      case "VisualProcedure":
        return typeof(Airway);
      case "Manager.Procedure":
        return typeof(Address);
      case "Manager.FlightPlan":
        return typeof(ItemRecord);
      case "Online.Pilot":
        return typeof(SecondaryRecord);
      case "Manager.RouteSection":
        return typeof(V5b);
      default:
        // Unknown names fall back to V5b and never throw, unlike GetTypeForKind.
        log.Info("No type cast for object {0}, will return PropertyList.", utc);
        return typeof(V5b);
    }
  }

  /// <summary>
  /// Convert the alias to internal supported type
  /// </summary>
  /// <param name="utc"></param>
  /// <returns></returns>
  public static Type GetTypeByAlias(string utc) {
    switch(utc) {
      case "VisualProcedure":
        return typeof(Airway);
      case "Manager.Procedure":
        return typeof(Address);
      case "Manager.FlightPlan":
        return typeof(ItemRecord);
      case "ATC.Monitor":
        return typeof(SecondaryRecord);
      default:
        log.Info("No type cast for object {0}, will return PropertyList.", utc);
        return typeof(V5b);
    }
  }

  /// <summary>
  /// Returns the name of the item or a numbered default name
  /// </summary>
  /// <param name="item"></param>
  /// <param name="cloneIndex"></param>
  /// <returns></returns>
  public static string GetNameOrDefault(LedgerItem item, int cloneIndex) {
    if(item is Airway) {
      Airway airway = (Airway) item;
      return airway.Rf;
    }
    if(item is Address) {
      Address address = (Address) item;
      return address.Ej;
    }
    if(item is ItemRecord) {
      ItemRecord record = (ItemRecord) item;
      return record.Rf;
    }
    if(item is SecondaryRecord) {
      SecondaryRecord record = (SecondaryRecord) item;
      return record.Rf;
    }

    // The index is zero-padded to four digits; for example, 7 gives "Uknown-0007".
    return "Uknown-" + cloneIndex.ToString("0000");
  }

  public static string GetKindLabel(LedgerItem item) {
    if(item is Airway) {
      return "Pilot";
    }
    if(item is Address) {
      return "Manager";
    }
    if(item is ItemRecord) {
      return "Manager";
    }
    if(item is SecondaryRecord) {
      return "Flight";
    }

    return "Custom";
  }

  //  Local NLOG handler
  private static NLog.Logger log = NLog.LogManager.GetLogger("AObj");
}
