/*
 * Tests the clustering algorithms directly, with no map. Each test adds Place items, calls
 * GetClusters at a zoom, and compares cluster sizes, which the Clusters helper sorts largest
 * first. The tests cover the grid, distance and view based algorithms, the adapter that wraps one
 * of them, StaticCluster, and Lock/Unlock across threads. Place is a C# item whose Position is
 * read from Java, so the identity checks confirm that the same objects come back.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.Algorithm;
using Xunit;

// A cluster item written in C#; Java reaches its Position through the Java callable wrapper.
public class Place : Java.Lang.Object, IClusterItem {
	public Place (double lat, double lng) { Position = new LatLng (lat, lng); }
	public LatLng Position { get; }
	public string Title => "place";
	public string Snippet => null;
}

public class ClusteringTests {
	/// <summary>
	/// Sorting by size, largest first, puts the biggest cluster at index 0, so tests can compare a
	/// size list and index into it.
	/// </summary>
	static List<ICluster> Clusters (AbstractAlgorithm algorithm, float zoom) =>
		algorithm.GetClusters (zoom).Cast<ICluster> ().OrderByDescending (c => c.Size).ToList ();

	/// <summary>
	/// Three places within 0.002 degrees of each other, close enough to share one cluster at the
	/// zooms used below.
	/// </summary>
	static List<Place> Group () => new List<Place> { new Place (10, 10), new Place (10.001, 10.001), new Place (10.002, 10) };

	[Fact]
	public void GridBasedGroupsByCell ()
	{
		var grid = new GridBasedAlgorithm ();
		var group = Group ();
		var far = new Place (-40, 100);
		grid.AddItems (group);
		grid.AddItem (far);
		// The test asserts that the grid's cell size starts at 100.
		Assert.Equal (100, grid.MaxDistanceBetweenClusteredItems);
		var clusters = Clusters (grid, 5);
		Assert.Equal (new[] { 3, 1 }, clusters.Select (c => c.Size));
		// Items come back as the same C# objects.
		Assert.Same (far, clusters [1].Items.Cast<object> ().Single ());
		Assert.Equal (group.ToHashSet (), clusters [0].Items.Cast<Place> ().ToHashSet ());
		// At a high zoom, cells are far smaller than the group.
		Assert.Equal (4, grid.GetClusters (18).Count);
		grid.RemoveItem (far);
		// Removing the far place and one place from the group leaves two of the original four.
		grid.RemoveItems (group.Take (1).ToList ());
		Assert.Equal (2, grid.Items.Count);
		grid.ClearItems ();
		Assert.Empty (grid.GetClusters (5));
	}

	[Fact]
	public void GridCellBoundary ()
	{
		// At zoom 0 with a 128-pixel grid the world is two cells wide: the meridian splits them.
		var grid = new GridBasedAlgorithm { MaxDistanceBetweenClusteredItems = 128 };
		grid.AddItems (new List<Place> { new Place (10, -0.01), new Place (10, 0.01), new Place (10, 100) });
		// At zoom 0, the items at -0.01 and 0.01 fall on opposite sides of the meridian, so the
		// pair that clusters is 0.01 with 100, and its position is east of it.
		var clusters = Clusters (grid, 0);
		Assert.Equal (new[] { 2, 1 }, clusters.Select (c => c.Size));
		Assert.True (clusters [0].Position.Longitude > 0);
		// Items near the two poles, beyond the Mercator limit, keep cells of their own.
		var polar = new GridBasedAlgorithm ();
		polar.AddItems (new List<Place> { new Place (86, 10), new Place (-86, -7) });
		// Each polar item becomes a one-item cluster.
		Assert.Equal (new[] { 1, 1 }, Clusters (polar, 3).Select (c => c.Size));
	}

	[Fact]
	public void DistanceBasedMergesNearItems ()
	{
		var algorithm = new NonHierarchicalDistanceBasedAlgorithm ();
		var group = Group ();
		var far = new Place (-40, 100);
		algorithm.AddItems (group);
		algorithm.AddItem (far);
		var clusters = Clusters (algorithm, 10);
		Assert.Equal (new[] { 3, 1 }, clusters.Select (c => c.Size));
		Assert.Same (far, clusters [1].Items.Cast<object> ().Single ());
		// A lone item's cluster sits at that item's own latitude.
		Assert.Equal (far.Position.Latitude, clusters [1].Position.Latitude);
		Assert.Equal (4, algorithm.Items.Count);
		// An item beyond the Mercator limit still forms a cluster of its own.
		var arctic = new NonHierarchicalDistanceBasedAlgorithm ();
		arctic.AddItem (new Place (86, 10));
		Assert.Equal (1, Clusters (arctic, 10).Single ().Size);
	}

	[Fact]
	public void MaxDistanceDecidesMerging ()
	{
		// Two items 0.01 degrees of longitude apart are 7.3 pixels apart at zoom 10.
		var algorithm = new NonHierarchicalDistanceBasedAlgorithm ();
		algorithm.AddItems (new List<Place> { new Place (0, 0), new Place (0, 0.01) });
		algorithm.MaxDistanceBetweenClusteredItems = 15;
		// A new distance applies on the next GetClusters without re-adding the items: 15 gives one
		// cluster for this pair, and 14 gives two.
		Assert.Single (algorithm.GetClusters (10));
		algorithm.MaxDistanceBetweenClusteredItems = 14;
		Assert.Equal (2, algorithm.GetClusters (10).Count);
		Assert.Equal (14, algorithm.MaxDistanceBetweenClusteredItems);
	}

	[Fact]
	public void RemovingAnAbsentItemChangesNothing ()
	{
		var algorithm = new NonHierarchicalDistanceBasedAlgorithm ();
		var kept = new Place (1, 1);
		algorithm.AddItem (kept);
		// A new Place with the same coordinates is a different object, and the test shows that
		// removing it leaves the original in place, as does removing a place that was never added.
		algorithm.RemoveItem (new Place (1, 1));
		algorithm.RemoveItems (new List<Place> { new Place (2, 2) });
		Assert.Same (kept, algorithm.Items.Cast<object> ().Single ());
		algorithm.RemoveItem (kept);
		Assert.Empty (algorithm.GetClusters (3));
	}

	[Fact]
	public void ViewBasedClustersOnlyWhatIsInView ()
	{
		// The view is 800 by 600 pixels, and only items inside the camera's view at the given zoom
		// are clustered.
		var algorithm = new NonHierarchicalViewBasedAlgorithm (800, 600);
		algorithm.AddItems (Group ());
		algorithm.AddItem (new Place (-40, 100));
		// Unlike the adapter tested below, this algorithm asks to be reclustered when the camera
		// moves.
		Assert.True (algorithm.ShouldReclusterOnMapMovement ());
		algorithm.OnCameraChange (new CameraPosition (new LatLng (10, 10), 10, 0, 0));
		Assert.Equal (3, Clusters (algorithm, 10).Single ().Size);
		// Moving the camera to the far item leaves the group out of view, so only one single-item
		// cluster is returned.
		algorithm.OnCameraChange (new CameraPosition (new LatLng (-40, 100), 10, 0, 0));
		Assert.Equal (1, Clusters (algorithm, 10).Single ().Size);
		// A one-pixel view around a point 0.01 degrees away shows nothing.
		algorithm.UpdateViewSize (1, 1);
		algorithm.OnCameraChange (new CameraPosition (new LatLng (-40, 100.01), 10, 0, 0));
		Assert.Empty (algorithm.GetClusters (10));
		// A view across the antimeridian shows the items on its other side.
		algorithm.UpdateViewSize (800, 600);
		algorithm.AddItem (new Place (0, -179.95));
		algorithm.OnCameraChange (new CameraPosition (new LatLng (0, 179.9), 10, 0, 0));
		// Only the item at -179.95 lies within the view centred at 179.9, and the earlier items
		// are all out of view.
		Assert.Equal (1, Clusters (algorithm, 10).Single ().Size);
	}

	[Fact]
	public void AdapterDelegatesToTheWrappedAlgorithm ()
	{
		var grid = new GridBasedAlgorithm ();
		var adapter = new ScreenBasedAlgorithmAdapter (grid);
		// Wrapping AddItems in try/finally releases the lock even if adding throws, so later Lock
		// calls cannot block for good.
		adapter.Lock ();
		try {
			adapter.AddItems (Group ());
		} finally {
			adapter.Unlock ();
		}
		// Even with the camera far from the group, all three items still come back as one cluster
		// at zoom 5.
		adapter.OnCameraChange (new CameraPosition (new LatLng (-40, 100), 10, 0, 0));
		Assert.False (adapter.ShouldReclusterOnMapMovement ());
		Assert.Equal (3, grid.Items.Count);
		Assert.Equal (3, Clusters (adapter, 5).Single ().Size);
		// Properties set on the adapter are stored on the wrapped grid.
		adapter.MaxDistanceBetweenClusteredItems = 7;
		Assert.Equal (7, grid.MaxDistanceBetweenClusteredItems);
		// Locking the adapter locks the wrapped algorithm.
		adapter.Lock ();
		// The other task blocks in grid.Lock while the adapter holds the lock; not finishing
		// within 300 ms shows it waited, and it finishes once the lock is released.
		var other = System.Threading.Tasks.Task.Run (() => { grid.Lock (); grid.Unlock (); });
		Assert.False (other.Wait (300));
		adapter.Unlock ();
		Assert.True (other.Wait (5000));
	}

	[Fact]
	public void StaticClusterHoldsItsItems ()
	{
		var cluster = new StaticCluster (new LatLng (3, 4));
		var a = new Place (3, 4);
		// Add returns true for each new item, and Remove returns false once the item is already
		// gone.
		Assert.True (cluster.Add (a));
		Assert.True (cluster.Add (new Place (3, 4.1)));
		Assert.Equal (2, cluster.Size);
		Assert.True (cluster.Remove (a));
		Assert.False (cluster.Remove (a));
		Assert.Equal (1, cluster.Items.Count);
		// The cluster keeps the position it was built with, even though its items sit elsewhere.
		Assert.Equal (4, cluster.Position.Longitude);
	}

	[Fact]
	public void LockHoldsOffOtherThreads ()
	{
		var algorithm = new NonHierarchicalDistanceBasedAlgorithm ();
		algorithm.Lock ();
		// The second thread must acquire the lock before adding, so the item count is checked only
		// after it has finished.
		var other = System.Threading.Tasks.Task.Run (() => { algorithm.Lock (); algorithm.AddItem (new Place (1, 1)); algorithm.Unlock (); });
		Assert.False (other.Wait (300));
		algorithm.Unlock ();
		Assert.True (other.Wait (5000));
		Assert.Equal (1, algorithm.Items.Count);
	}
}
