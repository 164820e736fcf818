/*
 * Tests a marker manager that splits one map's markers into collections, each named or unnamed and
 * each with its own listeners and info-window adapter. The map's Tap, Drag, ClickInfoWindow and
 * ShowInfoWindow raise events, which the manager routes to the collection that owns the marker.
 * TapLog records those events as strings in arrival order. Removal, visibility, clearing and
 * collection ids are also checked per collection.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Xunit;

// Listeners written in C#; the map reaches them through their Java callable wrappers.
class TapLog : Java.Lang.Object, GoogleMap.IOnMarkerClickListener, GoogleMap.IOnMarkerDragListener, GoogleMap.IOnInfoWindowClickListener {
	public readonly List<string> Events = new List<string> ();
	public bool OnMarkerClick (Marker marker) { Events.Add ("click " + marker.Title); return true; }
	public void OnMarkerDragStart (Marker marker) => Events.Add ("start " + marker.Title);
	public void OnMarkerDrag (Marker marker) => Events.Add ("drag " + marker.Title);
	/// <summary>
	/// The drag-end entry logs the latitude rather than the title, so the test can see where the
	/// marker was dropped.
	/// </summary>
	public void OnMarkerDragEnd (Marker marker) => Events.Add ("end " + marker.Position.Latitude);
	public void OnInfoWindowClick (Marker marker) => Events.Add ("info " + marker.Title);
}

class InfoView : Java.Lang.Object, GoogleMap.IInfoWindowAdapter {
	public Android.Views.View Contents;
	public Android.Views.View GetInfoWindow (Marker marker) => null;
	/// <summary>
	/// GetInfoWindow returns null and GetInfoContents returns the stored view, which the test
	/// expects ShowInfoWindow to return.
	/// </summary>
	public Android.Views.View GetInfoContents (Marker marker) => Contents;
}

public class MarkerManagerTests {
	static MarkerOptions At (string title, double lat) => new MarkerOptions ().SetPosition (new LatLng (lat, 0)).SetTitle (title);

	[Fact]
	public void EventsReachOnlyTheOwningCollection ()
	{
		var map = new GoogleMap ();
		var manager = new MarkerManager (map);
		var shops = manager.NewCollection ("shops");
		var parks = manager.NewCollection ("parks");
		var shopLog = new TapLog ();
		var parkLog = new TapLog ();
		shops.SetOnMarkerClickListener (shopLog);
		shops.SetOnMarkerDragListener (shopLog);
		shops.SetOnInfoWindowClickListener (shopLog);
		parks.SetOnMarkerClickListener (parkLog);
		var adapter = new InfoView { Contents = new Android.Views.View (new Android.Content.Context ()) };
		shops.SetOnInfoWindowAdapter (adapter);

		// One marker goes into shops and two into parks, all on the same map.
		var shop = shops.AddMarker (At ("bakery", 1));
		parks.AddAll (new List<MarkerOptions> { At ("green", 2), At ("oak", 3) });
		Assert.Equal (3, map.Markers.Count);
		Assert.Same (shops, manager.GetCollection ("shops"));

		Assert.True (map.Tap (shop));
		map.Drag (shop, new LatLng (5, 0));
		map.ClickInfoWindow (shop);
		Assert.Same (adapter.Contents, map.ShowInfoWindow (shop));
		// A full drag produces start, drag and end entries, with the end entry reporting the new
		// latitude of 5.
		Assert.Equal (new[] { "click bakery", "start bakery", "drag bakery", "end 5", "info bakery" }, shopLog.Events);
		// None of the shop marker's events reached the parks listener.
		Assert.Empty (parkLog.Events);

		var oak = parks.Markers.Single (m => m.Title == "oak");
		Assert.True (map.Tap (oak));
		Assert.Equal (new[] { "click oak" }, parkLog.Events);
		// Parks has no adapter or info-window listener: nothing answers.
		Assert.Null (map.ShowInfoWindow (oak));
		map.ClickInfoWindow (oak);
		// The info-window click on oak added nothing, so only the tap is logged.
		Assert.Single (parkLog.Events);
	}

	[Fact]
	public void ShowHideClearTouchOneCollection ()
	{
		var map = new GoogleMap ();
		var manager = new MarkerManager (map);
		var a = manager.NewCollection ();
		var b = manager.NewCollection ();
		// Passing false adds the markers hidden.
		a.AddAll (new List<MarkerOptions> { At ("a1", 1), At ("a2", 2) }, false);
		var b1 = b.AddMarker (At ("b1", 3));
		Assert.All (a.Markers, m => Assert.False (m.Visible));
		// ShowAll and HideAll affect only their own collection.
		a.ShowAll ();
		b.HideAll ();
		Assert.All (a.Markers, m => Assert.True (m.Visible));
		Assert.False (b1.Visible);
		// Clear also removes the collection's markers from the map, leaving only b1.
		a.Clear ();
		Assert.Empty (a.Markers);
		Assert.Equal (new[] { "b1" }, map.Markers.Select (m => m.Title));
		// A cleared marker no longer reaches a listener.
		Assert.False (map.Tap (b1));
	}

	[Fact]
	public void RemoveOnlyWhatTheCollectionHolds ()
	{
		var map = new GoogleMap ();
		var manager = new MarkerManager (map);
		var a = manager.NewCollection ("a");
		var b = manager.NewCollection ("b");
		var inA = a.AddMarker (At ("x", 1));
		var inB = b.AddMarker (At ("y", 2));
		// A collection will not remove a marker it doesn't hold, and that marker stays on the map.
		Assert.False (a.Remove (inB));
		Assert.Equal (2, map.Markers.Count);
		// The manager removes a marker from whichever collection holds it, and a second removal of
		// the same marker returns false.
		Assert.True (manager.Remove (inB));
		Assert.False (manager.Remove (inB));
		Assert.True (a.Remove (inA));
		Assert.Empty (map.Markers);
	}

	[Fact]
	public void CollectionIds ()
	{
		var manager = new MarkerManager (new GoogleMap ());
		Assert.Null (manager.GetCollection ("none"));
		manager.NewCollection ("one");
		// Collection ids must be unique: creating a second collection with an existing id throws a
		// Java exception whose message contains the id.
		var e = Assert.Throws<Java.Lang.Throwable> (() => manager.NewCollection ("one"));
		Assert.Contains ("one", e.Message);
	}
}
