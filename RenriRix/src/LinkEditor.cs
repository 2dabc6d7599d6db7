/*
 * Keeps a list of links, each pairing two map items, and builds new links from successive
 * TryConnect calls that hit-test the map through FindItemAt. SetDocument and SetFilter must be
 * called first, because hit-testing and RemapEndpoints dereference the document and the renderer.
 * After data changes, RemapEndpoints drops links whose session is gone and swaps contract
 * endpoints for current instances. Every scan or change of the list in this class locks on the
 * list object.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

internal class LinkEditor
{
    #region define

    private ServiceClient document;
    private MapRenderer renderer;
    private readonly MapControl mapControl;
    private readonly BoundsItem boundsItem;
    /// <summary>
    /// State carried between TryConnect calls: the first endpoint already picked (null when no link
    /// is in progress) and the point of the previous call.
    /// </summary>
    private MapItem pendingItem;
    private PointD lastPoint;
    private readonly List<SourcePair> links;

    /// <summary>
    /// Exposes the live list, which is also the lock object, so outside code iterating it can lock
    /// on it to stay in step with these methods.
    /// </summary>
    public List<SourcePair> Links => links;

    private readonly AppContext appContext = AppContext.Instance;
    private readonly FlightPlanController flightPlanController = FlightPlanController.Instance;
    private readonly RemoteProfileSource remoteProfiles = RemoteProfileSource.Instance;
    private readonly JsonWeatherProvider jsonWeather = JsonWeatherProvider.Instance;
    private readonly XmlWeatherProvider xmlWeather = XmlWeatherProvider.Instance;

    public LinkEditor(MapControl control)
    {
        mapControl = control;
        links = new List<SourcePair>();
        boundsItem = new BoundsItem();
    }

    #endregion

    #region import export

    public void SetDocument(ServiceClient client)
    {
        document = client;
        boundsItem.Owner = client;
    }

    public void SetFilter(MapRenderer mapRenderer)
    {
        renderer = mapRenderer;
    }

    #endregion

    #region add remove

    public SourcePair FindLinkAt(RectangleF area)
    {
        lock (Links)
        {
            // Returns the first link with either endpoint's bounds wholly inside area, since
            // RectangleF.Contains requires full containment; returns null if none matches.
            foreach (var link in Links)
            {
                if (area.Contains(link.First.GetBounds()) || area.Contains(link.Second.GetBounds()))
                {
                    return link;
                }
            }
        }

        return null;
    }

    public void RemoveLink(SourcePair link)
    {
        lock (Links)
        {
            Links.Remove(link);
        }
    }

    public void ClearFlaggedLinks()
    {
        pendingItem = null;
        lock (Links)
        {
            // Also drops any pending first endpoint; only links whose IsFlipped is true survive.
            Links.RemoveAll(link => link.IsFlipped == false);
        }
    }

    public bool TryConnect(SphericalGeoMath.GeoPoint position, RectangleF area, PointD point)
    {
        // Trace: calls at P1, P2, P2 first pick item A at P1, then move lastPoint to P2 and return
        // false, then hit-test at P2 and link A to the item found there. A link is made only when
        // a call repeats the previous call's point. FindItemAt falls back to a new WeightedPlace
        // rather than null, so every first call starts a link.
        if (pendingItem == null)
        {
            pendingItem = FindItemAt(position, area);
            lastPoint = point;
            mapControl.Cursor = Cursors.Cross;
        }
        else
        {
            if (lastPoint == point)
            {
                var target = FindItemAt(position, area);
                // Hitting the pending item again returns false but leaves it pending, so another
                // target can still be picked.
                if (target == pendingItem) return false;

                lock (Links)
                {
                    Links.Add(new SourcePair(pendingItem, target));
                }

                pendingItem = null;
                mapControl.Cursor = Cursors.Hand;
                return true;
            }

            lastPoint = point;
        }

        return false;
    }

    public void RemapEndpoints()
    {
        // Stale links are collected first and removed in a second pass, since removing from the
        // list inside the foreach would throw.
        var stale = new List<SourcePair>();
        lock (Links) foreach (var link in Links)
        {
            var invalid = false;
            // A session endpoint survives only if the document still holds that same session. A
            // contract endpoint is replaced by the first contract with equal Quantity from the
            // provider for its Network. Other endpoint kinds are never checked or removed.
            if (link.First is ServiceClient.Session firstSession)
            {
                if (!document.Sessions.Values.Contains(firstSession)) invalid = true;
            }
            else if (link.First is TradeContract firstContract)
            {
                var match = FindMatchingContract(firstContract);
                if (match == null)
                    invalid = true;
                else
                    link.First = match;
            }

            if (link.Second is ServiceClient.Session secondSession)
            {
                if (!document.Sessions.Values.Contains(secondSession)) invalid = true;
            }
            else if (link.Second is TradeContract secondContract)
            {
                var match = FindMatchingContract(secondContract);
                if (match == null)
                    invalid = true;
                else
                    link.Second = match;
            }

            // Both ends are handled before this decision, so one end may already have been swapped
            // even though the link is then removed.
            if (invalid) stale.Add(link);
        }

        lock (Links)
        {
            foreach (var link in stale)
            {
                Links.Remove(link);
            }
        }
    }

    private TradeContract FindMatchingContract(TradeContract contract)
    {
        // The network picks which provider to search: Primary uses remoteProfiles, Secondary
        // jsonWeather and Backup xmlWeather. For example, a Secondary contract with Quantity 5
        // maps to the first jsonWeather contract whose Quantity is 5. A null list, no match or any
        // other network gives null.
        switch (contract.Network)
        {
            case TradeContract.NetworkKind.Primary:
                if (remoteProfiles.Contracts == null) return null;
                foreach (var candidate in remoteProfiles.Contracts)
                {
                    if (candidate.Quantity == contract.Quantity) return candidate;
                }

                break;
            case TradeContract.NetworkKind.Secondary:
                if (jsonWeather.Contracts == null) return null;
                foreach (var candidate in jsonWeather.Contracts)
                {
                    if (candidate.Quantity == contract.Quantity) return candidate;
                }

                break;
            case TradeContract.NetworkKind.Backup:
                if (xmlWeather.Contracts == null) return null;
                foreach (var candidate in xmlWeather.Contracts)
                {
                    if (candidate.Quantity == contract.Quantity) return candidate;
                }

                break;
            default:
                return null;
        }
        return null;
    }

    private MapItem FindItemAt(SphericalGeoMath.GeoPoint position, RectangleF area)
    {
        // Hit-test in fixed priority order, returning the first visible hit: bounds item,
        // sessions, provider contracts, metadata items, named locations, then the fallback.
        if (renderer.IsTypeVisible(typeof(BoundsItem), false) && area.Contains(boundsItem.GetBounds()))
            return boundsItem;

        if (renderer.IsTypeVisible(typeof(ServiceClient.Session), false))
        {
            foreach (var session in document.Sessions.Values)
            {
                if (area.Contains(session.Location))
                    return session;
            }
        }

        if (renderer.IsTypeVisible(typeof(RemoteProfileSource), false) && remoteProfiles.Contracts != null)
        {
            foreach (var contract in remoteProfiles.Contracts)
            {
                // Each provider is filtered by tier: pilot contracts here and from xmlWeather,
                // controller contracts from jsonWeather. xmlWeather contracts are tested by their
                // Anchor point, not through the renderer.
                if (contract.Tier == TradeContract.ServiceTier.Pilot && renderer.IsItemVisible(contract, area, false, position))
                    return contract;
            }
        }

        if (renderer.IsTypeVisible(typeof(JsonWeatherProvider), false) && jsonWeather.Contracts != null)
        {
            foreach (var contract in jsonWeather.Contracts)
            {
                if (contract.Tier == TradeContract.ServiceTier.Controller && renderer.IsItemVisible(contract, area, false, position))
                    return contract;
            }
        }

        if (renderer.IsTypeVisible(typeof(XmlWeatherProvider), false) && xmlWeather.Contracts != null)
        {
            foreach (var contract in xmlWeather.Contracts)
            {
                if (contract.Tier == TradeContract.ServiceTier.Pilot && area.Contains(contract.Anchor))
                    return contract;
            }
        }

        // Facilities from the metadata query must also have their location inside area. For each
        // shape type below, the first item of that type in the query result is returned with no
        // further area check.
        var items = appContext.Session.Metadata.Query(area);
        if (items.Count > 0)
        {
            if (renderer.IsTypeVisible(typeof(Facility), false))
            {
                foreach (Facility facility in items.Where(item => item is Facility))
                {
                    if (area.Contains(facility.Location))
                        return facility;
                }
            }

            if (renderer.IsTypeVisible(typeof(PlacedShape), false))
            {
                var found = items.FirstOrDefault(item => item is PlacedShape);
                if (found != null)
                    return found;
            }

            if (renderer.IsTypeVisible(typeof(ChartArea2), false))
            {
                var found = items.FirstOrDefault(item => item is ChartArea2);
                if (found != null)
                    return found;
            }

            if (renderer.IsTypeVisible(typeof(LabeledShape), false))
            {
                var found = items.FirstOrDefault(item => item is LabeledShape);
                if (found != null)
                    return found;
            }

            if (renderer.IsTypeVisible(typeof(Glyph), false))
            {
                var found = items.FirstOrDefault(item => item is Glyph);
                if (found != null)
                    return found;
            }

            // Nodes have no type-level visibility gate; each is tested by IsNodeVisible against
            // the waypoint list from GetAllWaypoints(null), fetched again for every node.
            foreach (Node node in items.Where(item => item is Node))
            {
                if (renderer.IsNodeVisible(node, flightPlanController.GetAllWaypoints(null)))
                    return node;
            }
        }

        if (renderer.IsTypeVisible(typeof(NamedLocation), false))
        {
            foreach (var location in appContext.Storage.DisplaySettings.Entries)
            {
                // Named locations use IntersectsWith, so partial overlap counts, unlike the
                // Contains tests above.
                if (area.IntersectsWith(location.GetBounds()))
                    return location;
            }
        }

        // Nothing was hit, so this returns a new WeightedPlace holding the latitude in Ev and the
        // longitude in bD, which lets an empty spot still serve as a link endpoint.
        return new WeightedPlace { Ev = position.Latitude, bD = position.Longitude };
    }

    #endregion
}
