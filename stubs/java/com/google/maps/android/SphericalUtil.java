// Replacement for the bound Java library's SphericalUtil (not the published library), written
// from the binding's names and signatures with textbook spherical trigonometry.
package com.google.maps.android;

import com.google.android.gms.maps.model.LatLng;
import java.util.List;
import static java.lang.Math.*;

public class SphericalUtil {
    static final double EARTH_RADIUS = 6371009;

    private SphericalUtil() {}

    /** Initial bearing from one point to another, degrees clockwise from north in [-180, 180). */
    public static double computeHeading(LatLng from, LatLng to) {
        double f1 = toRadians(from.latitude), f2 = toRadians(to.latitude);
        double dl = toRadians(to.longitude - from.longitude);
        double h = toDegrees(atan2(sin(dl) * cos(f2), cos(f1) * sin(f2) - sin(f1) * cos(f2) * cos(dl)));
        return h >= 180 ? h - 360 : h;
    }

    /** The point reached by going distance metres from a point along the given heading. */
    public static LatLng computeOffset(LatLng from, double distance, double heading) {
        double d = distance / EARTH_RADIUS, h = toRadians(heading);
        double f1 = toRadians(from.latitude), l1 = toRadians(from.longitude);
        double sinF2 = sin(f1) * cos(d) + cos(f1) * sin(d) * cos(h);
        double f2 = asin(sinF2);
        double l2 = l1 + atan2(sin(h) * sin(d) * cos(f1), cos(d) - sin(f1) * sinF2);
        return new LatLng(toDegrees(f2), toDegrees(l2));
    }

    /** The start point from which going distance metres along heading reaches to; null if none. */
    public static LatLng computeOffsetOrigin(LatLng to, double distance, double heading) {
        double d = distance / EARTH_RADIUS, h = toRadians(heading);
        double f2 = toRadians(to.latitude);
        // Solve sin(f2) = a*cos(f1) + b*sin(f1) with a = sin(d)cos(h), b = cos(d).
        double a = sin(d) * cos(h), b = cos(d);
        double r = sqrt(a * a + b * b);
        double s = sin(f2) / r;
        if (abs(s) > 1) return null;
        double phase = atan2(a, b);
        double f1 = IEEEremainder(asin(s) - phase, 2 * PI);
        if (abs(f1) > PI / 2) f1 = IEEEremainder(PI - asin(s) - phase, 2 * PI);
        if (abs(f1) > PI / 2 + 1e-12) return null;
        double dl = atan2(sin(h) * sin(d) * cos(f1), cos(d) - sin(f1) * sin(f2));
        return new LatLng(toDegrees(f1), to.longitude - toDegrees(dl));
    }

    /** The point at the given fraction of the great circle from one point to another. */
    public static LatLng interpolate(LatLng from, LatLng to, double fraction) {
        double f1 = toRadians(from.latitude), l1 = toRadians(from.longitude);
        double f2 = toRadians(to.latitude), l2 = toRadians(to.longitude);
        double delta = angle(f1, l1, f2, l2);
        if (delta < 1e-12)
            return new LatLng(from.latitude + fraction * (to.latitude - from.latitude),
                from.longitude + fraction * (to.longitude - from.longitude));
        double a = sin((1 - fraction) * delta) / sin(delta), b = sin(fraction * delta) / sin(delta);
        double x = a * cos(f1) * cos(l1) + b * cos(f2) * cos(l2);
        double y = a * cos(f1) * sin(l1) + b * cos(f2) * sin(l2);
        double z = a * sin(f1) + b * sin(f2);
        return new LatLng(toDegrees(atan2(z, sqrt(x * x + y * y))), toDegrees(atan2(y, x)));
    }

    /** Central angle between two points in radians (haversine). */
    static double angle(double f1, double l1, double f2, double l2) {
        double sf = sin((f2 - f1) / 2), sl = sin((l2 - l1) / 2);
        return 2 * asin(min(1, sqrt(sf * sf + cos(f1) * cos(f2) * sl * sl)));
    }

    public static double computeDistanceBetween(LatLng from, LatLng to) {
        return EARTH_RADIUS * angle(toRadians(from.latitude), toRadians(from.longitude),
            toRadians(to.latitude), toRadians(to.longitude));
    }

    public static double computeLength(List<LatLng> path) {
        double length = 0;
        for (int i = 1; i < path.size(); i++)
            length += computeDistanceBetween(path.get(i - 1), path.get(i));
        return length;
    }

    public static double computeArea(List<LatLng> path) {
        return abs(computeSignedArea(path));
    }

    /** Area of a closed path on the sphere, positive when the path runs counter-clockwise. */
    public static double computeSignedArea(List<LatLng> path) {
        int n = path.size();
        if (n < 3) return 0;
        double total = 0;
        LatLng prev = path.get(n - 1);
        for (LatLng p : path) {
            total += polarTriangleArea(toRadians(prev.latitude), toRadians(prev.longitude), toRadians(p.latitude), toRadians(p.longitude));
            prev = p;
        }
        return total * EARTH_RADIUS * EARTH_RADIUS;
    }

    /** Signed spherical excess of the triangle formed by the north pole and two points. */
    static double polarTriangleArea(double f1, double l1, double f2, double l2) {
        double t = tan(PI / 4 - f1 / 2) * tan(PI / 4 - f2 / 2);
        double dl = IEEEremainder(l2 - l1, 2 * PI);
        return 2 * atan2(t * sin(dl), 1 + t * cos(dl));
    }
}
