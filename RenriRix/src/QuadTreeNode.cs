/*
 * Holds MapItems in an in-memory quadtree: each node covers a rectangle, keeps the items that fit
 * in no single child, and splits into four equal quarters on its first insert. Insert walks down
 * to the deepest quarter that wholly contains an item's bounds, and FindIntersecting and Remove
 * follow the same structure, skipping empty children and pruning by bounds. ItemCount and AllItems
 * are recomputed over the whole subtree on every call.
 */
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

/// <summary>
///  QuadTree, хранящий объекты в памяти
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class QuadTreeNode {
    /// <summary>
    /// рамка данного бокса
    /// </summary>
    [SerializableMember(1, ValueFormat.Auto)]
    readonly RectangleF bounds;

    /// <summary>
    /// Коллекция объектов, лежащих в самом боксе.
    /// </summary>
    [SerializableMember(2, ValueFormat.Auto)]
    readonly List<MapItem> items = new List<MapItem>();

    /// <summary>
    /// Потомки. Пуст, пока бокс не разбит на четвертинки.
    /// </summary>
    [SerializableMember(3, ValueFormat.Auto)]
    readonly List<QuadTreeNode> children = new List<QuadTreeNode>(4);

    /// <summary>
    /// Создает новый бокс, определяя его границы
    /// </summary>
    /// <param name="rect"></param>
    public QuadTreeNode(RectangleF rect) {
        bounds = rect;
    }

    /// <summary>
    /// This constructor leaves bounds as the empty rectangle at the origin.
    /// </summary>
    private QuadTreeNode() {
        items = new List<MapItem>();
        children = new List<QuadTreeNode>(4);
    }

    public RectangleF Bounds {
        get {
            return bounds;
        }
    }

    /// <summary>
    /// Кол-во объектов в данном боксе и во всех боксах-потомках.
    /// </summary>
    public int ItemCount {
        // Recursive over the whole subtree, so each call costs time proportional to its size, and
        // FindIntersecting and Remove call it once per child.
        get {
            int counter = 0;
            foreach (var item in children) {
                counter += item.ItemCount;
            }
            return counter + Items.Count;
        }
    }

    public List<MapItem> AllItems {
        get {
            List<MapItem> result = new List<MapItem>();
            foreach (var item in children) {
                result.AddRange(item.AllItems);
            }
            result.AddRange(Items);
            return result;
        }
    }

    /// <summary>
    /// Объекты в данном боксе, не передаем потомкам.
    /// </summary>
    public List<MapItem> Items {
        get {
            return items;
        }
    }

    /// <summary>
    /// выдает список всех объектов, которые пересекаются с данным прямоугольником
    /// </summary>
    /// <param name="rect"></param>
    /// <returns></returns>
    public List<MapItem> FindIntersecting(RectangleF rect) {
        List<MapItem> result = new List<MapItem>();
        foreach (MapItem item in Items) {
            if (rect.IntersectsWith(item.GetBounds()))
                result.Add(item);
        }

        foreach (QuadTreeNode item in children) {
            if (item.ItemCount == 0)
                continue;
            // The query lies inside this quarter, so the search descends into it alone and the
            // loop stops; later siblings are skipped.
            if (item.Bounds.Contains(rect)) {
                result.AddRange(item.FindIntersecting(rect));
                break;
            }
            else
                if (rect.Contains(item.Bounds)) {
                    // Every item stored in that child lies within the child's bounds, so all of
                    // them are added without a per-item test.
                    result.AddRange(item.AllItems);
                }
                else
                    if (item.Bounds.IntersectsWith(rect)) {
                        result.AddRange(item.FindIntersecting(rect));
                    }
        }
        return result;
    }

    public void Insert(MapItem mapItem) {
        // Items that do not fit wholly inside this node are silently ignored; for example, a root
        // of (0,0,100,100) drops a 30 by 140 item.
        if (!bounds.Contains(mapItem.GetBounds()))//mapItem is out
            return;
        if (children.Count == 0)
            Split();

        // The first quarter that contains the item wins, and an item that fits in none stays here.
        // For example, with a 400 by 400 root, a 30 by 140 item at (10,10) goes into the 200 by
        // 200 quarter and stays there, since its 140-unit height fits in no 100 by 100 quarter.
        foreach (var item in children)
            if (item.Bounds.Contains(mapItem.GetBounds())) {
                item.Insert(mapItem);
                return;
            }
        Items.Add(mapItem);
    }

    public void Visit(DocumentProperties.ItemVisitor visitor) {
        // Pre-order traversal: this node is visited before its children, which follow in Split's
        // order.
        visitor.Invoke(this);

        foreach (var item in children) {
            item.Visit(visitor);
        }
    }

    /// <summary>
    /// The item is searched for in this node and then in every non-empty child that holds or
    /// overlaps its bounds; empty quarters are never merged back.
    /// </summary>
    public void Remove(MapItem mapItem) {
        if (Items.Contains(mapItem))
            Items.Remove(mapItem);

        foreach (var item in children) {
            if (item.ItemCount == 0)
                continue;
            if (item.Bounds.Contains(mapItem.GetBounds())) {
                item.Remove(mapItem);
                return;
            }
            else
                if (item.Bounds.IntersectsWith(mapItem.GetBounds())) {
                    item.Remove(mapItem);
                }
        }
    }

    private void Split() {
        // A node with an area of 0.01 or less never splits, so every item inserted into it stays
        // in its own Items.
        if (bounds.Height * bounds.Width <= 0.01)
            return;
        float b = bounds.Width / 2;
        float i = bounds.Height / 2;
        // The quarters are added in this order: origin, offset by half the height, offset by half
        // the width, then offset by both.
        children.Add(new QuadTreeNode(new RectangleF(bounds.Location, new SizeF(b, i))));
        children.Add(new QuadTreeNode(new RectangleF(new PointF(bounds.Left, bounds.Top + i), new SizeF(b, i))));
        children.Add(new QuadTreeNode(new RectangleF(new PointF(bounds.Left + b, bounds.Top), new SizeF(b, i))));
        children.Add(new QuadTreeNode(new RectangleF(new PointF(bounds.Left + b, bounds.Top + i), new SizeF(b, i))));
    }
}
