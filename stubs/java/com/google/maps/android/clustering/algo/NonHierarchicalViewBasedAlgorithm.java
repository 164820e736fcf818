// Replacement of the bound library's NonHierarchicalViewBasedAlgorithm (written here): the
// distance-based clustering, started only from the items inside the view around the camera target.
package com.google.maps.android.clustering.algo;

import com.google.android.gms.maps.model.CameraPosition;
import com.google.android.gms.maps.model.LatLng;
import com.google.maps.android.clustering.ClusterItem;
import com.google.maps.android.geometry.Point;
import com.google.maps.android.quadtree.PointQuadTree;
import java.util.Collection;

public class NonHierarchicalViewBasedAlgorithm<T extends ClusterItem> extends NonHierarchicalDistanceBasedAlgorithm<T>
        implements ScreenBasedAlgorithm<T> {
    private int viewWidth;
    private int viewHeight;
    private LatLng target = new LatLng(0, 0);

    public NonHierarchicalViewBasedAlgorithm(int screenWidth, int screenHeight) {
        updateViewSize(screenWidth, screenHeight);
    }

    public void updateViewSize(int width, int height) {
        viewWidth = width;
        viewHeight = height;
    }

    @Override public void onCameraChange(CameraPosition position) { target = position.target; }

    @Override public boolean shouldReclusterOnMapMovement() { return true; }

    @Override protected Collection<QuadItem<T>> getClusteringItems(PointQuadTree<QuadItem<T>> quadTree, float zoom) {
        double worldPixels = 256 * Math.pow(2, zoom);
        double halfWidth = viewWidth / worldPixels / 2, halfHeight = viewHeight / worldPixels / 2;
        Point c = toPoint(target);
        Collection<QuadItem<T>> items = quadTree.search(c.x - halfWidth, c.x + halfWidth, c.y - halfHeight, c.y + halfHeight);
        // A view across the antimeridian also shows the far side of the square.
        if (c.x - halfWidth < 0) items.addAll(quadTree.search(c.x - halfWidth + 1, 1, c.y - halfHeight, c.y + halfHeight));
        if (c.x + halfWidth > 1) items.addAll(quadTree.search(0, c.x + halfWidth - 1, c.y - halfHeight, c.y + halfHeight));
        return items;
    }
}
