/*
 * Collects the base names of files whose extension is a dot followed by
 * ContourPlateComponent.PointComponentNumber, searching a list of folders. GetSearchDirectories
 * builds that list in order: the model's Inp folder when the model information can be read, then
 * the folders named in three advanced options, with exact duplicates skipped. GetModelNames then
 * scans each existing folder and appends names the caller's list does not yet hold. The Model
 * created in the constructor is used only to read the model path.
 */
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

    public bool GetModelNames(List<string> names)
    {
        string extension = "." + ContourPlateComponent.PointComponentNumber.ToString();
        bool result = true;
        List<string> directories = this.GetSearchDirectories();
        try
        {
            // Names are added in folder order, so a file name found in an earlier folder hides the
            // same name in a later one.
            for (int i = 0; i < directories.Count; i++)
            {
                DirectoryInfo directory = new DirectoryInfo(directories[i]);
                if (directory.Exists)
                {
                    // GetFiles pattern matching can also return files whose extension only begins
                    // with the requested one, so each extension is checked again below.
                    FileInfo[] files = directory.GetFiles("*" + extension);
                    for (int j = 0; j < files.Length; j++)
                    {
                        FileInfo fi = files[j];
                        if (Path.GetExtension(fi.FullName).EndsWith(extension))
                        {
                            string file = Path.GetFileNameWithoutExtension(fi.Name);
                            if (!names.Contains(file))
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
            // Any exception stops the scan, but names already appended stay in the caller's list.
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
        // An empty path means GetInfo threw, so the Inp folder is left out.
        if (modelPath != string.Empty)
            list.Add(modelPath);
        this.AddAdvancedOptionDirectories(list, "XS_TYPE_LIST_PATH");
        this.AddAdvancedOptionDirectories(list, "XS_FIRM_TYPE_LIST_PATH");
        this.AddAdvancedOptionDirectories(list, ResourceStrings.GetString(13648));
        return list;
    }

    private string GetModelInpDirectory()
    {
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
        // The option text is filled through the ref argument; the early return below covers an
        // option that yields no text.
        cs_net_lib.Misc.GetTeklaAdvancedOption(optionName, ref text);
        if (text == string.Empty)
        {
            return;
        }
        string[] entries = text.Split(new char[]
        {
            ';'
        }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < entries.Length; i++)
        {
            string entry = entries[i].Trim();
            if (entry != string.Empty && !directories.Contains(entry))
            {
                directories.Add(entry);
            }
        }
    }
}
