// Replacement of the bound library's ScreenBasedAlgorithm (written here): an algorithm that
// depends on what the camera shows.
package com.google.maps.android.clustering.algo;

import com.google.android.gms.maps.model.CameraPosition;
import com.google.maps.android.clustering.ClusterItem;

public interface ScreenBasedAlgorithm<T extends ClusterItem> extends Algorithm<T> {
    boolean shouldReclusterOnMapMovement();
    void onCameraChange(CameraPosition position);
}
