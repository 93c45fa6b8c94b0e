/*
 * Callbacks for the outcome of a permission request: granted or denied.
 */
namespace AlviVex.listeners
{

    interface MPermissionHandler {
        void onPermissionGranted();
        void onPermissionDenied();
    }
}
