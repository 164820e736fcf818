/*
 * Exercises the clustering manager end to end against a map. Setup builds a context, map and
 * manager, installs either the stock renderer or one made by a supplied factory, and returns all
 * three. Each test then adds items, calls Cluster, and reads the markers back from the map and
 * from the manager's two collections. Groups land in ClusterMarkerCollection with their size as
 * the title, and lone items land in MarkerCollection. The listeners and the renderer subclass are
 * written in C# and called from Java, so the tests also check that taps, overrides and lookups
 * cross that boundary.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.Algorithm;
using Android.Gms.Maps.Utils.Clustering.View;
using Xunit;

/// <summary>
/// Records what the manager reports: the last tapped cluster, and each tapped or
/// info-window-clicked item in arrival order. Both click handlers return true, and the test expects
/// that value back from map.Tap.
/// </summary>
class ClusterTaps : Java.Lang.Object, ClusterManager.IOnClusterClickListener, ClusterManager.IOnClusterItemClickListener, ClusterManager.IOnClusterItemInfoWindowClickListener {
	public ICluster Cluster;
	public readonly List<object> Items = new List<object> ();
	public bool OnClusterClick (ICluster cluster) { Cluster = cluster; return true; }
	public bool OnClusterItemClick (Java.Lang.Object item) { Items.Add (item); return true; }
	public void OnClusterItemInfoWindowClick (Java.Lang.Object item) => Items.Add (item);
}

// Overrides reached from Java through the Java callable wrapper; the rest stays Java's.
class PairRenderer : DefaultClusterRenderer {
	public PairRenderer (Context context, GoogleMap map, ClusterManager manager) : base (context, map, manager) {}
	/// <summary>
	/// Any group of two or more renders as a cluster, which replaces the minimum size check;
	/// ManagedOverridesTakeEffect relies on this with a pair of items.
	/// </summary>
	protected override bool ShouldRenderAsCluster (ICluster cluster) => cluster.Size >= 2;
	/// <summary>
	/// Marks every marker drawn for a single item, so a test can tell that this override ran.
	/// </summary>
	protected override void OnBeforeClusterItemRendered (Java.Lang.Object item, MarkerOptions markerOptions) => markerOptions.SetTitle ("single");
	/// <summary>
	/// Exposes the protected bucket-then-text path, so BucketsRoundDownPastTen can read a cluster's
	/// label without rendering anything.
	/// </summary>
	public string Text (ICluster cluster) => GetClusterText (GetBucket (cluster));
}

public class ClusterManagerTests {
	/// <summary>
	/// Builds count places on one latitude, spaced 0.001 degrees of longitude apart starting at 10.
	/// For example, Near(10, 3) gives longitudes 10, 10.001 and 10.002, close enough that the tests
	/// expect them in one cluster.
	/// </summary>
	static List<Place> Near (double lat, int count) => Enumerable.Range (0, count).Select (i => new Place (lat, 10 + i * 0.001)).ToList ();

	static (GoogleMap, ClusterManager, DefaultClusterRenderer) Setup (System.Func<Context, GoogleMap, ClusterManager, DefaultClusterRenderer> make = null)
	{
		var context = new Context ();
		var map = new GoogleMap ();
		var manager = new ClusterManager (context, map);
		// With no factory, the stock renderer is built; a factory receives the same context, map
		// and manager, so a subclass is tied to this manager.
		var renderer = (make ?? ((c, m, cm) => new DefaultClusterRenderer (c, m, cm))) (context, map, manager);
		// The returned renderer is the one the manager draws with, so tests can query its marker
		// lookups directly.
		manager.SetRenderer (renderer);
		return (map, manager, renderer);
	}

	[Fact]
	public void ClustersAndSinglesReachTheMap ()
	{
		var (map, manager, renderer) = Setup ();
		var taps = new ClusterTaps ();
		manager.SetOnClusterClickListener (taps);
		manager.SetOnClusterItemClickListener (taps);
		manager.SetOnClusterItemInfoWindowClickListener (taps);
		var group = Near (10, 5);
		var lone = new Place (-40, 100);
		manager.AddItems (group);
		manager.AddItem (lone);
		// Nothing reaches the map until Cluster runs: the five nearby places form one cluster and
		// the far place stays single, giving two markers.
		manager.Cluster ();

		Assert.Equal (2, map.Markers.Count);
		var clusterMarker = manager.ClusterMarkerCollection.Markers.Single ();
		var loneMarker = manager.MarkerCollection.Markers.Single ();
		Assert.Equal ("5", clusterMarker.Title);
		Assert.Equal (-40, loneMarker.Position.Latitude);

		// Tapping the cluster marker hands the listener a cluster whose items are exactly the five
		// grouped places.
		Assert.True (map.Tap (clusterMarker));
		Assert.Equal (group.ToHashSet (), taps.Cluster.Items.Cast<Place> ().ToHashSet ());
		Assert.True (map.Tap (loneMarker));
		map.ClickInfoWindow (loneMarker);
		// The item tap and the info-window click both pass back the same C# object, in that order.
		Assert.Equal (new object[] { lone, lone }, taps.Items);

		// After the lone item is removed and the items are reclustered, only the five-item cluster
		// marker remains on the map.
		manager.RemoveItem (lone);
		manager.Cluster ();
		Assert.Equal (new[] { "5" }, map.Markers.Select (m => m.Title));
		manager.ClearItems ();
		manager.Cluster ();
		Assert.Empty (map.Markers);
	}

	[Fact]
	public void MinClusterSizeBoundary ()
	{
		var (map, manager, renderer) = Setup ();
		// This is the boundary case: three items meet the minimum and cluster, while two fall
		// short and are drawn as two single markers.
		renderer.MinClusterSize = 3;
		manager.AddItems (Near (10, 3));
		manager.AddItems (Near (-30, 2));
		manager.Cluster ();
		Assert.Equal ("3", manager.ClusterMarkerCollection.Markers.Single ().Title);
		Assert.Equal (2, manager.MarkerCollection.Markers.Count);
	}

	[Fact]
	public void BucketsRoundDownPastTen ()
	{
		var (_, _, renderer) = Setup ((c, m, cm) => new PairRenderer (c, m, cm));
		string Text (int size)
		{
			var cluster = new StaticCluster (new LatLng (0, 0));
			foreach (var place in Near (0, size))
				cluster.Add (place);
			return ((PairRenderer) renderer).Text (cluster);
		}
		// Sizes below 10 show exactly; from 10 up, the label rounds down to a bucket with a plus,
		// so 19 gives 10+, 999 gives 500+ and 1200 gives 1000+.
		Assert.Equal (new[] { "9", "10+", "10+", "20+", "500+", "1000+" }, new[] { 9, 10, 19, 20, 999, 1200 }.Select (Text));
	}

	[Fact]
	public void ManagedOverridesTakeEffect ()
	{
		var (map, manager, _) = Setup ((c, m, cm) => new PairRenderer (c, m, cm));
		manager.AddItems (Near (10, 2));
		manager.AddItem (new Place (-40, 100));
		manager.Cluster ();
		// Two items make a cluster under the override, though the min cluster size is 4.
		Assert.Equal ("2", manager.ClusterMarkerCollection.Markers.Single ().Title);
		// The single item passed through OnBeforeClusterItemRendered, which is why its marker
		// carries the title set there.
		Assert.Equal ("single", manager.MarkerCollection.Markers.Single ().Title);
	}

	[Fact]
	public void LookupsOfMarkersTheRendererDoesNotOwn ()
	{
		var (map, manager, renderer) = Setup ();
		var group = Near (10, 4);
		var lone = new Place (-40, 100);
		manager.AddItems (group);
		manager.AddItem (lone);
		manager.Cluster ();
		var clusterMarker = manager.ClusterMarkerCollection.Markers.Single ();
		var loneMarker = manager.MarkerCollection.Markers.Single ();
		// The renderer maps in both directions, between a cluster and its marker and between an
		// item and its marker.
		var cluster = renderer.GetCluster (clusterMarker);
		Assert.Equal (4, cluster.Size);
		Assert.Equal (clusterMarker, renderer.GetMarker (cluster));
		Assert.Same (lone, renderer.GetClusterItem (loneMarker));
		Assert.Equal (loneMarker, renderer.GetMarker (lone));

		// Lookups of the wrong kind return null: a single-item marker is not a cluster, a cluster
		// marker is not an item, and an item inside a cluster has no marker of its own.
		Assert.Null (renderer.GetCluster (loneMarker));
		Assert.Null (renderer.GetClusterItem (clusterMarker));
		Assert.Null (renderer.GetMarker (group [0]));
		// A marker from a separate marker manager on the same map is unknown to this renderer, so
		// both lookups give null.
		var stranger = new Android.Gms.Maps.Utils.MarkerManager (map).NewCollection ().AddMarker (new MarkerOptions ().SetPosition (new LatLng (1, 1)));
		Assert.Null (renderer.GetCluster (stranger));
		Assert.Null (renderer.GetClusterItem (stranger));
	}
}
