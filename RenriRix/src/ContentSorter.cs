/*
 * Sorts the top-level items of a source container into typed lists by their CC kind. It then
 * rebuilds the chunk entries in key order and hangs each link record under the entries or groups
 * it names. The constructor publishes the source to AX.uVA, creates every collection, and
 * dispatches each item, some through helpers that also fill itemsById and groupsById. It then
 * calls SortItems before LinkItems, and that order is needed. LinkItems clears and fills the
 * children of the entries that SortItems placed in chunkGroup, and those are the same iVB objects
 * stored in itemsById.
 */
using System;
using System.Collections.Generic;

internal class ContentSorter
{
	public jib Source
	{
		get
		{
			return this.source;
		}
		set
		{
			this.source = value;
		}
	}

	public ContentSorter(jib source)
	{
		this.Source = source;
		AX.uVA = this.Source;
		this.CreateCollections();
		// Each cast below throws InvalidCastException if an item's runtime type does not match its
		// kind. Kinds not listed go to otherItems.
		foreach (po item in this.Source.N3A)
		{
			EW cc = item.CC;
			switch (cc)
			{
			case EW.Tm:
				this.markerItems.Add((ACe)item);
				break;
			case EW.aA:
				this.areaItems.Add((JHA)item);
				break;
			case EW.AR:
				this.areaItems.Add((JHA)item);
				break;
			case EW.FDB:
				this.AddContainer(item);
				break;
			case EW.Rq:
				this.pointItems.Add((qx)item);
				break;
			case EW.Zqb:
				this.lineItems.Add((uYA)item);
				break;
			case EW.Oa:
				this.shapeItems.Add((c6d)item);
				break;
			case EW.te:
				this.labelItems.Add((XR)item);
				break;
			case EW.eqc:
				this.AddChunks(item);
				break;
			case EW.Tbc:
				this.AddIndex(item);
				break;
			case EW.eXc:
				this.AddSections(item);
				break;
			case EW.Gmd:
				// These group kinds replace the default group from CreateCollections, so if the
				// source holds several items of one such kind, the last one wins.
				this.linkGroup = (VxA)item;
				break;
			case EW.wFc:
				this.nestedGroup = (ra)item;
				foreach (po child in this.nestedGroup.N3A)
				{
					this.nestedItems.Add((CZd)child);
				}
				break;
			case EW.Sq:
				this.extraItems.Add((rz)item);
				break;
			case EW.GCB:
				this.rootGroup = (qw)item;
				foreach (po child in this.rootGroup.N3A)
				{
					this.rootItems.Add((siB)child);
				}
				break;
			// For these three kinds, items with RfA set are kept out of visibleItems but still go
			// to their typed list.
			case EW.aFc:
				if (!item.RfA)
				{
					this.visibleItems.Add(item);
				}
				this.modelItems.Add((imA)item);
				break;
			case EW.FFb:
				if (!item.RfA)
				{
					this.visibleItems.Add(item);
				}
				this.objectItems.Add((pn)item);
				break;
			case EW.Zl:
				if (!item.RfA)
				{
					this.visibleItems.Add(item);
				}
				this.pathItems.Add((qh)item);
				break;
			default:
				this.otherItems.Add(item);
				break;
			}
		}
		this.SortItems();
		this.LinkItems();
	}

	private void SortItems()
	{
		// List.Sort is not stable, so entries with equal keys may come out in either order.
		this.sortedItems.Sort(new Comparison<KeyValuePair<double, iVB>>(this.CompareByKey));
		foreach (KeyValuePair<double, iVB> keyValuePair in this.sortedItems)
		{
			this.chunkGroup.N3A.Add(keyValuePair.Value);
		}
	}

	private void AddChunks(po group)
	{
		ChunkList chunks = (ChunkList)group;
		foreach (po item in chunks.N3A)
		{
			iVB entry = (iVB)item;
			// Dictionary.Add throws ArgumentException on a repeated IK. That throw happens outside
			// the handler in LinkItems and leaves the constructor.
			this.itemsById.Add(entry.IK, entry);
			this.sortedItems.Add(new KeyValuePair<double, iVB>(entry.b4.epa.s6A, entry));
		}
	}

	private void AddIndex(po group)
	{
		this.indexGroup = (F2b)group;
		foreach (po item in this.indexGroup.N3A)
		{
			this.groupsById.Add(((daD)item).IK, (daD)item);
		}
	}

	private void AddSections(po group)
	{
		this.sectionGroup = (c7c)group;
		foreach (po item in this.sectionGroup.N3A)
		{
			this.sectionItems.Add((gAB)item);
		}
	}

	private void AddContainer(po container)
	{
		this.containerItems.Add((bhc)container);
		foreach (po item in container.N3A)
		{
			if (item.CC == EW.FFb)
			{
				// Unlike the top-level path, container children go to visibleItems without an RfA
				// check.
				this.visibleItems.Add(item);
				this.objectItems.Add((pn)item);
			}
		}
	}

	private int CompareByKey(KeyValuePair<double, iVB> first, KeyValuePair<double, iVB> second)
	{
		return first.Key.CompareTo(second.Key);
	}

	private void CreateCollections()
	{
		this.rootGroup = new qw();
		this.sectionGroup = new c7c();
		this.indexGroup = new F2b();
		this.linkGroup = new VxA();
		this.chunkGroup = new ChunkList();
		this.nestedGroup = new ra();
		this.itemsById = new Dictionary<int, iVB>();
		this.groupsById = new Dictionary<int, daD>();
		this.sortedItems = new List<KeyValuePair<double, iVB>>();
		this.otherItems = new List<po>();
		this.markerItems = new List<ACe>();
		this.areaItems = new List<JHA>();
		this.containerItems = new List<bhc>();
		this.pointItems = new List<qx>();
		this.lineItems = new List<uYA>();
		this.shapeItems = new List<c6d>();
		this.labelItems = new List<XR>();
		this.rootItems = new List<siB>();
		this.extraItems = new List<rz>();
		this.visibleItems = new List<po>();
		this.pathItems = new List<qh>();
		this.sectionItems = new List<gAB>();
		this.nestedItems = new List<CZd>();
		this.modelItems = new List<imA>();
		this.objectItems = new List<pn>();
	}

	private void LinkItems()
	{
		// A link naming an id that is not in the dictionaries raises KeyNotFoundException, which
		// the empty catch swallows. Linking stops at that link, and the links after it stay
		// unattached.
		try
		{
			// Children are cleared first, so after this method each list holds only the links
			// added below.
			foreach (po item in this.indexGroup.N3A)
			{
				item.N3A.Clear();
			}
			foreach (po item in this.chunkGroup.N3A)
			{
				item.N3A.Clear();
			}
			foreach (ri link in this.linkGroup.N3A)
			{
				this.itemsById[link.nYb].N3A.Add(link);
				// A link's nYb is looked up among the chunk entries. Its oPB is looked up among
				// the index groups when b0 is hr.lXc, and among the chunk entries otherwise.
				if (link.b0 == hr.lXc)
				{
					this.groupsById[link.oPB].N3A.Add(link);
				}
				else
				{
					this.itemsById[link.oPB].N3A.Add(link);
				}
			}
		}
		catch (Exception)
		{
		}
	}

	public qw rootGroup;

	public c7c sectionGroup;

	public F2b indexGroup;

	public VxA linkGroup;

	public ChunkList chunkGroup;

	public ra nestedGroup;

	public Dictionary<int, iVB> itemsById;

	public Dictionary<int, daD> groupsById;

	public List<KeyValuePair<double, iVB>> sortedItems;

	public List<ACe> markerItems;

	public List<JHA> areaItems;

	public List<bhc> containerItems;

	public List<qx> pointItems;

	public List<uYA> lineItems;

	public List<c6d> shapeItems;

	public List<XR> labelItems;

	public List<gAB> sectionItems;

	public List<CZd> nestedItems;

	public List<rz> extraItems;

	public List<siB> rootItems;

	public List<po> visibleItems;

	public List<qh> pathItems;

	public List<po> otherItems;

	public List<imA> modelItems;

	public List<pn> objectItems;

	private jib source;
}
