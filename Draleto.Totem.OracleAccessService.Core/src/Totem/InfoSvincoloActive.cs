/*
 * Plain, non-serializable record of one active entry, holding a hashed pin, a used flag and a
 * protocol id.
 */
namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    public class InfoSvincoloActive
    {

        public string DeliveryOrder
        {
            get;
            set;
        }

        public string Contenitore
        {
            get;
            set;
        }

        /// <summary>
        /// Built on each read as Contenitore, underscore, DeliveryOrder; for example "C1" and "D9"
        /// give "C1_D9", and a null part becomes empty text.
        /// </summary>
        public string Key => Contenitore + "_" + DeliveryOrder;

        public byte[] HASHPin
        {
            get;
            set;
        }

        public bool IsUsed
        {
            get;
            set;
        }

        public decimal ProtocolId
        {
            get;
            set;
        }
    }
}
