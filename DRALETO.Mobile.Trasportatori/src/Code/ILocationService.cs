namespace DRALETO.Mobile.Trasportatori.Code
{
    /// <summary>
    /// Position service of the device, given by the platform through the DependencyService.
    /// </summary>
    public interface ILocationService
    {
        /// <summary>
        /// Last known position, or null when there is no fix.
        /// </summary>
        LatLng GetLocation();

        void RequestLocationPermission();

        bool CheckLocationPermission();
    }
}
