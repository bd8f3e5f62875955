namespace DRALETO.Mobile.Trasportatori.Code
{
    /// <summary>
    /// A position of the device and the provider that gave it.
    /// </summary>
    public class LatLng
    {
        public double Lat { get; set; }

        public double Lng { get; set; }

        public double ALtitude { get; set; }

        public string Provider { get; set; }
    }
}
