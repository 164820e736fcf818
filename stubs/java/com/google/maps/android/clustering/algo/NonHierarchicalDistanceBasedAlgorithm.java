// Replacement of the bound library's NonHierarchicalDistanceBasedAlgorithm (written here): each
// item not yet taken becomes a cluster of the items within the max distance (in screen pixels at
// the zoom) around it; an item in reach of several clusters goes to the nearest. Items are kept
// in a quad tree of their mercator points on the unit square.
package com.google.maps.android.clustering.algo;

import com.google.android.gms.maps.model.LatLng;
import com.google.maps.android.clustering.Cluster;
import com.google.maps.android.clustering.ClusterItem;
import com.google.maps.android.geometry.Point;
import com.google.maps.android.quadtree.PointQuadTree;
import java.util.ArrayList;
import java.util.Collection;
import java.util.Collections;
import java.util.HashMap;
import java.util.LinkedHashSet;
import java.util.List;
import java.util.Map;
import java.util.Set;

public class NonHierarchicalDistanceBasedAlgorithm<T extends ClusterItem> extends AbstractAlgorithm<T> {
    private int maxDistance = 100;
    private final Set<QuadItem<T>> items = new LinkedHashSet<>();
    private final PointQuadTree<QuadItem<T>> quadTree = new PointQuadTree<>(0, 1, 0, 1);

    /** Mercator projection of a position onto the unit square, y growing southwards; beyond the
     *  projection's latitude limit a position lands on the square's top or bottom edge. */
    static Point toPoint(LatLng position) {
        double sinLat = Math.sin(Math.toRadians(position.latitude));
        double y = 0.5 - Math.log((1 + sinLat) / (1 - sinLat)) / (4 * Math.PI);
        return new Point(position.longitude / 360 + 0.5, Math.max(0, Math.min(1, y)));
    }

    static LatLng toLatLng(Point point) {
        double lat = 90 - Math.toDegrees(2 * Math.atan(Math.exp((point.y - 0.5) * 2 * Math.PI)));
        return new LatLng(lat, (point.x - 0.5) * 360);
    }

    @Override public void addItem(T item) {
        QuadItem<T> quadItem = new QuadItem<>(item);
        synchronized (quadTree) {
            if (items.add(quadItem)) quadTree.add(quadItem);
        }
    }

    @Override public void addItems(Collection<T> newItems) {
        for (T item : newItems) addItem(item);
    }

    @Override public void clearItems() {
        synchronized (quadTree) {
            items.clear();
            quadTree.clear();
        }
    }

    @Override public void removeItem(T item) {
        QuadItem<T> quadItem = new QuadItem<>(item);
        synchronized (quadTree) {
            if (items.remove(quadItem)) quadTree.remove(quadItem);
        }
    }

    @Override public void removeItems(Collection<T> oldItems) {
        for (T item : oldItems) removeItem(item);
    }

    @Override public Set<? extends Cluster<T>> getClusters(float zoom) {
        double span = maxDistance / Math.pow(2, (int) zoom) / 256;
        Set<Cluster<T>> results = new LinkedHashSet<>();
        Map<QuadItem<T>, Double> distanceToCluster = new HashMap<>();
        Map<QuadItem<T>, StaticCluster<T>> itemToCluster = new HashMap<>();
        synchronized (quadTree) {
            for (QuadItem<T> candidate : getClusteringItems(quadTree, zoom)) {
                if (distanceToCluster.containsKey(candidate)) continue;
                Point c = candidate.getPoint();
                Collection<QuadItem<T>> near = quadTree.search(c.x - span / 2, c.x + span / 2, c.y - span / 2, c.y + span / 2);
                if (near.size() == 1) {
                    results.add(candidate);
                    distanceToCluster.put(candidate, 0d);
                    continue;
                }
                StaticCluster<T> cluster = new StaticCluster<>(candidate.item.getPosition());
                results.add(cluster);
                for (QuadItem<T> quadItem : near) {
                    Point p = quadItem.getPoint();
                    double distance = (p.x - c.x) * (p.x - c.x) + (p.y - c.y) * (p.y - c.y);
                    Double existing = distanceToCluster.get(quadItem);
                    if (existing != null) {
                        if (existing < distance) continue;
                        itemToCluster.get(quadItem).remove(quadItem.item);
                    }
                    distanceToCluster.put(quadItem, distance);
                    cluster.add(quadItem.item);
                    itemToCluster.put(quadItem, cluster);
                }
            }
        }
        return results;
    }

    /** The items that may start a cluster at this zoom: all of them here. */
    protected Collection<QuadItem<T>> getClusteringItems(PointQuadTree<QuadItem<T>> quadTree, float zoom) {
        return new ArrayList<>(items);
    }

    @Override public Collection<T> getItems() {
        List<T> result = new ArrayList<>();
        synchronized (quadTree) {
            for (QuadItem<T> quadItem : items) result.add(quadItem.item);
        }
        return result;
    }

    @Override public void setMaxDistanceBetweenClusteredItems(int maxDistance) { this.maxDistance = maxDistance; }

    @Override public int getMaxDistanceBetweenClusteredItems() { return maxDistance; }

    /** An item in the quad tree; on its own it is also a cluster of one. */
    protected static class QuadItem<T extends ClusterItem> implements PointQuadTree.Item, Cluster<T> {
        private final T item;
        private final Point point;

        QuadItem(T item) {
            this.item = item;
            this.point = toPoint(item.getPosition());
        }

        @Override public Point getPoint() { return point; }

        @Override public LatLng getPosition() { return item.getPosition(); }

        @Override public Set<T> getItems() { return Collections.singleton(item); }

        @Override public int getSize() { return 1; }

        @Override public boolean equals(Object o) { return o instanceof QuadItem && ((QuadItem<?>) o).item.equals(item); }

        @Override public int hashCode() { return item.hashCode(); }
    }
}
