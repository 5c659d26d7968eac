using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cs_net_lib;
using QuavoVio;
using Tekla.Structures.Dialog;
using Xunit;

/// <summary>The plug-in's dialog and the message dialog, shown under Xvfb.</summary>
public class DialogTests : IDisposable
{
    private readonly QuavoVioForm form;

    public DialogTests()
    {
        ModelFileScannerTests.MakeFolders();
        form = new QuavoVioForm();
        form.Show();
        // The rule list is filled when the form's timer first ticks after it is shown.
        Pump(() => Get<ComboBox>("CMB_Rule").Items.Count > 0);
    }

    public void Dispose()
    {
        form.Dispose();
        ModelFileScannerTests.ClearFolders();
    }

    private static void Pump(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!done() && DateTime.Now < end)
            Application.DoEvents();
    }

    private T Get<T>(string name) => (T)typeof(QuavoVioForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    private static IEnumerable<Control> All(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

    private void Click(string button) => All(form).OfType<Button>().First(b => b.Name == button).PerformClick();

    /// <summary>Answers the next modal dialog of type T once it is open.</summary>
    private static void WhenOpen<T>(Action<T> answer) where T : Form
    {
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            T open = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (open == null || !open.Visible)
                return;
            timer.Stop();
            answer(open);
        };
        timer.Start();
    }

    [Fact]
    public void OpensWithItsTabsAndTheRuleListFromTheAttributeFiles()
    {
        Assert.Equal(3, Get<TabControl>("tabControl1").TabPages.Count);
        Assert.Equal(new[] { "S14382", "a", "z" }, Get<ComboBox>("CMB_Rule").Items.Cast<string>());
        Assert.Equal("S14382", Get<TextBox>("TXT_StudPositionDefaultRule").Text);

        // The current rule comes first when the list is opened again.
        Get<TextBox>("TXT_StudPositionDefaultRule").Text = "z";
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<ComboBox>("CMB_Rule"), new object[] { EventArgs.Empty });
        Assert.Equal(new[] { "z", "a", "S14382" }, Get<ComboBox>("CMB_Rule").Items.Cast<string>());
        Assert.Equal("z", form.GetAttributeValue<string>(Get<TextBox>("TXT_StudPositionDefaultRule")));
    }

    [Fact]
    public void ExtendHeightShowsAndHidesItsControls()
    {
        ComboBox extend = Get<ComboBox>("CMB_ExtendHeight");
        Get<ComboBox>("CMB_BottomPlate").SelectedIndex = 0;
        extend.SelectedIndex = 1;
        Assert.Equal(new[] { true, true, false, true, false, false },
            new[] { Get<PictureBox>("pbACT").Visible, Get<PictureBox>("PB_ExtendHeightOption1").Visible, Get<PictureBox>("PB_ExtendHeightOption2").Visible,
                Get<TextBox>("UD_ToeAngle").Visible, Get<TextBox>("UD_ExtraLength").Visible, Get<ComboBox>("CMB_BottomPlateEnd").Enabled });
        Assert.Equal(127, Get<TextBox>("TXT_ElementCounter").Left);
        extend.SelectedIndex = 2;
        Assert.Equal(new[] { false, true, true }, new[] { Get<PictureBox>("PB_ExtendHeightOption1").Visible, Get<PictureBox>("PB_ExtendHeightOption2").Visible, Get<TextBox>("UD_ExtraLength").Visible });
        extend.SelectedIndex = 0;
        Assert.Equal(new[] { false, false, true, true }, new[] { Get<PictureBox>("pbACT").Visible, Get<TextBox>("UD_ToeAngle").Visible, Get<TextBox>("UD_ExtraLength").Visible, Get<ComboBox>("CMB_BottomPlateEnd").Enabled });
        Assert.Equal(245, Get<TextBox>("TXT_ElementCounter").Left);
    }

    [Fact]
    public void BottomPlateAndGapCrossingEnableTheirControls()
    {
        ComboBox bottom = Get<ComboBox>("CMB_BottomPlate");
        bottom.SelectedIndex = 1;
        Assert.False(Get<ComboBox>("CMB_BottomPlateEnd").Enabled);
        bottom.SelectedIndex = 0;
        Assert.True(Get<CheckBox>("CB_BottomPlateEnd").Enabled);

        ComboBox gaps = Get<ComboBox>("CMB_GapCrossing");
        gaps.SelectedIndex = 0;
        Assert.Equal(new[] { false, false, true, true }, new[] { Get<ComboBox>("CMB_Rule").Enabled, Get<CheckBox>("CB_Rule").Enabled, gaps.Enabled, Get<Label>("label10").Enabled });
        gaps.SelectedIndex = 1;
        Assert.True(Get<ComboBox>("CMB_Rule").Enabled && Get<CheckBox>("CB_Rule").Enabled);
    }

    [Fact]
    public void MaterialButtonOpensTheMaterialListAndTakesThePick()
    {
        Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>("tabPage4");
        WhenOpen<MaterialSelectionForm>(list =>
        {
            Assert.Contains("C24", All(list).OfType<ListBox>().Single().Items.Cast<string>());
            All(list).OfType<ListBox>().Single().SelectedItem = "GL24h";
            All(list).OfType<Button>().Single().PerformClick();
        });
        Click(Get<Button>("BT_R1C4").Name);
        Assert.Equal("GL24h", Get<TextBox>("UD_R1C4").Text);
    }

    [Fact]
    public void ButtonsApplyModifyGetToggleAndClose()
    {
        TextBox material = Get<TextBox>("UD_R1C4");
        material.Text = "C24";
        Click("Apply");
        material.Text = "X";
        Click("Get");
        Assert.Equal("C24", material.Text);
        material.Text = "C30";
        Click("Modify");
        material.Text = "X";
        Click("Get");
        Assert.Equal("C30", material.Text);

        List<CheckBox> filters = All(form).OfType<CheckBox>().ToList();
        Click("On/off");
        Assert.All(filters, box => Assert.False(box.Checked));
        Click("On/off");
        Assert.All(filters, box => Assert.True(box.Checked));

        material.Text = "GL28h";
        Click("OK");
        Assert.False(form.Visible);
        Assert.Equal("GL28h", form.GetAttributeValue<string>(material));
    }

    [Fact]
    public void CancelClosesWithoutApplying()
    {
        TextBox material = Get<TextBox>("UD_R1C4");
        material.Text = "C24";
        Click("Apply");
        material.Text = "C30";
        Click("Cancel");
        Assert.False(form.Visible);
        Assert.Equal("C24", form.GetAttributeValue<string>(material));
    }

    [Fact]
    public void SaveAndLoadBringBackTheValuesAndTheRule()
    {
        Get<Tekla.Structures.Dialog.UIControls.SaveLoad>("saveLoad1").SaveAsText = "mine";
        Get<TextBox>("UD_R1C4").Text = "C30";
        Get<ComboBox>("CMB_Rule").SelectedItem = "a";
        Click("Save");
        Get<TextBox>("UD_R1C4").Text = "X";
        Get<ComboBox>("CMB_Rule").SelectedItem = "z";
        Click("Load");
        Assert.Equal("C30", Get<TextBox>("UD_R1C4").Text);
        Assert.Equal(("a", "a"), (Get<TextBox>("TXT_StudPositionDefaultRule").Text, (string)Get<ComboBox>("CMB_Rule").SelectedItem));
    }

    [Fact]
    public void MessageDialogShowsItsTextAndGivesOkAndTheShowNextTimeBox()
    {
        using (MessageBoxDialog dialog = new MessageBoxDialog { MessageText = "Panel done" })
        {
            WhenOpen<MessageBoxDialog>(open =>
            {
                All(open).OfType<CheckBox>().Single().Checked = true;
                All(open).OfType<Button>().Single().PerformClick();
            });
            Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            Assert.True(dialog.CheckShow);
            Assert.Equal("Panel done", dialog.MessageText);
            Assert.Equal("okttl", All(dialog).OfType<Button>().Single().Text);
        }
    }
}
