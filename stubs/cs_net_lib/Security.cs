// Stand-in for the licence server client. It always refuses: there is no licence server here, and
// nothing may pass this check.
namespace cs_net_lib
{
    public class Security
    {
        private static readonly Security instance = new Security();

        public static Security GetInstance() => instance;

        public string SecretProgramNameString { get; set; }

        public string SecretVersionNumberString { get; set; }

        public bool ObtainPermission(bool showMessage) => false;
    }
}
