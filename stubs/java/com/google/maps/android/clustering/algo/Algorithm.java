// Replacement of the bound library's Algorithm (written here): groups items into clusters by zoom.
package com.google.maps.android.clustering.algo;

import com.google.maps.android.clustering.Cluster;
import com.google.maps.android.clustering.ClusterItem;
import java.util.Collection;
import java.util.Set;

public interface Algorithm<T extends ClusterItem> {
    void addItem(T item);
    void addItems(Collection<T> items);
    void clearItems();
    void removeItem(T item);
    void removeItems(Collection<T> items);
    Set<? extends Cluster<T>> getClusters(float zoom);
    Collection<T> getItems();
    void setMaxDistanceBetweenClusteredItems(int maxDistance);
    int getMaxDistanceBetweenClusteredItems();
    void lock();
    void unlock();
}
