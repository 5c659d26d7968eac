using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace cs_net_lib
{
    /// <summary>
    /// Translates texts from the named file (lines "key=text"; a relative name is looked up beside
    /// the plug-in assembly). When the file does not exist, texts stay as they are.
    /// </summary>
    public class CSLocalization
    {
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        public CSLocalization(string file)
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(CSLocalization).Assembly.Location), file);
            if (file == string.Empty || !File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                int split = line.IndexOf('=');
                if (split > 0)
                    texts[line.Substring(0, split)] = line.Substring(split + 1);
            }
        }

        public string GetText(string key) => GetText(key, key);

        public string GetText(string key, string fallback) => texts.TryGetValue(key, out string text) ? text : fallback;

        /// <summary>Translates the texts of the control and of every control inside it.</summary>
        public void Localize(Control control)
        {
            control.Text = GetText(control.Text);
            foreach (Control child in control.Controls)
                Localize(child);
        }
    }
}
