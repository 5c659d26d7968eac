using System;
using System.Collections.Generic;
using System.IO;
using Tekla.Structures;
using Tekla.Structures.Model;

internal class ModelFileScanner
{
    private Model model;
    public ModelFileScanner()
    {
        this.model = new Model();
    }

    /// <summary>
    /// Appends file names without extension from every search directory. A name already in the list
    /// is skipped, so the first directory holding it wins. Any exception ends the scan and returns
    /// false, keeping the names added so far.
    /// </summary>
    public bool GetModelNames(List<string> names)
    {
        string extension = "." + ContourPlateComponent.SecondKeyValue.ToString();
        bool result = true;
        List<string> xsList = this.GetSearchDirectories();
        try
        {
            for (int i = 0; i < xsList.Count; i++)
            {
                DirectoryInfo keynoTypeDirectory = new DirectoryInfo(xsList[i]);
                if (keynoTypeDirectory.Exists)
                {
                    // A wildcard with a three-character extension also matches longer extensions,
                    // so each hit is checked again below.
                    FileInfo[] files = keynoTypeDirectory.GetFiles("*" + extension);
                    for (int j = 0; j < files.Length; j++)
                    {
                        FileInfo fi = files[j];
                        bool flag = Path.GetExtension(fi.FullName).EndsWith(extension);
                        if (flag)
                        {
                            string file = Path.GetFileNameWithoutExtension(fi.Name);
                            bool flag2 = !names.Contains(file);
                            if (flag2)
                            {
                                names.Add(file);
                            }
                        }
                    }
                }
            }
        }
        catch (Exception)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// The model's Inp folder is searched first, when the model information can be read, then the
    /// advanced-option folders in the order they are added.
    /// </summary>
    private List<string> GetSearchDirectories()
    {
        List<string> list = new List<string>();
        string modelPath = this.GetModelInpDirectory();
        if (modelPath != string.Empty)
            list.Add(modelPath);
        this.AddAdvancedOptionDirectories(list, "XS_TYPE_LIST_PATH");
        this.AddAdvancedOptionDirectories(list, "XS_FIRM_TYPE_LIST_PATH");
        this.AddAdvancedOptionDirectories(list, ResourceStrings.GetString(13648));
        return list;
    }

    private string GetModelInpDirectory()
    {
        // Stays empty when the model information cannot be read.
        string result = string.Empty;
        try
        {
            result = this.model.GetInfo().ModelPath + "\\Inp\\";
        }
        catch (Exception)
        {
            result = string.Empty;
        }
        return result;
    }

    /// <summary>
    /// The option holds a semicolon-separated list. Each entry is trimmed; empty entries and folders
    /// already listed are skipped, and an empty option adds nothing.
    /// </summary>
    private void AddAdvancedOptionDirectories(List<string> directories, string optionName)
    {
        string text = string.Empty;
        cs_net_lib.Misc.GetTeklaAdvancedOption(optionName, ref text);
        bool flag = text != string.Empty;
        if (!flag)
        {
            return;
        }
        string[] array = text.Split(new char[]
        {
            ';'
        }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < array.Length; i++)
        {
            string text3 = array[i].Trim();
            bool flag2 = text3 == string.Empty || directories.Contains(text3);
            if (!flag2)
            {
                directories.Add(text3);
            }
        }
    }
}
