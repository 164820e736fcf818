// Replacement of the bound library's ScreenBasedAlgorithmAdapter (written here): lets an algorithm
// that ignores the camera stand where a screen-based one is wanted.
package com.google.maps.android.clustering.algo;

import com.google.android.gms.maps.model.CameraPosition;
import com.google.maps.android.clustering.Cluster;
import com.google.maps.android.clustering.ClusterItem;
import java.util.Collection;
import java.util.Set;

public class ScreenBasedAlgorithmAdapter<T extends ClusterItem> extends AbstractAlgorithm<T> implements ScreenBasedAlgorithm<T> {
    private final Algorithm<T> algorithm;

    public ScreenBasedAlgorithmAdapter(Algorithm<T> algorithm) { this.algorithm = algorithm; }

    @Override public boolean shouldReclusterOnMapMovement() { return false; }

    @Override public void onCameraChange(CameraPosition position) { }

    @Override public void addItem(T item) { algorithm.addItem(item); }

    @Override public void addItems(Collection<T> items) { algorithm.addItems(items); }

    @Override public void clearItems() { algorithm.clearItems(); }

    @Override public void removeItem(T item) { algorithm.removeItem(item); }

    @Override public void removeItems(Collection<T> items) { algorithm.removeItems(items); }

    @Override public Set<? extends Cluster<T>> getClusters(float zoom) { return algorithm.getClusters(zoom); }

    @Override public Collection<T> getItems() { return algorithm.getItems(); }

    @Override public void setMaxDistanceBetweenClusteredItems(int maxDistance) { algorithm.setMaxDistanceBetweenClusteredItems(maxDistance); }

    @Override public int getMaxDistanceBetweenClusteredItems() { return algorithm.getMaxDistanceBetweenClusteredItems(); }

    @Override public void lock() { algorithm.lock(); }

    @Override public void unlock() { algorithm.unlock(); }
}
