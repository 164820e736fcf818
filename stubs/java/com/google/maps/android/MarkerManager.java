// Replacement of the bound library's MarkerManager, written here from the binding's names and
// signatures: markers on a map kept in collections, each with its own listeners and info-window
// adapter. The manager registers itself as the map's listeners and adapter and hands each event
// on to the collection that owns the marker.
package com.google.maps.android;

import android.view.View;
import com.google.android.gms.maps.GoogleMap;
import com.google.android.gms.maps.model.Marker;
import com.google.android.gms.maps.model.MarkerOptions;
import java.util.Collections;
import java.util.HashMap;
import java.util.LinkedHashSet;
import java.util.Map;
import java.util.Set;

public class MarkerManager implements GoogleMap.InfoWindowAdapter, GoogleMap.OnInfoWindowClickListener,
        GoogleMap.OnMarkerClickListener, GoogleMap.OnMarkerDragListener {
    private final GoogleMap map;
    private final Map<String, Collection> namedCollections = new HashMap<>();
    private final Map<Marker, Collection> owners = new HashMap<>();

    public MarkerManager(GoogleMap map) {
        this.map = map;
        if (map != null) {
            map.setInfoWindowAdapter(this);
            map.setOnInfoWindowClickListener(this);
            map.setOnMarkerClickListener(this);
            map.setOnMarkerDragListener(this);
        }
    }

    public Collection newCollection() { return new Collection(); }

    /** A new collection under id; an id already in use is refused. */
    public Collection newCollection(String id) {
        if (namedCollections.containsKey(id)) throw new IllegalArgumentException("collection id already in use: " + id);
        Collection collection = new Collection();
        namedCollections.put(id, collection);
        return collection;
    }

    /** The collection made under id, or null. */
    public Collection getCollection(String id) { return namedCollections.get(id); }

    /** Removes the marker from the collection that holds it: false when none does. */
    public boolean remove(Marker marker) {
        Collection owner = owners.get(marker);
        return owner != null && owner.remove(marker);
    }

    @Override
    public View getInfoWindow(Marker marker) {
        Collection owner = owners.get(marker);
        return owner != null && owner.infoWindowAdapter != null ? owner.infoWindowAdapter.getInfoWindow(marker) : null;
    }

    @Override
    public View getInfoContents(Marker marker) {
        Collection owner = owners.get(marker);
        return owner != null && owner.infoWindowAdapter != null ? owner.infoWindowAdapter.getInfoContents(marker) : null;
    }

    @Override
    public void onInfoWindowClick(Marker marker) {
        Collection owner = owners.get(marker);
        if (owner != null && owner.infoWindowClickListener != null) owner.infoWindowClickListener.onInfoWindowClick(marker);
    }

    @Override
    public boolean onMarkerClick(Marker marker) {
        Collection owner = owners.get(marker);
        return owner != null && owner.markerClickListener != null && owner.markerClickListener.onMarkerClick(marker);
    }

    @Override
    public void onMarkerDragStart(Marker marker) {
        Collection owner = owners.get(marker);
        if (owner != null && owner.markerDragListener != null) owner.markerDragListener.onMarkerDragStart(marker);
    }

    @Override
    public void onMarkerDrag(Marker marker) {
        Collection owner = owners.get(marker);
        if (owner != null && owner.markerDragListener != null) owner.markerDragListener.onMarkerDrag(marker);
    }

    @Override
    public void onMarkerDragEnd(Marker marker) {
        Collection owner = owners.get(marker);
        if (owner != null && owner.markerDragListener != null) owner.markerDragListener.onMarkerDragEnd(marker);
    }

    public class Collection {
        private final Set<Marker> markers = new LinkedHashSet<>();
        private GoogleMap.InfoWindowAdapter infoWindowAdapter;
        private GoogleMap.OnInfoWindowClickListener infoWindowClickListener;
        private GoogleMap.OnMarkerClickListener markerClickListener;
        private GoogleMap.OnMarkerDragListener markerDragListener;

        public Collection() {}

        public Marker addMarker(MarkerOptions opts) {
            Marker marker = map.addMarker(opts);
            markers.add(marker);
            owners.put(marker, this);
            return marker;
        }

        public void addAll(java.util.Collection<MarkerOptions> opts) {
            for (MarkerOptions o : opts) addMarker(o);
        }

        /** Adds a marker for each of opts, shown or hidden as defaultVisible says. */
        public void addAll(java.util.Collection<MarkerOptions> opts, boolean defaultVisible) {
            for (MarkerOptions o : opts) addMarker(o).setVisible(defaultVisible);
        }

        /** Removes the marker from the map if this collection holds it. */
        public boolean remove(Marker marker) {
            if (!markers.remove(marker)) return false;
            owners.remove(marker);
            marker.remove();
            return true;
        }

        public void clear() {
            for (Marker marker : markers) {
                owners.remove(marker);
                marker.remove();
            }
            markers.clear();
        }

        public void showAll() { for (Marker marker : markers) marker.setVisible(true); }
        public void hideAll() { for (Marker marker : markers) marker.setVisible(false); }

        public java.util.Collection<Marker> getMarkers() { return Collections.unmodifiableCollection(markers); }

        public void setOnInfoWindowAdapter(GoogleMap.InfoWindowAdapter adapter) { infoWindowAdapter = adapter; }
        public void setOnInfoWindowClickListener(GoogleMap.OnInfoWindowClickListener listener) { infoWindowClickListener = listener; }
        public void setOnMarkerClickListener(GoogleMap.OnMarkerClickListener listener) { markerClickListener = listener; }
        public void setOnMarkerDragListener(GoogleMap.OnMarkerDragListener listener) { markerDragListener = listener; }
    }
}
