// Replacement for the bound Java library's PolyUtil (not the published library), written from
// the binding's names and signatures: point in polygon, on edge/path, polyline encoding,
// Douglas-Peucker simplification.
package com.google.maps.android;

import com.google.android.gms.maps.model.LatLng;
import java.util.ArrayList;
import java.util.List;
import static java.lang.Math.*;
import static com.google.maps.android.SphericalUtil.EARTH_RADIUS;

public class PolyUtil {
    static final double DEFAULT_TOLERANCE = 0.1;

    private PolyUtil() {}

    public static boolean containsLocation(LatLng point, List<LatLng> polygon, boolean geodesic) {
        return containsLocation(point.latitude, point.longitude, polygon, geodesic);
    }

    /** Counts the edges met by a ray going north from the point (even-odd rule). */
    public static boolean containsLocation(double latitude, double longitude, List<LatLng> polygon, boolean geodesic) {
        int n = polygon.size();
        if (n == 0) return false;
        double f = toRadians(latitude), l = toRadians(longitude);
        boolean inside = false;
        LatLng prev = polygon.get(n - 1);
        for (LatLng p : polygon) {
            double f1 = toRadians(prev.latitude), f2 = toRadians(p.latitude);
            double d1 = IEEEremainder(toRadians(prev.longitude) - l, 2 * PI);
            double d2 = IEEEremainder(toRadians(p.longitude) - l, 2 * PI);
            prev = p;
            if ((d1 <= 0) == (d2 <= 0) || abs(d2 - d1) >= PI) continue;
            double edge;
            if (geodesic)
                edge = atan((tan(f1) * sin(d2) - tan(f2) * sin(d1)) / sin(d2 - d1));
            else
                edge = atan(sinh((mercator(f1) * d2 - mercator(f2) * d1) / (d2 - d1)));
            if (edge > f) inside = !inside;
        }
        return inside;
    }

    static double mercator(double lat) { return log(tan(PI / 4 + lat / 2)); }

    public static boolean isLocationOnEdge(LatLng point, List<LatLng> polygon, boolean geodesic) {
        return isLocationOnEdge(point, polygon, geodesic, DEFAULT_TOLERANCE);
    }

    public static boolean isLocationOnEdge(LatLng point, List<LatLng> polygon, boolean geodesic, double tolerance) {
        return locationIndexOnEdgeOrPath(point, polygon, true, geodesic, tolerance) >= 0;
    }

    public static boolean isLocationOnPath(LatLng point, List<LatLng> polyline, boolean geodesic) {
        return isLocationOnPath(point, polyline, geodesic, DEFAULT_TOLERANCE);
    }

    public static boolean isLocationOnPath(LatLng point, List<LatLng> polyline, boolean geodesic, double tolerance) {
        return locationIndexOnPath(point, polyline, geodesic, tolerance) >= 0;
    }

    public static int locationIndexOnPath(LatLng point, List<LatLng> polyline, boolean geodesic) {
        return locationIndexOnPath(point, polyline, geodesic, DEFAULT_TOLERANCE);
    }

    public static int locationIndexOnPath(LatLng point, List<LatLng> poly, boolean geodesic, double tolerance) {
        return locationIndexOnEdgeOrPath(point, poly, false, geodesic, tolerance);
    }

    /**
     * Index i of the first segment from point i to point i + 1 (for a closed polygon, also the
     * last one back to point 0) that lies within toleranceEarth metres of the point; -1 if none.
     */
    public static int locationIndexOnEdgeOrPath(LatLng point, List<LatLng> poly, boolean closed, boolean geodesic, double toleranceEarth) {
        int n = poly.size();
        if (n == 0) return -1;
        if (n == 1) return SphericalUtil.computeDistanceBetween(point, poly.get(0)) <= toleranceEarth ? 0 : -1;
        int segments = closed ? n : n - 1;
        for (int i = 0; i < segments; i++) {
            LatLng a = poly.get(i), b = poly.get((i + 1) % n);
            double d = geodesic ? distanceToLine(point, a, b) : rhumbDistance(point, a, b);
            if (d <= toleranceEarth) return i;
        }
        return -1;
    }

    /** Distance to a rhumb segment: the nearest point in the Mercator plane, measured on the sphere. */
    static double rhumbDistance(LatLng p, LatLng a, LatLng b) {
        double x1 = 0, y1 = mercator(toRadians(a.latitude));
        double x2 = IEEEremainder(toRadians(b.longitude - a.longitude), 2 * PI), y2 = mercator(toRadians(b.latitude));
        double x = IEEEremainder(toRadians(p.longitude - a.longitude), 2 * PI), y = mercator(toRadians(p.latitude));
        double len = x2 * x2 + (y2 - y1) * (y2 - y1);
        double t = len == 0 ? 0 : max(0, min(1, (x * x2 + (y - y1) * (y2 - y1)) / len));
        LatLng near = new LatLng(toDegrees(atan(sinh(y1 + t * (y2 - y1)))), a.longitude + toDegrees(t * x2));
        return SphericalUtil.computeDistanceBetween(p, near);
    }

    /** Distance in metres from p to the great-circle segment from start to end. */
    public static double distanceToLine(LatLng p, LatLng start, LatLng end) {
        if (start.equals(end)) return SphericalUtil.computeDistanceBetween(p, start);
        double d13 = SphericalUtil.computeDistanceBetween(start, p) / EARTH_RADIUS;
        double d12 = SphericalUtil.computeDistanceBetween(start, end) / EARTH_RADIUS;
        double dh = toRadians(SphericalUtil.computeHeading(start, p) - SphericalUtil.computeHeading(start, end));
        double xt = asin(sin(d13) * sin(dh));
        double at = acos(max(-1, min(1, cos(d13) / cos(xt))));
        if (cos(dh) < 0) at = -at;
        if (at <= 0 || at >= d12)
            return min(SphericalUtil.computeDistanceBetween(p, start), SphericalUtil.computeDistanceBetween(p, end));
        return abs(xt) * EARTH_RADIUS;
    }

    public static boolean isClosedPolygon(List<LatLng> poly) {
        return !poly.isEmpty() && poly.get(0).equals(poly.get(poly.size() - 1));
    }

    /** Douglas-Peucker: keeps the points farther than tolerance metres from the simplified line. */
    public static List<LatLng> simplify(List<LatLng> poly, double tolerance) {
        int n = poly.size();
        if (n < 3) return new ArrayList<>(poly);
        boolean[] keep = new boolean[n];
        keep[0] = keep[n - 1] = true;
        mark(poly, 0, n - 1, tolerance, keep);
        List<LatLng> out = new ArrayList<>();
        for (int i = 0; i < n; i++) if (keep[i]) out.add(poly.get(i));
        return out;
    }

    static void mark(List<LatLng> poly, int first, int last, double tolerance, boolean[] keep) {
        int index = -1;
        double worst = 0;
        for (int i = first + 1; i < last; i++) {
            double d = distanceToLine(poly.get(i), poly.get(first), poly.get(last));
            if (d > worst) { worst = d; index = i; }
        }
        if (index < 0 || worst <= tolerance) return;
        keep[index] = true;
        mark(poly, first, index, tolerance, keep);
        mark(poly, index, last, tolerance, keep);
    }

    /** Decodes a path in the polyline format: zigzag deltas of 1e-5 degrees in 5-bit groups. */
    public static List<LatLng> decode(String encodedPath) {
        List<LatLng> path = new ArrayList<>();
        int index = 0, lat = 0, lng = 0;
        while (index < encodedPath.length()) {
            int[] value = new int[2];
            for (int k = 0; k < 2; k++) {
                int result = 0, shift = 0, b;
                do {
                    b = encodedPath.charAt(index++) - 63;
                    result |= (b & 0x1f) << shift;
                    shift += 5;
                } while (b >= 0x20);
                value[k] = (result & 1) != 0 ? ~(result >> 1) : result >> 1;
            }
            lat += value[0];
            lng += value[1];
            path.add(new LatLng(lat * 1e-5, lng * 1e-5));
        }
        return path;
    }

    public static String encode(List<LatLng> path) {
        StringBuilder out = new StringBuilder();
        long lastLat = 0, lastLng = 0;
        for (LatLng p : path) {
            long lat = round(p.latitude * 1e5), lng = round(p.longitude * 1e5);
            put(lat - lastLat, out);
            put(lng - lastLng, out);
            lastLat = lat;
            lastLng = lng;
        }
        return out.toString();
    }

    static void put(long v, StringBuilder out) {
        v = v < 0 ? ~(v << 1) : v << 1;
        while (v >= 0x20) {
            out.append((char) ((0x20 | (v & 0x1f)) + 63));
            v >>= 5;
        }
        out.append((char) (v + 63));
    }
}
