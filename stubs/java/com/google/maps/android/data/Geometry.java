// Replacement of the bound library's Geometry (written here): a shape of a data layer and its kind.
package com.google.maps.android.data;

public interface Geometry<T> {
    /** The kind of shape, such as "Polygon", which tells what getGeometryObject holds. */
    String getGeometryType();
    T getGeometryObject();
}
