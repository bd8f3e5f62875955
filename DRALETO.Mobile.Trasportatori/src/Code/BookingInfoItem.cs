using DRALETO.TAS.DB2AccessService.Core.ResponseObj;

namespace DRALETO.Mobile.Trasportatori.Code
{
    /// <summary>
    /// A booking combination as the container type picker shows it.
    /// </summary>
    public class BookingInfoItem : BookingInfo
    {
        public string DisplayString { get; set; }
    }
}
