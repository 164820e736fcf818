// Replacement of the bound library's DefaultClusterRenderer (written here): one marker per item of
// a cluster smaller than the min cluster size, one marker per bigger cluster, in the cluster
// manager's two marker collections. It draws no bitmaps and animates nothing: a cluster marker's
// title carries its text, and the animation flag is only kept. Taps on the markers reach the
// listeners set on it.
package com.google.maps.android.clustering.view;

import android.content.Context;
import com.google.android.gms.maps.GoogleMap;
import com.google.android.gms.maps.model.Marker;
import com.google.android.gms.maps.model.MarkerOptions;
import com.google.maps.android.clustering.Cluster;
import com.google.maps.android.clustering.ClusterItem;
import com.google.maps.android.clustering.ClusterManager;
import java.util.HashMap;
import java.util.Map;
import java.util.Set;

public class DefaultClusterRenderer<T extends ClusterItem> implements ClusterRenderer<T> {
    /** Cluster sizes from the smallest that is shown rounded down, as "10+", "20+" and so on. */
    private static final int[] BUCKETS = {10, 20, 50, 100, 200, 500, 1000};

    private final ClusterManager<T> clusterManager;
    private int minClusterSize = 4;
    private boolean animate = true;
    private final Map<Marker, Cluster<T>> markerToCluster = new HashMap<>();
    private final Map<Cluster<T>, Marker> clusterToMarker = new HashMap<>();
    private final Map<Marker, T> markerToItem = new HashMap<>();
    private final Map<T, Marker> itemToMarker = new HashMap<>();
    private ClusterManager.OnClusterClickListener<T> clusterClickListener;
    private ClusterManager.OnClusterInfoWindowClickListener<T> clusterInfoWindowClickListener;
    private ClusterManager.OnClusterItemClickListener<T> itemClickListener;
    private ClusterManager.OnClusterItemInfoWindowClickListener<T> itemInfoWindowClickListener;

    public DefaultClusterRenderer(Context context, GoogleMap map, ClusterManager<T> clusterManager) {
        this.clusterManager = clusterManager;
    }

    public int getMinClusterSize() { return minClusterSize; }
    public void setMinClusterSize(int minClusterSize) { this.minClusterSize = minClusterSize; }

    @Override
    public void setAnimation(boolean animate) { this.animate = animate; }

    /** Points the manager's two marker collections at this renderer's listeners. */
    @Override
    public void onAdd() {
        clusterManager.getMarkerCollection().setOnMarkerClickListener(
                marker -> itemClickListener != null && itemClickListener.onClusterItemClick(markerToItem.get(marker)));
        clusterManager.getMarkerCollection().setOnInfoWindowClickListener(marker -> {
            if (itemInfoWindowClickListener != null) itemInfoWindowClickListener.onClusterItemInfoWindowClick(markerToItem.get(marker));
        });
        clusterManager.getClusterMarkerCollection().setOnMarkerClickListener(
                marker -> clusterClickListener != null && clusterClickListener.onClusterClick(markerToCluster.get(marker)));
        clusterManager.getClusterMarkerCollection().setOnInfoWindowClickListener(marker -> {
            if (clusterInfoWindowClickListener != null) clusterInfoWindowClickListener.onClusterInfoWindowClick(markerToCluster.get(marker));
        });
    }

    /** Takes this renderer's listeners and markers off the map. */
    @Override
    public void onRemove() {
        clusterManager.getMarkerCollection().setOnMarkerClickListener(null);
        clusterManager.getMarkerCollection().setOnInfoWindowClickListener(null);
        clusterManager.getClusterMarkerCollection().setOnMarkerClickListener(null);
        clusterManager.getClusterMarkerCollection().setOnInfoWindowClickListener(null);
        clearMarkers();
    }

    private void clearMarkers() {
        for (Marker marker : markerToItem.keySet()) clusterManager.getMarkerCollection().remove(marker);
        for (Marker marker : markerToCluster.keySet()) clusterManager.getClusterMarkerCollection().remove(marker);
        markerToItem.clear();
        itemToMarker.clear();
        markerToCluster.clear();
        clusterToMarker.clear();
    }

    /** Replaces the markers on the map with those of the given clusters. */
    @Override
    public void onClustersChanged(Set<? extends Cluster<T>> clusters) {
        clearMarkers();
        for (Cluster<T> cluster : clusters) {
            if (shouldRenderAsCluster(cluster)) {
                MarkerOptions options = new MarkerOptions().position(cluster.getPosition()).title(getClusterText(getBucket(cluster)));
                onBeforeClusterRendered(cluster, options);
                Marker marker = clusterManager.getClusterMarkerCollection().addMarker(options);
                markerToCluster.put(marker, cluster);
                clusterToMarker.put(cluster, marker);
                onClusterRendered(cluster, marker);
            } else {
                for (T item : cluster.getItems()) {
                    MarkerOptions options = new MarkerOptions().position(item.getPosition()).title(item.getTitle()).snippet(item.getSnippet());
                    onBeforeClusterItemRendered(item, options);
                    Marker marker = clusterManager.getMarkerCollection().addMarker(options);
                    markerToItem.put(marker, item);
                    itemToMarker.put(item, marker);
                    onClusterItemRendered(item, marker);
                }
            }
        }
    }

    protected boolean shouldRenderAsCluster(Cluster<T> cluster) { return cluster.getSize() >= minClusterSize; }

    /** The cluster's size, rounded down to the biggest bucket it reaches. */
    protected int getBucket(Cluster<T> cluster) {
        int size = cluster.getSize();
        if (size <= BUCKETS[0]) return size;
        for (int i = BUCKETS.length - 1; i > 0; i--) {
            if (size >= BUCKETS[i]) return BUCKETS[i];
        }
        return BUCKETS[0];
    }

    protected String getClusterText(int bucket) { return bucket < BUCKETS[0] ? String.valueOf(bucket) : bucket + "+"; }

    /** An opaque colour whose hue runs from blue for small clusters to red for 300 items and more. */
    protected int getColor(int clusterSize) {
        float h = 220f * (1f - Math.min(clusterSize, 300) / 300f) / 60f, c = 0.6f, x = c * (1 - Math.abs(h % 2 - 1));
        int sector = Math.min((int) h, 5);
        float r = sector == 0 || sector == 5 ? c : sector == 1 || sector == 4 ? x : 0;
        float g = sector == 1 || sector == 2 ? c : sector == 0 || sector == 3 ? x : 0;
        float b = sector == 3 || sector == 4 ? c : sector == 2 || sector == 5 ? x : 0;
        return 0xff000000 | Math.round(r * 255) << 16 | Math.round(g * 255) << 8 | Math.round(b * 255);
    }

    protected void onBeforeClusterItemRendered(T item, MarkerOptions markerOptions) {}
    protected void onBeforeClusterRendered(Cluster<T> cluster, MarkerOptions markerOptions) {}
    protected void onClusterItemRendered(T clusterItem, Marker marker) {}
    protected void onClusterRendered(Cluster<T> cluster, Marker marker) {}

    public Marker getMarker(T clusterItem) { return itemToMarker.get(clusterItem); }
    public Marker getMarker(Cluster<T> cluster) { return clusterToMarker.get(cluster); }
    public T getClusterItem(Marker marker) { return markerToItem.get(marker); }
    public Cluster<T> getCluster(Marker marker) { return markerToCluster.get(marker); }

    @Override public void setOnClusterClickListener(ClusterManager.OnClusterClickListener<T> listener) { clusterClickListener = listener; }
    @Override public void setOnClusterInfoWindowClickListener(ClusterManager.OnClusterInfoWindowClickListener<T> listener) { clusterInfoWindowClickListener = listener; }
    @Override public void setOnClusterItemClickListener(ClusterManager.OnClusterItemClickListener<T> listener) { itemClickListener = listener; }
    @Override public void setOnClusterItemInfoWindowClickListener(ClusterManager.OnClusterItemInfoWindowClickListener<T> listener) { itemInfoWindowClickListener = listener; }
}
