namespace Draleto.Common.Mobile.Code
{
    /// <summary>
    /// Log limits and device storage keys; changing a key hides values stored under the old one.
    /// </summary>
    public class AppConst
    {
        /// <summary>
        /// Define the max lenght of the Log file before to be sended at least to the server.
        /// </summary>
        public const long MAXLENGHTFILELOG = 100000000;
        /// <summary>
        /// Define the path of the local log file.
        /// </summary>
        public const string LOG_FILENAME = "Log.txt";
        /// <summary>
        /// unique key to store the token in the local database
        /// </summary>
        public const string AUTHTOKEN = "TOKEN";
        /// <summary>
        /// unique key to store the badge number in the local database
        /// </summary>
        public const string BADGE = "BADGE";
        /// <summary>
        /// key to store the fCMToken
        /// </summary>
        public const string FCMTOKEN = "FCMTOKEN";
        /// <summary>
        /// key to store the flag to verify if the FCMToken is different from the one saved in db conf
        /// </summary>
        public const string FLAGFCMTOKENTOSEND = "FLAGFCMTOKENTOSEND";
        /// <summary>
        /// key to store the flag to verify if the FCMToken is different after a long time
        /// </summary>
        public const string NEWTYPETOKEN = "NEWTYPETOKEN";
        /// <summary>
        /// Key to get the old FCMToken to delete from the db 
        /// </summary>
        public const string OLDFCMTOKEN = "OLDFCMTOKEN";
        /// <summary>
        /// Key to get the last app data change
        /// </summary>
        public const string LASTDATACHANGE = "LASTDATACHANGE";
        /// <summary>
        /// key to get the verify if the rooting permission are granted
        /// </summary>
        public const string ROOTINGPERMISSIONDETECTION = "ROOTINGPERMISSIONDETECTION";
    }
}
