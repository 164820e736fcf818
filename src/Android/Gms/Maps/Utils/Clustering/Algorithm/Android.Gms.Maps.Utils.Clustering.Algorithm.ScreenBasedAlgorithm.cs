using Android.Gms.Maps.Model;
using Android.Runtime;
using Java.Lang;

namespace Android.Gms.Maps.Utils.Clustering.Algorithm
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='ScreenBasedAlgorithm']"
	[global::Android.Runtime.Register("com/google/maps/android/clustering/algo/ScreenBasedAlgorithm", "", "Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithmInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
	public partial interface IScreenBasedAlgorithm : global::Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithm
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='ScreenBasedAlgorithm']/method[@name='onCameraChange' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.CameraPosition']]"
		[Register("onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V", "GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler:Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithmInvoker, MapUtilBinding")]
		void OnCameraChange(global::Android.Gms.Maps.Model.CameraPosition p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='ScreenBasedAlgorithm']/method[@name='shouldReclusterOnMapMovement' and count(parameter)=0]"
		[Register("shouldReclusterOnMapMovement", "()Z", "GetShouldReclusterOnMapMovementHandler:Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithmInvoker, MapUtilBinding")]
		bool ShouldReclusterOnMapMovement();
	}
}
