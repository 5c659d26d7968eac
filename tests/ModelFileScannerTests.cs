using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

/// <summary>The attribute files of component 90000063 found in the model's Inp folder, then in the XS_ folders.</summary>
public class ModelFileScannerTests : IDisposable
{
    public static readonly string Root = Path.Combine(Path.GetTempPath(), "quavovio-tests");

    /// <summary>A model with attribute files in its Inp folder and two XS_ folders, each option set as the host would.</summary>
    public static void MakeFolders()
    {
        if (Directory.Exists(Root))
            Directory.Delete(Root, true);
        Create("model/Inp", "S14382.90000063", "note.txt");
        Create("firm", "a.90000063", "S14382.90000063", "c.90000063x");
        Create("project files", "z.90000063");
        Environment.SetEnvironmentVariable("HOST_MODEL_PATH", Path.Combine(Root, "model"));
        Environment.SetEnvironmentVariable("XS_TYPE_LIST_PATH", Path.Combine(Root, "missing") + "; ;" + Path.Combine(Root, "firm"));
        Environment.SetEnvironmentVariable("XS_FIRM_TYPE_LIST_PATH", Path.Combine(Root, "project files"));
        Environment.SetEnvironmentVariable(ResourceStrings.GetString(13648), Path.Combine(Root, "firm"));
    }

    public static void ClearFolders()
    {
        foreach (string name in new[] { "HOST_MODEL_PATH", "XS_TYPE_LIST_PATH", "XS_FIRM_TYPE_LIST_PATH", ResourceStrings.GetString(13648) })
            Environment.SetEnvironmentVariable(name, null);
    }

    private static void Create(string folder, params string[] files)
    {
        string path = Path.Combine(Root, folder);
        Directory.CreateDirectory(path);
        foreach (string file in files)
            File.WriteAllText(Path.Combine(path, file), string.Empty);
    }

    public ModelFileScannerTests() => MakeFolders();

    public void Dispose() => ClearFolders();

    [Fact]
    public void NamesComeFromTheInpFolderFirstThenTheOptionFoldersWithoutDuplicatesOrOtherExtensions()
    {
        List<string> names = new List<string>();
        Assert.True(new ModelFileScanner().GetModelNames(names));
        Assert.Equal(new[] { "S14382", "a", "z" }, names);
    }

    [Fact]
    public void WithoutOptionsOnlyTheModelFolderIsScanned()
    {
        ClearFolders();
        Environment.SetEnvironmentVariable("HOST_MODEL_PATH", Path.Combine(Root, "model"));
        List<string> names = new List<string>();
        new ModelFileScanner().GetModelNames(names);
        Assert.Equal(new[] { "S14382" }, names);
    }
}
