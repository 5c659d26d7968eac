// Host stand-in: identifiers and the program's settings. The advanced options (XS_...) and the
// component options are read from environment variables of the same name, so a run on this
// machine points them at its own folders.
using System;

namespace Tekla.Structures
{
    public class Identifier
    {
        public int ID;

        public Identifier() { }

        public Identifier(int id)
        {
            ID = id;
        }

        public override string ToString() => ID.ToString();
    }

    public class ComponentOptions
    {
        public string PartWeldedToPrimaryPositionPrefix = string.Empty;
        public int PartWeldedToPrimaryStartNumber = int.MinValue;
        public string AssemblyLoosePartPositionPrefix = string.Empty;
        public int AssemblyLoosePartStartNumber = int.MinValue;
    }

    public static class TeklaStructuresSettings
    {
        public static bool GetAdvancedOption(string name, ref string value)
        {
            string found = Environment.GetEnvironmentVariable(name);
            if (found == null)
                return false;
            value = found;
            return true;
        }

        public static bool GetOptions(ref ComponentOptions options)
        {
            string text = string.Empty;
            GetAdvancedOption(nameof(options.PartWeldedToPrimaryPositionPrefix), ref options.PartWeldedToPrimaryPositionPrefix);
            GetAdvancedOption(nameof(options.AssemblyLoosePartPositionPrefix), ref options.AssemblyLoosePartPositionPrefix);
            if (GetAdvancedOption(nameof(options.PartWeldedToPrimaryStartNumber), ref text))
                options.PartWeldedToPrimaryStartNumber = int.Parse(text);
            if (GetAdvancedOption(nameof(options.AssemblyLoosePartStartNumber), ref text))
                options.AssemblyLoosePartStartNumber = int.Parse(text);
            return true;
        }
    }
}
