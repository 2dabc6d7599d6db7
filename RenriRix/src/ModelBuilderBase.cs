/*
 * Turns parsed records into bound values and work items on a BuildContext, using the ModelCache in
 * Cache as both lookup table and store. ResolveBinding chooses a lookup by data source and event.
 * Values created through UpdateResult are registered in ChangeTracker.Entries and counted in
 * Cache.ValueCount, so Cache and ChangeTracker must be assigned first. RebuildRecords builds knob
 * and switch chains with BuildRecordChains, which links same-name records by score and shared
 * bound values, then turns the remaining records into single work items. AddUniqueWorkItem is the
 * only path by which items reach BuildContext.WorkItems.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using NLog;

internal abstract class ModelBuilderBase
{
    private ModelCache cache;

    protected ErrorLog ChangeTracker;

    protected Dictionary<string, FieldBinding> FieldBindings;

    protected AppConfig Config = AppConfig.Instance;

    protected static NLog.Logger Logger = LogManager.GetLogger(string.Empty);

    protected Action<string> Notify;

    public ModelCache Cache
    {
        get
        {
            return this.cache;
        }
        set
        {
            this.cache = value;
        }
    }

    protected ValueKey FindValueKey(string text, string keyword)
    {
        if (text == string.Empty)
        {
            return null;
        }

        // The two parts are joined with no separator: text "FUEL" and keyword "L" give "FUELL".
        // Empty text returns null before any lookup.
        string cacheKey = text + keyword;

        if (!Cache.KeyLookup.ContainsKey(cacheKey))
        {
            return null;
        }

        return Cache.KeyLookup[cacheKey];
    }

    protected ValueRequest FindValueRequest(string text, string keyword, string subdata = null)
    {
        if (text == string.Empty)
        {
            return null;
        }

        string cacheKey = text + keyword;

        // A key extended by subdata wins when it is present. Otherwise the lookup falls back to
        // text plus keyword, so a missing specific entry still finds the general one.
        if (!string.IsNullOrEmpty(subdata))
        {
            string newCacheKey = cacheKey + subdata;
            if (Cache.RequestLookup.ContainsKey(newCacheKey))
            {
                return Cache.RequestLookup[newCacheKey];
            }
        }

        if (!Cache.RequestLookup.ContainsKey(cacheKey))
        {
            return null;
        }

        return Cache.RequestLookup[cacheKey];
    }

    protected BoundValue GetOrAddBoundResult(ValueKey simDat)
    {
        BoundValue panelData;

        // The equality of ValueKey decides a hit. An existing value is refreshed in place from the
        // key's current name, qualifier and bounds. Its ValueType is reset to null, because
        // UpdateResult is called without a type.
        if (Cache.KeyResults.ContainsKey(simDat))
        {
            panelData = Cache.KeyResults[simDat];
            this.UpdateResult(panelData, simDat.Name, simDat.Qualifier, simDat.Minimum, simDat.Maximum, null);
        }
        else
        {
            // The new value is created and registered by UpdateResult before it is cached, so each
            // key yields one tracked BoundValue.
            panelData = this.UpdateResult(null, simDat.Name, simDat.Qualifier, simDat.Minimum, simDat.Maximum, null);
            Cache.KeyResults.Add(simDat, panelData);
        }
        return panelData;
    }

    protected BoundValue GetOrAddRequestResult(ValueRequest mapData)
    {
        BoundValue panelData;

        // Follows the same pattern as GetOrAddBoundResult, keyed by the ValueRequest in
        // RequestResults.
        if (Cache.RequestResults.ContainsKey(mapData))
        {
            panelData = Cache.RequestResults[mapData];
            this.UpdateResult(panelData, mapData.Name, mapData.Qualifier, mapData.Minimum, mapData.Maximum, null);
        }
        else
        {
            panelData = this.UpdateResult(null, mapData.Name, mapData.Qualifier, mapData.Minimum, mapData.Maximum, null);
            Cache.RequestResults.Add(mapData, panelData);
        }
        return panelData;
    }

    protected BoundValue GetOrAddValue(string str1, string str2 = null, string type = null, double fValue = double.MinValue, double mxValue = double.MinValue)
    {
        if (string.IsNullOrEmpty(str1))
        {
            return null;
        }

        // str1 "ALT" with no str2 gives "ALT_". With str2 "A" and type "num", the typed key is
        // "ALT_Anum".
        string cacheKey = str1 + "_" + str2;

        // Without a type the method only looks up and never creates a value.
        if (string.IsNullOrEmpty(type))
        {
            if (Cache.ValueLookup.ContainsKey(cacheKey))
            {
                return Cache.ValueLookup[cacheKey];
            }
            else
            {
                return null;
            }
        }

        string newCacheKey = cacheKey + type;
        if (Cache.ValueLookup.ContainsKey(newCacheKey))
        {
            return Cache.ValueLookup[newCacheKey];
        }

        if (Cache.ValueLookup.ContainsKey(cacheKey))
        {
            return Cache.ValueLookup[cacheKey];
        }

        // double.MinValue marks a missing bound; creating a value needs both bounds.
        if (fValue == double.MinValue || mxValue == double.MinValue)
        {
            return null;
        }

        BoundValue panelData = this.UpdateResult(null, str1, str2, fValue, mxValue, type);
        // The new value is stored under both the typed and the untyped key, so later calls with or
        // without the type return the same object. Both keys were checked as absent above, so
        // neither Add collides.
        Cache.ValueLookup.Add(newCacheKey, panelData);
        Cache.ValueLookup.Add(cacheKey, panelData);
        return panelData;
    }

    protected BoundValue UpdateResult(BoundValue panel, string dataref, string str2, double value, double xv, string type = null)
    {
        // The flag is true only for a newly created value. Reused values are overwritten but are
        // not tracked or counted again.
        bool multicloudEnabled = false;
        if (panel == null)
        {
            panel = new BoundValue();
            multicloudEnabled = true;
        }

        panel.Name = dataref;
        panel.Qualifier = str2;
        panel.Minimum = value;
        panel.Maximum = xv;
        // All five properties are overwritten, so passing a null type clears an earlier ValueType.
        panel.ValueType = type;

        if (multicloudEnabled)
        {
            ChangeTracker.Entries.Add(panel);
            this.Cache.ValueCount += 1;
        }

        return panel;
    }

    protected BoundValue ResolveBinding(BuildContext g9bdPanel, string sim, string misc, string datasource, string dataevent, string type, string iName = null)
    {
        BoundValue result = new BoundValue();

        // Branch order matters: a "var:" type with simconnect/simvar or mobiflight/custom still
        // takes this request lookup. The subdata is iName when given, otherwise the panel name,
        // and an unmatched request gives null.
        if (datasource == "simconnect" && dataevent == "simvar" || datasource == "mobiflight" && dataevent == "custom")
        {
            ValueRequest mapObj = new ValueRequest();
            if (iName != null)
            {
                mapObj = this.FindValueRequest(sim, misc, iName);
            }
            else
            {
                mapObj = this.FindValueRequest(sim, misc, g9bdPanel.Name);
            }

            if (mapObj != null)
            {
                result = this.GetOrAddRequestResult(mapObj);
            }
            else
            {
                result = null;
            }
        }
        else if (type != null && type.StartsWith("var:") || datasource == "simconnect" && dataevent == "clientdata")
        {
            // This key lookup handles "var:" types and client data; a missing key gives null
            // rather than a new value.
            ValueKey simDat = this.FindValueKey(sim, misc);
            if (simDat != null)
            {
                result = this.GetOrAddBoundResult(simDat);
            }
            else
            {
                result = null;
            }
        }
        else if (datasource == "internal" && dataevent == "blueprintobj")
        {
            // The reference is resolved from sim without its first two characters, and its bounds
            // seed the value. Here the panel name is the qualifier and misc is the type.
            RangeDefinitions.ValueBounds data = ReferenceResolver.GetBounds(ReferenceResolver.Resolve(g9bdPanel, sim.Substring(2)));
            result = this.GetOrAddValue(sim, g9bdPanel.Name, misc, data.Minimum, data.Maximum);
        }
        else if (datasource == "internal" && dataevent == "datafield")
        {
            // Unlike the branch above, misc is the qualifier and the panel name is the type, with
            // the panel's own bounds.
            result = this.GetOrAddValue(sim, misc, g9bdPanel.Name, g9bdPanel.Minimum, g9bdPanel.Maximum);
        }
        else if (string.IsNullOrWhiteSpace(sim))
        {
            result = null;
        }
        else
        {
            // Any other non-blank source gets default bounds of 0 to 4096.
            result = this.GetOrAddValue(sim, misc, g9bdPanel.Name, 0, 4096);
        }

        return result;
    }

    protected List<RecordEntry> BuildRecordChains(ref BuildContext panel, WorkItem.WorkItemKind type, List<RecordEntry> data)
    {
        // Only records of the requested kind take part. They are sorted by the comparison of
        // RecordEntry and walked from last to first.
        List<RecordEntry> filteredList = new List<RecordEntry>();

        foreach (RecordEntry odb in data)
        {
            if (odb.Kind == type)
            {
                filteredList.Add(odb);
            }
        }

        filteredList.Sort();

        List<RecordEntry> returnList = new List<RecordEntry>();

        for (int i = filteredList.Count - 1; i >= 0; i -= 1)
        {
            RecordEntry odb = filteredList[i];

            // A record already linked into an earlier chain is not started again.
            if (returnList.Contains(odb))
            {
                continue;
            }
            else
            {
                returnList.Add(odb);
            }

            #region Rekursion Parsing

            if (odb.Pattern != null)
            {
                int lowestHitScore = 0;
                int highestHitScore = 0;

                // hits are earlier records of the same kind and name that have a lower score and a
                // pattern; lowestHitScore marks the head of the chain.
                List<RecordEntry> hits = this.CollectPriorRecords(filteredList, i, ref lowestHitScore, ref highestHitScore);
                List<RecordEntry> usedItems = new List<RecordEntry>();
                int usedItemsCount = 0;
                // Each pass builds one candidate work item from the record's nodes and prepends
                // the nodes of earlier records while scores keep falling. The loop stops when a
                // pass joins nothing new or every hit has been used.
                do
                {
                    WorkItem resultPanel = new WorkItem();
                    resultPanel.Name = odb.Name;
                    resultPanel.Pattern = odb.Pattern;
                    resultPanel.Kind = odb.Kind;
                    resultPanel.Nodes = new List<ModelNode>();
                    resultPanel.Nodes.AddRange(odb.Nodes);

                    string match = odb.Pattern;

                    int lastHitScore = int.MaxValue;
                    foreach (RecordEntry result in hits)
                    {
                        // Lowest-score hits that are already used are skipped in later passes;
                        // other used hits may be joined again.
                        if (result.Score == lowestHitScore && usedItems.Contains(result))
                        {
                            continue;
                        }
                        else if (result.Score < lastHitScore)
                        {
                            var mainLEDElement = this.FindFirstBoundValue(resultPanel.Nodes);
                            var tempMainLEDElement = this.FindLastBoundValue(result.Nodes);
                            // A hit joins when its last bound value equals the item's first under
                            // ==. For example, hit nodes [X,Y] before item nodes [Y,Z] become
                            // [X,Y,Y,Z]. Node lists with no bound nodes both give null and so also
                            // match.
                            if (tempMainLEDElement == mainLEDElement)
                            {
                                resultPanel.Nodes.InsertRange(0, result.Nodes);
                                if (!returnList.Contains(result))
                                {
                                    returnList.Add(result);
                                }

                                if (!usedItems.Contains(result))
                                {
                                    usedItems.Add(result);
                                }

                                // Joining the lowest-score hit passes that hit's pattern to the
                                // item.
                                if (result.Score == lowestHitScore)
                                {
                                    resultPanel.Pattern = result.Pattern;
                                }

                                lastHitScore = result.Score;
                            }
                        }
                    }

                    // A pass that joins nothing exits before the item is added, so a patterned
                    // record with no joinable hits yields no work item here.
                    if (usedItemsCount == usedItems.Count)
                    {
                        break;
                    }

                    usedItemsCount = usedItems.Count;

                    // Knobs resolve their reference from the pattern they may have taken from a
                    // hit; other kinds keep the record's own pattern.
                    if (type == WorkItem.WorkItemKind.Knob)
                    {
                        match = resultPanel.Pattern;
                    }

                    this.ApplyReference(panel, resultPanel, match);
                    if (resultPanel.Pattern == null)
                    {
                        Logger.Debug("DebugNULL for pamenu {0} in panelname {1} detected", resultPanel, panel.Name);
                    }
                    else if (match != "CUSTOM_MFC_FORMATTING" && resultPanel.Pattern.Substring(resultPanel.Pattern.Length - 1) != "@" && resultPanel.Reference == null)
                    {
                        // Reached when the pattern does not end in "@", no reference was resolved,
                        // and match is not the custom formatting marker. The item is only logged
                        // and is not added.
                        Logger.Debug("No Output for pamenu {0} in panelname {1} detected", resultPanel, panel.Name);
                    }
                    else if (resultPanel.Pattern.EndsWith("(>)"))
                    {
                        // A "(>)" suffix fans out: with pattern "NAV(>)", each reference whose
                        // primary or secondary name starts with "NAV" gets its own item. Once the
                        // item is already in WorkItems a copy is made, and the copies share the
                        // node list. IsPrimary records which name matched, preferring the primary
                        // name.
                        string tester = resultPanel.Pattern.Substring(0, resultPanel.Pattern.Length - 3);
                        foreach (ReferenceInfo section in panel.References)
                        {
                            if (section.PrimaryName.StartsWith(tester) || section.SecondaryName.StartsWith(tester))
                            {
                                if (panel.WorkItems != null && panel.WorkItems.Contains(resultPanel))
                                {
                                    WorkItem duplPanel = new WorkItem();
                                    duplPanel.Name = resultPanel.Name;
                                    duplPanel.Pattern = resultPanel.Pattern;
                                    duplPanel.Kind = resultPanel.Kind;
                                    duplPanel.Nodes = resultPanel.Nodes;
                                    resultPanel = duplPanel;
                                }

                                resultPanel.Reference = section;
                                if (section.PrimaryName.StartsWith(tester))
                                {
                                    resultPanel.IsPrimary = true;
                                }
                                else
                                {
                                    resultPanel.IsPrimary = false;
                                }

                                this.AddUniqueWorkItem(panel, resultPanel);
                            }
                        }
                    }
                    else
                    {
                        this.AddUniqueWorkItem(panel, resultPanel);
                    }
                }
                while (usedItems.Count < hits.Count);
            }

            #endregion
        }

        // Returns every record of the kind, not only the chained ones, so RebuildRecords subtracts
        // all of them.
        return filteredList;
    }

    protected List<RecordEntry> CollectPriorRecords(List<RecordEntry> data, int currentPos, ref int lowestHitScore, ref int highestHitScore)
    {
        // Scans backwards from the position before currentPos. With no hits, lowestHitScore stays
        // int.MaxValue and highestHitScore stays -1.
        RecordEntry source = data[currentPos];
        lowestHitScore = int.MaxValue;
        highestHitScore = -1;

        List<RecordEntry> hits = new List<RecordEntry>();
        for (int i = currentPos - 1; i >= 0; i -= 1)
        {
            RecordEntry candidate = data[i];
            if (candidate.Kind == source.Kind && candidate.Name == source.Name && candidate.Score < source.Score && candidate.Pattern != null)
            {
                hits.Add(candidate);
                if (candidate.Score < lowestHitScore)
                {
                    lowestHitScore = candidate.Score;
                }

                if (candidate.Score > highestHitScore)
                {
                    highestHitScore = candidate.Score;
                }
            }
        }

        return hits;
    }

    /// <summary>
    /// Returns the Value of the last BoundNode in the list, or null when the list has none.
    /// </summary>
    protected BoundValue FindLastBoundValue(List<ModelNode> stb)
    {
        for (int i = stb.Count - 1; i >= 0; i -= 1)
        {
            ModelNode item = stb[i];
            if (item as BoundNode != null)
            {
                return ((BoundNode)item).Value;
            }
        }

        return null;
    }

    /// <summary>
    /// Does the same as FindLastBoundValue, but scans from the front.
    /// </summary>
    protected BoundValue FindFirstBoundValue(List<ModelNode> stb)
    {
        for (int i = 0; i < stb.Count; i += 1)
        {
            ModelNode item = stb[i];
            if (item as BoundNode != null)
            {
                return ((BoundNode)item).Value;
            }
        }

        return null;
    }

    protected void AddUniqueWorkItem(BuildContext panel, WorkItem resultPanel)
    {
        if (resultPanel != null)
        {
            if (panel.WorkItems == null)
            {
                panel.WorkItems = new List<WorkItem>();
            }

            bool dublicated = false;
            // A knob without a reference is never added. Any item is also dropped when an existing
            // knob item has the same name, reference and IsPrimary. Existing non-knob items never
            // block an addition.
            if (resultPanel.Kind == WorkItem.WorkItemKind.Knob && resultPanel.Reference == null)
            {
                dublicated = true;
            }

            foreach (WorkItem existingPanel in panel.WorkItems)
            {
                if (existingPanel.Name == resultPanel.Name && existingPanel.Reference == resultPanel.Reference && existingPanel.IsPrimary == resultPanel.IsPrimary && existingPanel.Kind == WorkItem.WorkItemKind.Knob)
                {
                    dublicated = true;
                }
            }

            if (!dublicated)
            {
                panel.WorkItems.Add(resultPanel);
            }
        }
    }

    protected WorkItem ApplyReference(BuildContext panel, WorkItem resultPanel, string match)
    {
        // Without references the item is returned untouched and keeps any earlier Reference and
        // IsPrimary.
        if (panel.References == null)
        {
            return resultPanel;
        }

        ReferenceResolver.ResolvedReference data = ReferenceResolver.Resolve(panel, match);
        resultPanel.Reference = data.Reference;
        resultPanel.IsPrimary = data.IsPrimary;

        return resultPanel;
    }

    /// <summary>
    /// With no external data the pending records are replaced by those not used in knob or switch
    /// chains. The second assignment is computed from the knob result, so both exclusions apply.
    /// </summary>
    protected void RebuildRecords(BuildContext panel, List<RecordEntry> externalData = null)
    {
        try
        {
            List<RecordEntry> filteredList = new List<RecordEntry>();

            // Only the call without external data replaces Cache.PendingRecords; external data is
            // processed without changing the cache. Both chain calls add work items to the panel
            // as a side effect, knobs first. Except also removes duplicates by the equality of
            // RecordEntry.
            if (externalData == null)
            {
                filteredList = this.Cache.PendingRecords.Except(this.BuildRecordChains(ref panel, WorkItem.WorkItemKind.Knob, this.Cache.PendingRecords)).ToList();
                filteredList = filteredList.Except(this.BuildRecordChains(ref panel, WorkItem.WorkItemKind.Switch, this.Cache.PendingRecords)).ToList();
                this.Cache.PendingRecords = filteredList;
            }
            else
            {
                filteredList = externalData.Except(this.BuildRecordChains(ref panel, WorkItem.WorkItemKind.Knob, externalData)).ToList();
                filteredList = filteredList.Except(this.BuildRecordChains(ref panel, WorkItem.WorkItemKind.Switch, externalData)).ToList();
            }

            // Each leftover record becomes one item. Only Display records carry their Text as the
            // pattern, while the reference is resolved from the record's Pattern.
            foreach (RecordEntry item in filteredList)
            {
                WorkItem resultPanel = new WorkItem();
                resultPanel.Name = item.Name;
                if (item.Kind == WorkItem.WorkItemKind.Display)
                {
                    resultPanel.Pattern = item.Text;
                }

                resultPanel.Kind = item.Kind;
                resultPanel.Nodes = new List<ModelNode>();
                resultPanel.Nodes.AddRange(item.Nodes);
                this.ApplyReference(panel, resultPanel, item.Pattern);
                this.AddUniqueWorkItem(panel, resultPanel);
            }
        }
        catch (Exception ex)
        {
            // An exception stops the loop, and items added before it stay on the panel.
            Logger.Error(ex, "Exception in FillUnknownKnobElements in ex.Message", new object[] { panel.Name });
        }
    }

    /// <summary>
    /// Joins input from pos onward with single spaces and trims trailing spaces: ["a","b","c"] from
    /// 1 gives "b c". A pos at or past the end gives an empty string.
    /// </summary>
    protected string JoinTrimmed(string[] input, int pos)
    {
        string str = string.Empty;
        for (int i = pos; i < input.Length; i += 1)
        {
            str = str + input[i] + " ";
        }

        return str.TrimEnd(new char[] { ' ' });
    }
}
