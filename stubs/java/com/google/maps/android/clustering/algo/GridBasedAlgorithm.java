// Replacement of the bound library's GridBasedAlgorithm (written here): the world, as drawn at the
// zoom, is cut into square cells of the grid size in pixels; the items of a cell form one cluster
// at the cell's centre.
package com.google.maps.android.clustering.algo;

import com.google.maps.android.clustering.Cluster;
import com.google.maps.android.clustering.ClusterItem;
import com.google.maps.android.geometry.Point;
import java.util.ArrayList;
import java.util.Collection;
import java.util.LinkedHashMap;
import java.util.LinkedHashSet;
import java.util.Map;
import java.util.Set;

public class GridBasedAlgorithm<T extends ClusterItem> extends AbstractAlgorithm<T> {
    private int gridSize = 100;
    private final Set<T> items = new LinkedHashSet<>();

    @Override public synchronized void addItem(T item) { items.add(item); }

    @Override public synchronized void addItems(Collection<T> newItems) { items.addAll(newItems); }

    @Override public synchronized void clearItems() { items.clear(); }

    @Override public synchronized void removeItem(T item) { items.remove(item); }

    @Override public synchronized void removeItems(Collection<T> oldItems) { items.removeAll(oldItems); }

    @Override public synchronized Set<? extends Cluster<T>> getClusters(float zoom) {
        long numCells = (long) Math.ceil(256 * Math.pow(2, zoom) / gridSize);
        Map<Long, StaticCluster<T>> cells = new LinkedHashMap<>();
        for (T item : items) {
            Point p = NonHierarchicalDistanceBasedAlgorithm.toPoint(item.getPosition());
            long cellX = Math.min(numCells - 1, (long) Math.floor(p.x * numCells));
            long cellY = Math.min(numCells - 1, (long) Math.floor(p.y * numCells));
            long cell = numCells * cellX + cellY;
            StaticCluster<T> cluster = cells.get(cell);
            if (cluster == null) {
                Point centre = new Point((cellX + 0.5) / numCells, (cellY + 0.5) / numCells);
                cluster = new StaticCluster<>(NonHierarchicalDistanceBasedAlgorithm.toLatLng(centre));
                cells.put(cell, cluster);
            }
            cluster.add(item);
        }
        return new LinkedHashSet<>(cells.values());
    }

    @Override public synchronized Collection<T> getItems() { return new ArrayList<>(items); }

    @Override public void setMaxDistanceBetweenClusteredItems(int maxDistance) { gridSize = maxDistance; }

    @Override public int getMaxDistanceBetweenClusteredItems() { return gridSize; }
}
