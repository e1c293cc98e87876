/*
 * Carries the seven values sent to the activity tracker, all as strings. Register passes them in
 * the order company, productName, registerName, productVersion, storeName, actionType,
 * processorId.
 */
namespace TorvoLor.TrackSoftwareService
{
    public class ServiceParam
    {
        public string company
        {
            get;
            set;
        }

        public string productName
        {
            get;
            set;
        }

        public string registerName
        {
            get;
            set;
        }

        public string productVersion
        {
            get;
            set;
        }

        public string storeName
        {
            get;
            set;
        }

        public string actionType
        {
            get;
            set;
        }

        public string processorId
        {
            get;
            set;
        }
    }
}
