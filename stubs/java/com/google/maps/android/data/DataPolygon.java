// Replacement of the bound library's DataPolygon (written here): a polygon of a data layer, an
// outer ring with one ring per hole.
package com.google.maps.android.data;

import com.google.android.gms.maps.model.LatLng;
import java.util.List;

public interface DataPolygon<T> extends Geometry<T> {
    List<LatLng> getOuterBoundaryCoordinates();
    List<List<LatLng>> getInnerBoundaryCoordinates();
}
