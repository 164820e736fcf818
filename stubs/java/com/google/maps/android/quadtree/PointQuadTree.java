// Replacement of the bound library's PointQuadTree (written here): a region quad tree of points
// that splits a node into four once it holds more than MAX_ITEMS.
package com.google.maps.android.quadtree;

import com.google.maps.android.geometry.Point;
import java.util.ArrayList;
import java.util.Collection;
import java.util.List;

public class PointQuadTree<T extends PointQuadTree.Item> {
    public interface Item {
        Point getPoint();
    }

    private static final int MAX_ITEMS = 50;
    private static final int MAX_DEPTH = 40;

    private final double minX, maxX, minY, maxY;
    private final int depth;
    private List<T> items = new ArrayList<>();
    private List<PointQuadTree<T>> children;

    public PointQuadTree(double minX, double maxX, double minY, double maxY) {
        this(minX, maxX, minY, maxY, 0);
    }

    private PointQuadTree(double minX, double maxX, double minY, double maxY, int depth) {
        this.minX = minX; this.maxX = maxX; this.minY = minY; this.maxY = maxY;
        this.depth = depth;
    }

    private PointQuadTree<T> childFor(Point p) {
        double midX = (minX + maxX) / 2, midY = (minY + maxY) / 2;
        return children.get((p.x < midX ? 0 : 1) + (p.y < midY ? 0 : 2));
    }

    public void add(T item) {
        if (children != null) {
            childFor(item.getPoint()).add(item);
            return;
        }
        items.add(item);
        if (items.size() > MAX_ITEMS && depth < MAX_DEPTH) {
            double midX = (minX + maxX) / 2, midY = (minY + maxY) / 2;
            children = new ArrayList<>();
            children.add(new PointQuadTree<>(minX, midX, minY, midY, depth + 1));
            children.add(new PointQuadTree<>(midX, maxX, minY, midY, depth + 1));
            children.add(new PointQuadTree<>(minX, midX, midY, maxY, depth + 1));
            children.add(new PointQuadTree<>(midX, maxX, midY, maxY, depth + 1));
            List<T> old = items;
            items = null;
            for (T t : old) add(t);
        }
    }

    public boolean remove(T item) {
        return children != null ? childFor(item.getPoint()).remove(item) : items.remove(item);
    }

    public void clear() {
        children = null;
        items = new ArrayList<>();
    }

    /** The items whose points lie within the given box, edges included. */
    public Collection<T> search(double x1, double x2, double y1, double y2) {
        List<T> found = new ArrayList<>();
        search(x1, x2, y1, y2, found);
        return found;
    }

    private void search(double x1, double x2, double y1, double y2, List<T> found) {
        if (x2 < minX || x1 > maxX || y2 < minY || y1 > maxY) return;
        if (children != null) {
            for (PointQuadTree<T> c : children) c.search(x1, x2, y1, y2, found);
            return;
        }
        for (T t : items) {
            Point p = t.getPoint();
            if (p.x >= x1 && p.x <= x2 && p.y >= y1 && p.y <= y2) found.add(t);
        }
    }
}
