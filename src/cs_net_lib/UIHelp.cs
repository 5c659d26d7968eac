using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;

namespace cs_net_lib
{
    /// <summary>Wires the help file, looked up beside the plug-in assembly, to the form and its save/load bar.</summary>
    public class UIHelp
    {
        public UIHelp(Form form, HelpProvider helpProvider, SaveLoad saveLoad, string file)
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(UIHelp).Assembly.Location), file);
            helpProvider.HelpNamespace = path;
            helpProvider.SetShowHelp(form, true);
            saveLoad.UserDefinedHelpFilePath = path;
        }
    }
}
