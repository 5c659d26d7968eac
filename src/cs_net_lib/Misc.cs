using Tekla.Structures;

namespace cs_net_lib
{
    public static class Misc
    {
        /// <summary>Reads the host's advanced option; the value is left as it is when the option is not set.</summary>
        public static bool GetTeklaAdvancedOption(string name, ref string value) => TeklaStructuresSettings.GetAdvancedOption(name, ref value);
    }
}
