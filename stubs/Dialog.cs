// Host stand-in: the dialog base and controls that the host program gives a plug-in's dialog. The
// dialog's values are kept by attribute name: Apply and Modify take them from the controls, Get puts
// them back, Save and Load write and read them as a file in the model's attributes folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Catalogs;

namespace Tekla.Structures.Dialog
{
    public class StructuresExtender
    {
        internal readonly Dictionary<Control, string> AttributeNames = new Dictionary<Control, string>();
        internal readonly HashSet<Control> Filters = new HashSet<Control>();

        public void SetAttributeName(Control control, string name)
        {
            if (name != null)
                AttributeNames[control] = name;
        }

        public void SetAttributeTypeName(Control control, string name) { }

        public void SetBindPropertyName(Control control, string name) { }

        public void SetIsFilter(Control control, bool isFilter)
        {
            if (isFilter)
                Filters.Add(control);
        }

        /// <summary>The controls that hold a value, with their attribute names.</summary>
        internal IEnumerable<KeyValuePair<Control, string>> Values => AttributeNames.Where(pair => !Filters.Contains(pair.Key));
    }

    public class PluginFormBase : Form
    {
        protected StructuresExtender structuresExtender = new StructuresExtender();

        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        internal static string Read(Control control)
        {
            switch (control)
            {
                case ComboBox combo: return combo.SelectedIndex.ToString();
                case UIControls.ImageListComboBox images: return images.SelectedIndex.ToString();
                case CheckBox check: return check.Checked.ToString();
                default: return control.Text;
            }
        }

        internal static void Write(Control control, string value)
        {
            switch (control)
            {
                case ComboBox combo: combo.SelectedIndex = Math.Min(int.Parse(value), combo.Items.Count - 1); break;
                case UIControls.ImageListComboBox images: images.SelectedIndex = int.Parse(value); break;
                case CheckBox check: check.Checked = bool.Parse(value); break;
                default: control.Text = value; break;
            }
        }

        public bool Apply()
        {
            foreach (var pair in structuresExtender.Values)
                Values[pair.Value] = Read(pair.Key);
            return true;
        }

        /// <summary>Takes only the values whose filter box is ticked, or that have none.</summary>
        public bool Modify()
        {
            foreach (var pair in structuresExtender.Values)
            {
                Control filter = structuresExtender.Filters.FirstOrDefault(f => structuresExtender.AttributeNames[f] == pair.Value);
                if (filter == null || ((CheckBox)filter).Checked)
                    Values[pair.Value] = Read(pair.Key);
            }
            return true;
        }

        public bool Get()
        {
            foreach (var pair in structuresExtender.Values)
                if (Values.TryGetValue(pair.Value, out string value))
                    Write(pair.Key, value);
            return true;
        }

        /// <summary>Ticks every filter box, or clears them all when all are ticked.</summary>
        public void ToggleSelection()
        {
            List<CheckBox> boxes = structuresExtender.Filters.OfType<CheckBox>().ToList();
            bool check = boxes.Any(box => !box.Checked);
            boxes.ForEach(box => box.Checked = check);
        }

        public T GetAttributeValue<T>(Control control)
        {
            string name = structuresExtender.AttributeNames[control];
            string value = Values.TryGetValue(name, out string stored) ? stored : Read(control);
            return (T)Convert.ChangeType(value, typeof(T));
        }

        public void SetAttributeValue(Control control, object value)
        {
            Values[structuresExtender.AttributeNames[control]] = Convert.ToString(value);
            Write(control, Convert.ToString(value));
        }
    }

    public class MaterialSelectionForm : Form
    {
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill };

        public MaterialSelectionForm(List<MaterialItem> materials, string material)
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            list.Items.AddRange(materials.Select(item => (object)item.MaterialName).ToArray());
            list.SelectedItem = material;
            list.DoubleClick += (sender, e) => { DialogResult = DialogResult.OK; Close(); };
            Controls.Add(list);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public string SelectedMaterial => list.SelectedItem as string;
    }
}

namespace Tekla.Structures.Dialog.UIControls
{
    public class OkApplyModifyGetOnOffCancel : UserControl
    {
        public event EventHandler OkClicked, ApplyClicked, ModifyClicked, GetClicked, OnOffClicked, CancelClicked;

        public OkApplyModifyGetOnOffCancel()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            Add(panel, "OK", () => OkClicked);
            Add(panel, "Apply", () => ApplyClicked);
            Add(panel, "Modify", () => ModifyClicked);
            Add(panel, "Get", () => GetClicked);
            Add(panel, "On/off", () => OnOffClicked);
            Add(panel, "Cancel", () => CancelClicked);
            Controls.Add(panel);
        }

        private void Add(FlowLayoutPanel panel, string text, Func<EventHandler> handler)
        {
            Button button = new Button { Text = text, Name = text };
            button.Click += (sender, e) => handler()?.Invoke(this, e);
            panel.Controls.Add(button);
        }
    }

    /// <summary>Saves the dialog's values under a name and loads them back, as files in the model's attributes folder.</summary>
    public class SaveLoad : UserControl
    {
        public enum HelpFileTypeEnum { General }

        private readonly ComboBox names = new ComboBox { Name = "Names" };

        public event EventHandler AttributesLoaded;

        public HelpFileTypeEnum HelpFileType { get; set; }
        public string HelpKeyword { get; set; }
        public string HelpUrl { get; set; }
        public string SaveAsText { get => names.Text; set => names.Text = value; }
        public string UserDefinedHelpFilePath { get; set; }

        public SaveLoad()
        {
            Button save = new Button { Text = "Save", Name = "Save", Left = 130 };
            Button load = new Button { Text = "Load", Name = "Load", Left = 210 };
            save.Click += (sender, e) => SaveValues();
            load.Click += (sender, e) => LoadValues();
            Controls.AddRange(new Control[] { names, save, load });
        }

        private string FileOf(PluginFormBase form) =>
            Path.Combine(new Model.Model().GetInfo().ModelPath, "attributes", names.Text + "." + form.Name);

        private void SaveValues()
        {
            PluginFormBase form = (PluginFormBase)FindForm();
            form.Apply();
            Directory.CreateDirectory(Path.GetDirectoryName(FileOf(form)));
            File.WriteAllLines(FileOf(form), form.Values.Select(pair => pair.Key + "=" + pair.Value));
        }

        private void LoadValues()
        {
            PluginFormBase form = (PluginFormBase)FindForm();
            foreach (string line in File.ReadAllLines(FileOf(form)))
            {
                int split = line.IndexOf('=');
                form.Values[line.Substring(0, split)] = line.Substring(split + 1);
            }
            form.Get();
            AttributesLoaded?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A choice among the images of its ImageList; its items are the images' keys.</summary>
    public class ImageListComboBox : UserControl
    {
        private readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private int pendingIndex = -1;

        public ImageListComboBox()
        {
            combo.DropDown += (sender, e) => Fill();
            Controls.Add(combo);
        }

        public ImageList ImageList { get; set; }
        public string DefaultValue { get; set; }
        public Color HoverColor { get; set; }
        public string ToolTipText { get; set; }

        private void Fill()
        {
            int count = ImageList?.Images.Count ?? 0;
            if (combo.Items.Count == count)
                return;
            combo.Items.Clear();
            for (int i = 0; i < count; i++)
                combo.Items.Add(ImageList.Images.Keys[i]);
            if (pendingIndex < count)
                combo.SelectedIndex = pendingIndex;
        }

        public int SelectedIndex
        {
            get
            {
                Fill();
                return combo.Items.Count == 0 ? pendingIndex : combo.SelectedIndex;
            }
            set
            {
                pendingIndex = value;
                Fill();
                if (value < combo.Items.Count)
                    combo.SelectedIndex = value;
            }
        }

        public object SelectedItem
        {
            get
            {
                Fill();
                return combo.SelectedItem;
            }
            set
            {
                Fill();
                if (combo.Items.Contains(value))
                    combo.SelectedItem = value;
            }
        }
    }
}
