/*
 * Extends the distance-based wrapper with a Java algorithm that is created with a screen width and
 * height and that also acts as a screen-based algorithm. It adds three members: a camera-change
 * notification, a query for whether moving the map should trigger reclustering, and a view-size
 * update. Each follows the base pattern: a managed call invokes the Java method, and a Java call
 * reaches managed overrides through a lazily cached callback delegate. Item, cluster and distance
 * members are inherited unchanged.
 */
using System;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils.Clustering.Algorithm;

[Register("com/google/maps/android/clustering/algo/NonHierarchicalViewBasedAlgorithm", DoNotGenerateAcw = true)]
[JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
public class NonHierarchicalViewBasedAlgorithm : NonHierarchicalDistanceBasedAlgorithm, IScreenBasedAlgorithm, IAlgorithm
{
    // This class's own lookup table. Members declared here resolve through it, while inherited
    // members keep using the base class's private table.
    static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/clustering/algo/NonHierarchicalViewBasedAlgorithm", typeof(NonHierarchicalViewBasedAlgorithm));

    static System.Delegate? cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
    static System.Delegate? cb_shouldReclusterOnMapMovement;
    static System.Delegate? cb_updateViewSize_II;

    // `new` hides the base class_ref, so asking this type for its class gives the view-based Java
    // class, not the distance-based one.
    internal static new IntPtr class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    protected override IntPtr ThresholdClass
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override System.Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    protected NonHierarchicalViewBasedAlgorithm(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "(II)V", "")]
    public unsafe NonHierarchicalViewBasedAlgorithm(int screenWidth, int screenHeight) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // Uses the same guard as the base constructor: a subclass that has already bound a Java
        // object returns early. The base call with a zero handle creates nothing, so the only Java
        // object is the one built here through (II)V.
        if (Handle != IntPtr.Zero)
            return;

        // Width goes first and height second, matching the two ints in the (II)V signature; the
        // same argument array is passed to both creation steps.
        JniArgumentValue* __args = stackalloc JniArgumentValue[2];
        __args[0] = new JniArgumentValue(screenWidth);
        __args[1] = new JniArgumentValue(screenHeight);
        var instance = _members.InstanceMethods.StartCreateInstance("(II)V", GetType(), __args);
        SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("(II)V", this, __args);
    }

    static System.Delegate GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler()
    {
        if (cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ == null)
            cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_));
        return cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
    }

    static void n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_(IntPtr jnienv, IntPtr native__this, IntPtr native_cameraPosition)
    {
        var __this = Java.Lang.Object.GetObject<NonHierarchicalViewBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var cameraPosition = Java.Lang.Object.GetObject<CameraPosition>(native_cameraPosition, JniHandleOwnership.DoNotTransfer);
        __this!.OnCameraChange(cameraPosition);
    }

    [Register("onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V", "GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler")]
    public virtual unsafe void OnCameraChange(CameraPosition? cameraPosition)
    {
        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
        // A null camera position is sent as a zero handle. Otherwise its handle is borrowed
        // through the Java.Lang.Object base, not copied into a new local reference, so the
        // KeepAlive after the call is what keeps it valid.
        __args[0] = new JniArgumentValue(cameraPosition == null ? IntPtr.Zero : ((Java.Lang.Object)cameraPosition).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod("onCameraChange.(Lcom/google/android/gms/maps/model/CameraPosition;)V", this, __args);
        System.GC.KeepAlive(cameraPosition);
    }

    static System.Delegate GetShouldReclusterOnMapMovementHandler()
    {
        if (cb_shouldReclusterOnMapMovement == null)
            cb_shouldReclusterOnMapMovement = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_ShouldReclusterOnMapMovement));
        return cb_shouldReclusterOnMapMovement;
    }

    static bool n_ShouldReclusterOnMapMovement(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<NonHierarchicalViewBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this!.ShouldReclusterOnMapMovement();
    }

    [Register("shouldReclusterOnMapMovement", "()Z", "GetShouldReclusterOnMapMovementHandler")]
    public virtual unsafe bool ShouldReclusterOnMapMovement()
    {
        // The answer comes from the Java object on each call, and through the callback a managed
        // override can supply it to Java callers instead.
        return _members.InstanceMethods.InvokeVirtualBooleanMethod("shouldReclusterOnMapMovement.()Z", this, null);
    }

    static System.Delegate GetUpdateViewSize_IIHandler()
    {
        if (cb_updateViewSize_II == null)
            cb_updateViewSize_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_UpdateViewSize_II));
        return cb_updateViewSize_II;
    }

    static void n_UpdateViewSize_II(IntPtr jnienv, IntPtr native__this, int width, int height)
    {
        var __this = Java.Lang.Object.GetObject<NonHierarchicalViewBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this!.UpdateViewSize(width, height);
    }

    [Register("updateViewSize", "(II)V", "GetUpdateViewSize_IIHandler")]
    public virtual unsafe void UpdateViewSize(int width, int height)
    {
        // Two int slots, width first, match the (II)V order; no references are involved, so
        // nothing has to be freed.
        JniArgumentValue* __args = stackalloc JniArgumentValue[2];
        __args[0] = new JniArgumentValue(width);
        __args[1] = new JniArgumentValue(height);
        _members.InstanceMethods.InvokeVirtualVoidMethod("updateViewSize.(II)V", this, __args);
    }
}
