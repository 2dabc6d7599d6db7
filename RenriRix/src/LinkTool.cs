/*
 * Builds and keeps links between shapes picked under the pointer. HandlePointer works across two
 * calls: the first stores a source found by FindShapeAt along with the drag mode, and a later call
 * whose mode EIb accepts against the stored one finds a target and appends a Link. FindShapeAt
 * reads hitFilter, the diagram and shared sets taken from GC instances, so SetDiagram and
 * SetHitFilter must run before any pointer handling. Every access to the link list locks that list
 * object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

internal class LinkTool
{
	public LinkTool(DrawingSurface surface)
	{
		this.surface = surface;
		this.links = new List<Link>();
		this.background = new BackgroundShape();
	}

	public void SetDiagram(Diagram diagram)
	{
		this.diagram = diagram;
		this.background.Diagram = diagram;
	}

	public void SetHitFilter(HitFilter filter)
	{
		this.hitFilter = filter;
	}

	/// <summary>
	/// Scans in list order and returns the first link with either end's PE inside area, or null
	/// when none match.
	/// </summary>
	public Link FindLinkAt(RectangleF area)
	{
		lock (this.Links)
		{
			foreach (Link link in this.Links)
			{
				if (area.Contains(link.Source.PE) || area.Contains(link.Target.PE))
				{
					return link;
				}
			}
		}
		return null;
	}

	public void RemoveLink(Link link)
	{
		lock (this.Links)
		{
			this.Links.Remove(link);
		}
	}

	public void RemovePendingLinks()
	{
		// Forgetting the pending source first makes the next HandlePointer call start a new pick
		// rather than complete one.
		this.pendingSource = null;
		lock (this.Links)
		{
			// Drops every link whose IsPending flag, taken as 0 or 1, equals the ra value.
			this.Links.RemoveAll(link => (link.IsPending ? 1 : 0) == Module1.ra<int>(2231304930u));
		}
	}

	public bool HandlePointer(PointerState pointer, RectangleF area, DragMode mode)
	{
		bool result;
		if (this.pendingSource == null)
		{
			// FindShapeAt falls back to a placeholder instead of null, so after this call a source
			// is always pending.
			this.pendingSource = this.FindShapeAt(pointer, area);
			this.dragMode = mode;
			this.surface.Cursor = System.Windows.Forms.Cursors.Cross;
		}
		else
		{
			// When EIb rejects the pair, the new mode replaces the stored one and the source stays
			// pending for a later call.
			if (DragMode.EIb(this.dragMode, mode))
			{
				Shape target = this.FindShapeAt(pointer, area);
				// This is a reference comparison, so picking the same shape again adds nothing and
				// keeps the cross cursor; placeholders are new objects each time, so two
				// empty-space picks never match.
				if (target == this.pendingSource)
				{
					result = (Module1.qa<int>(4076081430u) != 0);
					return result;
				}
				lock (this.Links)
				{
					this.Links.Add(new Link(this.pendingSource, target));
				}
				// Clearing the source and restoring the hand cursor finishes this link, so the
				// next call begins a new one.
				this.pendingSource = null;
				this.surface.Cursor = System.Windows.Forms.Cursors.Hand;
				result = (Module1.re<int>(1659040221u) != 0);
				return result;
			}
			this.dragMode = mode;
		}
		result = (Module1.qr<int>(1001712573u) != 0);
		return result;
	}

	/// <summary>
	/// Returns the live list, not a copy, so outside code that iterates it should lock it as the
	/// methods here do.
	/// </summary>
	public List<Link> Links
	{
		get
		{
			return this.links;
		}
	}

	public void PruneLinks()
	{
		// Stale links are gathered first and removed in a second pass, because removing from a
		// List inside its own foreach throws InvalidOperationException.
		List<Link> staleLinks = new List<Link>();
		lock (this.Links) foreach (Link link in this.Links)
		{
			bool stale = Module1.qr<int>(1001712573u) != 0;
			Diagram.DiagramNode sourceNode = link.Source as Diagram.DiagramNode;
			if (sourceNode != null)
			{
				// A node end is stale once the node is no longer among diagram.j5C's values.
				if (!this.diagram.j5C.Values.Contains(sourceNode))
				{
					stale = (Module1.qt<int>(1554601403u) != 0);
				}
			}
			else
			{
				Anchor sourceAnchor = link.Source as Anchor;
				if (sourceAnchor != null)
				{
					// An anchor end is rebound in place to the current anchor with the same jP, or
					// marked stale when there is none; ends of other shape types are left alone.
					Anchor match = this.FindMatchingAnchor(sourceAnchor);
					if (match == null)
					{
						stale = (Module1.qa<int>(2090637408u) != 0);
					}
					else
					{
						link.Source = match;
					}
				}
			}
			Diagram.DiagramNode targetNode = link.Target as Diagram.DiagramNode;
			if (targetNode != null)
			{
				if (!this.diagram.j5C.Values.Contains(targetNode))
				{
					stale = (Module1.ra<int>(316160316u) != 0);
				}
			}
			else
			{
				Anchor targetAnchor = link.Target as Anchor;
				if (targetAnchor != null)
				{
					Anchor match = this.FindMatchingAnchor(targetAnchor);
					if (match == null)
					{
						stale = (Module1.qr<int>(3995160915u) != 0);
					}
					else
					{
						link.Target = match;
					}
				}
			}
			if (stale)
			{
				staleLinks.Add(link);
			}
		}
		lock (this.Links)
		{
			foreach (Link link in staleLinks)
			{
				this.Links.Remove(link);
			}
		}
	}

	/// <summary>
	/// Chooses the set by the anchor's epq kind and returns its first member with an equal jP. It
	/// returns null when that set's b8C is null or nothing matches, and any other kind throws
	/// NotImplementedException, which also aborts PruneLinks.
	/// </summary>
	private Anchor FindMatchingAnchor(Anchor anchor)
	{
		Anchor.AnchorKind kind = anchor.epq;
		switch (kind)
		{
		case Anchor.AnchorKind.hgc:
			if (this.anchors.b8C == null)
			{
				return null;
			}
			foreach (Anchor candidate in this.anchors.b8C)
			{
				if (candidate.jP == anchor.jP)
				{
					return candidate;
				}
			}
			break;
		case Anchor.AnchorKind.RD:
			if (this.connectors.b8C == null)
			{
				return null;
			}
			foreach (Anchor candidate in this.connectors.b8C)
			{
				if (candidate.jP == anchor.jP)
				{
					return candidate;
				}
			}
			break;
		case Anchor.AnchorKind.KMb:
			if (this.frames.b8C == null)
			{
				return null;
			}
			foreach (Anchor candidate in this.frames.b8C)
			{
				if (candidate.jP == anchor.jP)
				{
					return candidate;
				}
			}
			break;
		default:
			throw new NotImplementedException();
		}
		return null;
	}

	/// <summary>
	/// Tries categories in a fixed order and returns the first hit, so earlier categories win where
	/// shapes overlap: background, diagram nodes, anchors, connectors, frames, shapes from SQ, then
	/// layer items, which only need to overlap area. Each category is skipped unless hitFilter.Tdc
	/// passes for its type.
	/// </summary>
	private Shape FindShapeAt(PointerState pointer, RectangleF area)
	{
		if (this.hitFilter.Tdc(typeof(BackgroundShape), Module1.ra<int>(2231304930u) != 0) && area.Contains(this.background.PE))
		{
			return this.background;
		}
		if (this.hitFilter.Tdc(typeof(Diagram.DiagramNode), Module1.re<int>(3511721235u) != 0))
		{
			foreach (Diagram.DiagramNode node in this.diagram.j5C.Values)
			{
				if (area.Contains(node.bH))
				{
					return node;
				}
			}
		}
		if (this.hitFilter.Tdc(typeof(AnchorSet), Module1.re<int>(3511721235u) != 0) && this.anchors.b8C != null)
		{
			foreach (Anchor anchor in this.anchors.b8C)
			{
				// Anchors and connectors also need a matching g4C and acceptance by rCB with the
				// pointer, not just containment in area.
				if ((int)anchor.g4C == Module1.re<int>(1659040221u) && this.hitFilter.rCB(anchor, area, Module1.qt<int>(3837634229u) != 0, pointer))
				{
					return anchor;
				}
			}
		}
		if (this.hitFilter.Tdc(typeof(ConnectorSet), Module1.qa<int>(4076081430u) != 0) && this.connectors.b8C != null)
		{
			foreach (Anchor connector in this.connectors.b8C)
			{
				if ((int)connector.g4C == Module1.qa<int>(2090637408u) && this.hitFilter.rCB(connector, area, Module1.ra<int>(2231304930u) != 0, pointer))
				{
					return connector;
				}
			}
		}
		if (this.hitFilter.Tdc(typeof(FrameSet), Module1.re<int>(3511721235u) != 0) && this.frames.b8C != null)
		{
			foreach (Anchor frame in this.frames.b8C)
			{
				if ((int)frame.g4C == Module1.qt<int>(1554601403u) && area.Contains(frame.bH))
				{
					return frame;
				}
			}
		}
		List<Shape> shapes = this.config.OUB.beC.SQ(area);
		if (shapes.Count > Module1.qa<int>(4076081430u))
		{
			if (this.hitFilter.Tdc(typeof(Block), Module1.ra<int>(2231304930u) != 0))
			{
				// Blocks must have bH inside area, but the Label, Wire, Port and Note checks below
				// take the first such shape SQ returned, with no further position test.
				foreach (Block block in shapes.Where(shape => shape is Block))
				{
					if (area.Contains(block.bH))
					{
						return block;
					}
				}
			}
			if (this.hitFilter.Tdc(typeof(Label), Module1.re<int>(3511721235u) != 0))
			{
				Shape label = shapes.FirstOrDefault(shape => shape is Label);
				if (label != null)
				{
					return label;
				}
			}
			if (this.hitFilter.Tdc(typeof(Wire), Module1.qr<int>(1001712573u) != 0))
			{
				Shape wire = shapes.FirstOrDefault(shape => shape is Wire);
				if (wire != null)
				{
					return wire;
				}
			}
			if (this.hitFilter.Tdc(typeof(Port), Module1.qr<int>(1001712573u) != 0))
			{
				Shape port = shapes.FirstOrDefault(shape => shape is Port);
				if (port != null)
				{
					return port;
				}
			}
			if (this.hitFilter.Tdc(typeof(Note), Module1.qr<int>(1001712573u) != 0))
			{
				Shape note = shapes.FirstOrDefault(shape => shape is Note);
				if (note != null)
				{
					return note;
				}
			}
			// Containers have no Tdc check; cqC alone decides, against the result of
			// controller.Ytb(null).
			foreach (Container container in shapes.Where(shape => shape is Container))
			{
				if (this.hitFilter.cqC(container, this.controller.Ytb(null)))
				{
					return container;
				}
			}
		}
		if (this.hitFilter.Tdc(typeof(LayerItem), Module1.qa<int>(4076081430u) != 0))
		{
			foreach (LayerItem item in this.config.fSb.eyo.lvA)
			{
				if (area.IntersectsWith(item.PE))
				{
					return item;
				}
			}
		}
		return new PlaceholderShape
		{
			PN = pointer.PN,
			QB = pointer.QB
		};
	}

	private readonly DrawingSurface surface;

	private readonly BackgroundShape background;

	private Diagram diagram;

	private HitFilter hitFilter;

	private Shape pendingSource;

	private DragMode dragMode;

	private readonly List<Link> links;

	private readonly ConfigSource config = ConfigSource.GC;

	private readonly AppController controller = AppController.GC;

	private readonly AnchorSet anchors = AnchorSet.GC;

	private readonly ConnectorSet connectors = ConnectorSet.GC;

	private readonly FrameSet frames = FrameSet.GC;
}
