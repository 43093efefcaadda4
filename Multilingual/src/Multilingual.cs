/*
 * Loads per-language text tables from CSV files, applies them to Windows Forms objects, and can
 * generate those tables from live forms. Init registers fonts and the languages found on disk and
 * installs the built-in control handlers. SetLanguage must then load one table into TextMapping
 * before GetText, GetFont or Apply have anything to return or apply. Apply and the
 * BuildFile/BuildFiles family walk the same tree: each object is matched to a registered
 * IMultilingualControl by its exact type or its direct base type, and child keys are formed by
 * appending that handler's Name after a dot. BuildFile gathers the current values into one
 * language file and then brings every other language file to the same key set.
 */
using LFHDLL;
using Multilingual.SystemControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Multilingual
{
    public static class MultilingualManager
    {
        public static string LanguageFolder;
        public static string FontFolder;
        /// <summary>
        /// Fonts loaded by Init from FontFolder; GetFont looks here by family name before asking
        /// the system for the font.
        /// </summary>
        public static PrivateFontCollection PrivateFontCollection = new PrivateFontCollection();
        /// <summary>
        /// Set by Init to the first language file listed, used by SetLanguage as the fallback, then
        /// replaced by the language actually loaded.
        /// </summary>
        public static string CurrentLanguageName;

        /// <summary>
        /// Language names in the order Init found the files; GetLanguageNames hands out this same
        /// list object, not a copy.
        /// </summary>
        private static List<string> LanguageNames = new List<string>();
        /// <summary>
        /// Maps a language name (the file name up to its first dot) to that file's full path.
        /// </summary>
        private static Dictionary<String, String> LanguagePathMapping = new Dictionary<string, string>();
        /// <summary>
        /// Key to the whole CSV row of the loaded language: index 0 is the key, 1 the item type, 2
        /// the value.
        /// </summary>
        private static Dictionary<String, String[]> TextMapping = new Dictionary<string, string[]>();
        /// <summary>
        /// One handler per exact type; Apply and BuildFile also try the direct base type, but no
        /// further ancestor.
        /// </summary>
        private static Dictionary<Type, IMultilingualControl> ControlMapping = new Dictionary<Type, IMultilingualControl>();

        /// <summary>
        /// True only after SetLanguage has loaded a table; until then Apply(baseName, form) returns
        /// at once and GetLanguageNames returns an empty list.
        /// </summary>
        public static bool IsSetLanguaged = false;

        /// <summary>
        /// 获取语言字段
        /// </summary>
        public static List<string> GetLanguageNames()
        {
            // Until a language is loaded, an empty list is returned instead of the names Init
            // collected.
            if (!IsSetLanguaged)
                return new List<string>();
            return LanguageNames;
        }

        public static void RegisterControl(Type controlType, IMultilingualControl control)
        {
            // A later call for the same type replaces the handler. Register, run at the end of
            // Init, overwrites earlier registrations for its own types, so custom handlers for
            // those types take effect only if registered after Init.
            if (ControlMapping.ContainsKey(controlType))
                ControlMapping[controlType] = control;
            else
                ControlMapping.Add(controlType, control);
        }

        public static void Init(string languageFolder, string fontFolder)
        {
            LanguageFolder = languageFolder;
            FontFolder = fontFolder;

            // Both folders are created if missing, so the scans below see an empty folder rather
            // than throwing.
            if (!Directory.Exists(languageFolder))
            {
                Directory.CreateDirectory(languageFolder);
            }

            if (!Directory.Exists(fontFolder))
            {
                Directory.CreateDirectory(fontFolder);
            }

            foreach (FileInfo fi in new DirectoryInfo(fontFolder).GetFiles())
            {
                // Any file that AddFontFile rejects, whatever its kind, is skipped without notice.
                try
                {
                    PrivateFontCollection.AddFontFile(fi.FullName);
                }
                catch (Exception)
                {
                }
            }

            foreach (FileInfo fi in new DirectoryInfo(languageFolder).GetFiles())
            {
                // The language name is the file name up to its first dot. For example,
                // "English.csv" and "English.old.csv" both give "English", and
                // LanguagePathMapping.Add then throws on the second.
                string[] parts = fi.Name.Split('.');
                LanguageNames.Add(parts[0]);
                LanguagePathMapping.Add(parts[0], fi.FullName);

                // Only the first file listed becomes the default, and only if no language was set
                // before Init ran.
                if (CurrentLanguageName == null)
                {
                    CurrentLanguageName = parts[0];
                }
            }

            // Handlers are installed last; until this has run, Apply and BuildFile skip every
            // object for lack of a handler.
            MultilingualSystemControl.Register();
        }

        public static void Init()
        {
            // Both folders default to subfolders beside the executable, named Languages and Fonts.
            string languageFolder = Path.Combine(Application.StartupPath, "Languages");
            string fontFolder = Path.Combine(Application.StartupPath, "Fonts");
            Init(languageFolder, fontFolder);
        }

        //当 newLanguageName = null 表示首次打开程序的自动加载
        //当 newLanguageName != null 表示用户设置语言
        public static void SetLanguage(string newLanguageName = null)
        {
            // For an automatic load, the saved choice in Language.lang is used if it names a known
            // language. A missing or unreadable file leaves newLanguageName null, so the default
            // is used.
            if (newLanguageName == null)
            {
                try
                {
                    // Surrounding white space such as a trailing newline is dropped, and a name with
                    // no matching CSV falls through to the default.
                    newLanguageName = File.ReadAllText(Path.Combine(Application.StartupPath, "Language.lang"), Encoding.UTF8).Trim();
                }
                catch { }
                // Falls back to the language Init picked; with no language files at all there is
                // nothing to load, so an exception is thrown.
                if (newLanguageName == null || !LanguagePathMapping.ContainsKey(newLanguageName))
                {
                    if (CurrentLanguageName == null)
                    {
                        throw new Exception("No find language file.");
                    }
                    newLanguageName = CurrentLanguageName;
                }
            }
            else
            {
                // A user choice is saved first so the next automatic load picks it. A name absent
                // from LanguagePathMapping makes the lookup below throw, after CurrentLanguageName
                // has been set and TextMapping emptied.
                File.WriteAllText(Path.Combine(Application.StartupPath, "Language.lang"), newLanguageName, Encoding.UTF8);
            }
            CurrentLanguageName = newLanguageName;
            // Old entries are dropped so that a key missing from the new table yields null rather
            // than the previous language's text.
            TextMapping.Clear();
            string path = LanguagePathMapping[newLanguageName];
            using (CSV csv = new CSV(path, Encoding.UTF8, true))
            {
                string[] row = csv.ReadLine();
                while (row != null)
                {
                    // Each row is stored whole under its first column; a key repeated within the
                    // file makes Add throw.
                    TextMapping.Add(row[0], row);
                    row = csv.ReadLine();
                }
            }
            
            // Set only after the whole table has loaded, so a failure while reading keeps it false
            // if no language was loaded earlier.
            IsSetLanguaged = true;
        }

        public static string GetText(string key)
        {
            // Returns the value column with each doubled backslash turned into one, so a cell
            // holding C:\\Data gives C:\Data; null means the key is not in the loaded table.
            if (TextMapping.ContainsKey(key))
                return TextMapping[key][2].Replace("\\\\", @"\");
            return null;
        }

        /// <summary>
        /// Parses a value of the form family,size,styles,unit, for example
        /// "Arial,9.75,Bold|Italic,Point". Styles are FontStyle names joined with | and combined by
        /// OR, and unit is a GraphicsUnit name.
        /// </summary>
        public static Font GetFont(string key)
        {
            if (TextMapping.ContainsKey(key))
            {
                string[] ps = TextMapping[key][2].Split(',');
                // Fewer than four comma parts is not a font value and gives null; parts beyond the
                // fourth are ignored.
                if (ps.Length < 4)
                    return null;
                string[] fs = ps[2].Split('|');
                // Style and unit names must match the enum names, including letter case, or
                // Enum.Parse throws, and nothing here catches it.
                FontStyle fontStyle = (FontStyle)Enum.Parse(typeof(FontStyle), fs[0]);
                for (int i = 1; i < fs.Length; i++)
                {
                    fontStyle |= (FontStyle)Enum.Parse(typeof(FontStyle), fs[i]);
                }
                GraphicsUnit unit = (GraphicsUnit)Enum.Parse(typeof(GraphicsUnit), ps[3]);
                float emSize = 0;
                
                // The size is written with a dot whatever the culture, as FontToString does.
                if (!float.TryParse(ps[1], NumberStyles.Float, CultureInfo.InvariantCulture, out emSize))
                    return null;

                FontFamily fontFamily = null;
                // A family loaded from FontFolder is matched by exact name and wins, so a font
                // shipped beside the program is used even when it is not installed.
                foreach (FontFamily family in MultilingualManager.PrivateFontCollection.Families)
                {
                    if (family.Name == ps[0])
                    {
                        fontFamily = family;
                        break;
                    }
                }

                Font font = null;
                // Otherwise the name is handed to the system; if the Font constructor throws, null
                // is returned.
                if (fontFamily == null)
                {
                    try
                    {
                        font = new Font(ps[0], emSize, fontStyle, unit);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    font = new Font(fontFamily, emSize, fontStyle, unit);
                }

                return font;
            }
            return null;
        }

        /// <summary>
        /// Applies the loaded texts to each object and then, depth first, to its children, whose
        /// keys are prefixed with baseName plus the handler's Name. For example, a class deriving
        /// directly from Button is found through its base type, while a class deriving from that
        /// class has no handler and is skipped.
        /// </summary>
        public static void Apply(string baseName, params object[] controls)
        {
            for (int i = 0; i < controls.Length; i++)
            {
                object control = controls[i];
                Type controlType = control.GetType();
                if (!ControlMapping.ContainsKey(controlType))
                {
                    controlType = controlType.BaseType;
                    if (!ControlMapping.ContainsKey(controlType))
                    {
                        continue;
                    }
                }
                IMultilingualControl multilingualControl = ControlMapping[controlType];
                multilingualControl.Change(control, baseName);
                object[] children = multilingualControl.Controls(control, baseName);
                // A null child list ends the descent here and also skips the user control's own
                // extra objects.
                if (children == null)
                    continue;
                // A user control's extra objects are appended after the handler's children and
                // share the same key prefix.
                if (control is IMultilingualUserControl)
                {
                    IMultilingualUserControl userControl = (IMultilingualUserControl)control;
                    object[] extraChildren = userControl.MultilingualControls();
                    if (extraChildren != null)
                    {
                        object[] tmp = new object[children.Length + extraChildren.Length];
                        children.CopyTo(tmp, 0);
                        extraChildren.CopyTo(tmp, children.Length);
                        children = tmp;
                    }
                }
                Apply(baseName + "." + multilingualControl.Name(control), children);
            }
        }

        /// <summary>
        /// Entry point for a form. Entry 0 of MultilingualControls is keyed under baseName itself,
        /// and every later entry under baseName plus entry 0's Name. BuildFile writes keys in the
        /// same layout, so baseName must equal the group key used when building.
        /// </summary>
        public static void Apply(string baseName, object form)
        {
            // Before SetLanguage has run there is no table, so the form is left as designed.
            if (!IsSetLanguaged)
                return;
            IMultilingualForm multilingualForm = (IMultilingualForm)form;
            object[] controls = multilingualForm.MultilingualControls();
            if (controls == null)
                return;

            for (int i = 0; i < controls.Length; i ++)
            {
                // This loop handles only entry 0; the loop after it takes the rest.
                if (i == 1)
                    break;
                object control = controls[i];
                Type controlType = control.GetType();
                if (!ControlMapping.ContainsKey(controlType))
                {
                    controlType = controlType.BaseType;
                    if (!ControlMapping.ContainsKey(controlType))
                    {
                        continue;
                    }
                }
                IMultilingualControl multilingualControl = ControlMapping[controlType];
                multilingualControl.Change(control, baseName);
                object[] children = multilingualControl.Controls(control, baseName);
                if (children == null)
                    continue;
                if (control is IMultilingualUserControl)
                {
                    IMultilingualUserControl userControl = (IMultilingualUserControl)control;
                    object[] extraChildren = userControl.MultilingualControls();
                    if (extraChildren != null)
                    {
                        object[] tmp = new object[children.Length + extraChildren.Length];
                        children.CopyTo(tmp, 0);
                        extraChildren.CopyTo(tmp, children.Length);
                        children = tmp;
                    }
                }
                Apply(baseName + "." + multilingualControl.Name(control), children);
                // Entries 1 onward get this longer prefix: baseName "Main" and a Name of
                // "FormMain" give "Main.FormMain". If entry 0 has no handler or its Controls
                // returns null, the continue above leaves the prefix unchanged.
                baseName = baseName + "." + multilingualControl.Name(control);
            }

            // Later entries are handled as in the params overload, under the prefix set above.
            for (int i = 1; i < controls.Length; i ++)
            {
                object control = controls[i];
                Type controlType = control.GetType();
                if (!ControlMapping.ContainsKey(controlType))
                {
                    controlType = controlType.BaseType;
                    if (!ControlMapping.ContainsKey(controlType))
                    {
                        continue;
                    }
                }
                IMultilingualControl multilingualControl = ControlMapping[controlType];
                multilingualControl.Change(control, baseName);
                object[] children = multilingualControl.Controls(control, baseName);
                if (children == null)
                    continue;
                if (control is IMultilingualUserControl)
                {
                    IMultilingualUserControl userControl = (IMultilingualUserControl)control;
                    object[] extraChildren = userControl.MultilingualControls();
                    if (extraChildren != null)
                    {
                        object[] tmp = new object[children.Length + extraChildren.Length];
                        children.CopyTo(tmp, 0);
                        extraChildren.CopyTo(tmp, children.Length);
                        children = tmp;
                    }
                }
                Apply(baseName + "." + multilingualControl.Name(control), children);
            }
        }

        /// <summary>
        /// Builds or refreshes the table for one language from live forms, where each dictionary
        /// key is the base name for every form in its group. Values taken from the controls replace
        /// those already in the file, while keys found only in the file are kept.
        /// </summary>
        public static void BuildFile(Dictionary<string, object[]> forms, string language)
        {
            if (forms == null)
                return;
            Dictionary<string, LanguageItem> langItems = new Dictionary<string, LanguageItem>();
            foreach (KeyValuePair<string, object[]> formGroup in forms)
            {
                foreach (object form in formGroup.Value)  
                {
                    IMultilingualForm multilingualForm = (IMultilingualForm)form;
                    object[] controls = multilingualForm.MultilingualControls();
                    if (controls == null)
                    {
                        continue;
                    }
                    // All forms in a group write into one key space, so two forms yielding the
                    // same non-empty key make the inner BuildFile throw.
                    BuildFile(langItems, formGroup.Key, controls);
                }
            }

            string languageFile = Path.Combine(LanguageFolder, language + ".csv");
            if (File.Exists(languageFile))
            {
                using (CSV csv = new CSV(languageFile, Encoding.UTF8, true))
                {
                    string[] row = csv.ReadLine();
                    while (row != null)
                    {
                        // Keys already collected from the controls keep the controls' values; only
                        // keys found solely in the file are added from it.
                        if (!langItems.ContainsKey(row[0]))
                        {
                            langItems.Add(row[0], new LanguageItem(row[0], row[1], row[2]));
                        }
                        row = csv.ReadLine();
                    }
                }
            }
            // Sorted by key before being shown for filtering and written.
            langItems = langItems.OrderBy(ss => ss.Key).ToDictionary(ss => ss.Key, ss => ss.Value);

            // A null result from the dialog ends the run before any file is changed.
            langItems = new FormFilter().ShowDialog(langItems);
            if (langItems == null)
                return;

            // The CSV writer appends, and the file's old rows are already merged above, so it is
            // written afresh.
            File.Delete(languageFile);
            using (CSV csv = new CSV(languageFile, Encoding.UTF8, false))
            {
                foreach (KeyValuePair<string, LanguageItem> ss in langItems)
                {
                    // Each row is key, lowercase item type (Font gives "font"), then value: the
                    // three columns SetLanguage, GetText and GetFont read.
                    csv.WriteLine(new string[] { ss.Key, ss.Value.LanguageItemType.ToString().ToLower(), ss.Value.Value });
                }
            }

            // Collects each distinct family name, the part before the first comma, of the Font
            // items kept.
            List<string> fonts = new List<string>();
            foreach (KeyValuePair<string, LanguageItem> ss in langItems)
            {
                if (ss.Value.LanguageItemType == LanguageItemType.Font)
                {
                    string fontName = ss.Value.Value.Split(',')[0];
                    if (!fonts.Contains(fontName))
                    {
                        fonts.Add(fontName);
                    }
                }
            }
            // Installed fonts are scanned from the system's font folder, only .ttf and .ttc in any
            // letter case, and each file's first family name maps to its path; the first file wins
            // for a repeated family.
            string[] fontFilePaths = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Fonts)).Where(ss => Path.GetExtension(ss).ToLower() == ".ttf" || Path.GetExtension(ss).ToLower() == ".ttc").ToArray();
            var fontNameToFilePathMapping = new Dictionary<string, string>();
            foreach (string fontFilePath in fontFilePaths)
            {
                var p = new PrivateFontCollection();
                p.AddFontFile(fontFilePath);
                if (!fontNameToFilePathMapping.ContainsKey(p.Families[0].Name))
                    fontNameToFilePathMapping.Add(p.Families[0].Name, fontFilePath);
                p.Dispose();
            }
            // Only system font files whose first family is named by a kept Font item are copied,
            // and a file of the same name already in FontFolder is left alone; Init loads these
            // fonts on the next start.
            fontFilePaths = fontNameToFilePathMapping.Where(ss => fonts.Contains(ss.Key)).Select(ss => ss.Value).ToArray();
            foreach (string fontFilePath in fontFilePaths)
            {
                if (!File.Exists(Path.Combine(FontFolder, Path.GetFileName(fontFilePath))))
                    File.Copy(fontFilePath, Path.Combine(FontFolder, Path.GetFileName(fontFilePath)), true);
            }

            // Every other file in LanguageFolder, whatever its extension, is rewritten to hold
            // exactly the keys kept above.
            string[] otherLanguageFiles = Directory.GetFiles(LanguageFolder).Where(ss => ss != languageFile).ToArray();
            foreach (string otherLanguageFile in otherLanguageFiles)
            {
                Dictionary<string, string> rows = new Dictionary<string, string>();
                using (CSV csv = new CSV(otherLanguageFile, Encoding.UTF8, true))
                {
                    string[] vs = csv.ReadLine();
                    while (vs != null)
                    {
                        // Existing rows for kept keys are carried over unchanged so their
                        // translations survive; a key repeated in that file makes Add throw.
                        if (langItems.ContainsKey(vs[0]))
                        {
                            rows.Add(vs[0], CSV.ArrayToRow(vs));
                        }
                        vs = csv.ReadLine();
                    }
                }

                foreach (KeyValuePair<string, LanguageItem> item in langItems)
                {
                    // Keys the file lacks are filled with this language's value, ready to be
                    // translated.
                    if (!rows.ContainsKey(item.Key))
                    {
                        rows.Add(item.Key, CSV.ArrayToRow(new string[] { item.Key, item.Value.LanguageItemType.ToString().ToLower(), item.Value.Value }));
                    }
                }

                List<string> tmp = new List<string>();
                foreach (KeyValuePair<string, string> ss in rows)
                {
                    if (!langItems.ContainsKey(ss.Key))
                        tmp.Add(ss.Key);
                }
                foreach (string ss in tmp)
                {
                    rows.Remove(ss);
                }

                // Written sorted by key, replacing the file's whole content.
                rows = rows.OrderBy(ss => ss.Key).ToDictionary(ss => ss.Key, ss => ss.Value);

                using (StreamWriter sw = new StreamWriter(otherLanguageFile, false, Encoding.UTF8))
                {
                    foreach (KeyValuePair<string, string> s in rows)
                    {
                        sw.WriteLine(s.Value);
                    }
                }
            }

            // Asks whether to open LanguageFolder; answering OK opens the folder through the
            // shell.
            if (MessageBox.Show("语言配置文件生成，是否打开文件夹查看?", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                System.Diagnostics.Process.Start(LanguageFolder);
            }
        }

        /// <summary>
        /// Collects items for one form's top-level list, keyed as Apply(baseName, form) reads them:
        /// entry 0 under baseName, later entries under baseName plus entry 0's Name. All deeper
        /// levels go through BuildFiles.
        /// </summary>
        public static void BuildFile(Dictionary<string, LanguageItem> langItems, string baseName, params object[] controls)
        {
            if (controls == null)
                return;
            if (controls.Count() == 0)
                return;
            for (int i = 0; i < controls.Length; i ++)
            {
                if (i == 1)
                    break;
                object control = controls[i];
                Type controlType = control.GetType();
                if (!ControlMapping.ContainsKey(controlType))
                {
                    controlType = controlType.BaseType;
                    if (!ControlMapping.ContainsKey(controlType))
                    {
                        continue;
                    }
                }
                IMultilingualControl multilingualControl = ControlMapping[controlType];

                
                List<LanguageItem> items = multilingualControl.LanguageItems(control, baseName);
                if (items != null)
                {
                    foreach (LanguageItem item in items)
                    {
                        // Empty values are not written, so Apply finds no key for them and leaves
                        // that property as designed.
                        if (string.IsNullOrEmpty(item.Value))
                            continue;
                        // Any key produced twice with a value stops the whole build with an
                        // exception naming the key.
                        if (langItems.ContainsKey(item.Name))
                        {
                            throw new Exception("出现重复名称：" + item.Name);
                        }
                        else
                        {
                            langItems.Add(item.Name, item);
                        }
                    }
                }

                object[] children = multilingualControl.Controls(control, baseName);
                if (children == null)
                    continue;
                if (control is IMultilingualUserControl)
                {
                    IMultilingualUserControl userControl = (IMultilingualUserControl)control;
                    object[] extraChildren = userControl.MultilingualControls();
                    if (extraChildren != null)
                    {
                        object[] tmp = new object[children.Length + extraChildren.Length];
                        children.CopyTo(tmp, 0);
                        extraChildren.CopyTo(tmp, children.Length);
                        children = tmp;
                    }
                }

                BuildFiles(langItems, baseName + "." + multilingualControl.Name(control), children);
                // Same prefix rule as in Apply(baseName, form): the prefix is unchanged if entry 0
                // has no handler or no child list.
                baseName = baseName + "." + multilingualControl.Name(control);
            }

            for (int i = 1; i < controls.Length; i ++)
            {
                object control = controls[i];
                Type controlType = control.GetType();
                if (!ControlMapping.ContainsKey(controlType))
                {
                    controlType = controlType.BaseType;
                    if (!ControlMapping.ContainsKey(controlType))
                    {
                        continue;
                    }
                }
                IMultilingualControl multilingualControl = ControlMapping[controlType];

                List<LanguageItem> items = multilingualControl.LanguageItems(control, baseName);
                if (items != null)
                {
                    foreach (LanguageItem item in items)
                    {
                        if (string.IsNullOrEmpty(item.Value))
                            continue;
                        if (langItems.ContainsKey(item.Name))
                        {
                            throw new Exception("出现重复名称：" + item.Name);
                        }
                        else
                        {
                            langItems.Add(item.Name, item);
                        }
                    }
                }

                object[] children = multilingualControl.Controls(control, baseName);
                if (children == null)
                    continue;
                if (control is IMultilingualUserControl)
                {
                    IMultilingualUserControl userControl = (IMultilingualUserControl)control;
                    object[] extraChildren = userControl.MultilingualControls();
                    if (extraChildren != null)
                    {
                        object[] tmp = new object[children.Length + extraChildren.Length];
                        children.CopyTo(tmp, 0);
                        extraChildren.CopyTo(tmp, children.Length);
                        children = tmp;
                    }
                }

                BuildFiles(langItems, baseName + "." + multilingualControl.Name(control), children);
            }
        }

        /// <summary>
        /// Recursive collector for every level below a form's top list. It walks like the params
        /// Apply: exact type or direct base type, then children under baseName plus the handler's
        /// Name.
        /// </summary>
        public static void BuildFiles(Dictionary<string, LanguageItem> langItems, string baseName, params object[] controls)
        {
            if (controls == null)
                return;
            if (controls.Count() == 0)
                return;
            for (int i = 0; i < controls.Length; i ++)
            {
                object control = controls[i];
                Type controlType = control.GetType();
                if (!ControlMapping.ContainsKey(controlType))
                {
                    controlType = controlType.BaseType;
                    if (!ControlMapping.ContainsKey(controlType))
                    {
                        continue;
                    }
                }
                IMultilingualControl multilingualControl = ControlMapping[controlType];

                List<LanguageItem> items = multilingualControl.LanguageItems(control, baseName);
                if (items != null)
                {
                    foreach (LanguageItem item in items)
                    {
                        if (string.IsNullOrEmpty(item.Value))
                            continue;
                        if (langItems.ContainsKey(item.Name))
                        {
                            throw new Exception("出现重复名称：" + item.Name);
                        }
                        else
                        {
                            langItems.Add(item.Name, item);
                        }
                    }
                }

                object[] children = multilingualControl.Controls(control, baseName);
                if (children == null)
                    continue;
                if (control is IMultilingualUserControl)
                {
                    IMultilingualUserControl userControl = (IMultilingualUserControl)control;
                    object[] extraChildren = userControl.MultilingualControls();
                    if (extraChildren != null)
                    {
                        object[] tmp = new object[children.Length + extraChildren.Length];
                        children.CopyTo(tmp, 0);
                        extraChildren.CopyTo(tmp, children.Length);
                        children = tmp;
                    }
                }

                BuildFiles(langItems, baseName + "." + multilingualControl.Name(control), children);
            }
        }
    }

    /// <summary>
    /// Binds standard Windows Forms types, plus Dictionary&lt;string, string&gt;, to their
    /// handlers. Because of the lookup rule, a type derived directly from one of these is handled
    /// too.
    /// </summary>
    public static class MultilingualSystemControl
    {
        public static void Register()
        {
            MultilingualManager.RegisterControl(typeof(Form), new SystemControls.MultilingualForm());
            MultilingualManager.RegisterControl(typeof(Button), new MultilingualButton());
            MultilingualManager.RegisterControl(typeof(CheckBox), new MultilingualCheckBox());
            MultilingualManager.RegisterControl(typeof(CheckedListBox), new MultilingualCheckedListBox());
            MultilingualManager.RegisterControl(typeof(ComboBox), new MultilingualComboBox());
            MultilingualManager.RegisterControl(typeof(ContextMenuStrip), new MultilingualContextMenuStrip());
            MultilingualManager.RegisterControl(typeof(ToolStripMenuItem), new MultilingualToolStripMenuItem());
            MultilingualManager.RegisterControl(typeof(DataGridView), new MultilingualDataGridView());
            MultilingualManager.RegisterControl(typeof(DataGridViewRow), new MultilingualDataGridViewRow());
            MultilingualManager.RegisterControl(typeof(DataGridViewColumn), new MultilingualDataGridViewColumn());
            MultilingualManager.RegisterControl(typeof(DataGridViewCell), new MultilingualDataGridViewCell());
            MultilingualManager.RegisterControl(typeof(DomainUpDown), new MultilingualDomainUpDown());
            MultilingualManager.RegisterControl(typeof(GroupBox), new MultilingualGroupBox());
            MultilingualManager.RegisterControl(typeof(Label), new MultilingualLabel());
            MultilingualManager.RegisterControl(typeof(LinkLabel), new MultilingualLinkLabel());
            MultilingualManager.RegisterControl(typeof(ListBox), new MultilingualListBox());
            MultilingualManager.RegisterControl(typeof(RadioButton), new MultilingualRadioButton());
            MultilingualManager.RegisterControl(typeof(ListView), new MultilingualListView());
            MultilingualManager.RegisterControl(typeof(ColumnHeader), new MultilingualListViewColumnHeader());
            MultilingualManager.RegisterControl(typeof(ListViewGroup), new MultilingualListViewGroup());
            MultilingualManager.RegisterControl(typeof(ListViewItem), new MultilingualListViewItem());
            MultilingualManager.RegisterControl(typeof(MenuStrip), new MultilingualMenuStrip());
            MultilingualManager.RegisterControl(typeof(NotifyIcon), new MultilingualNotifyIcon());
            MultilingualManager.RegisterControl(typeof(NumericUpDown), new MultilingualNumericUpDown());
            MultilingualManager.RegisterControl(typeof(PropertyGrid), new MultilingualPropertyGrid());
            MultilingualManager.RegisterControl(typeof(StatusStrip), new MultilingualStatusStrip());
            MultilingualManager.RegisterControl(typeof(ToolStripDropDownButton), new MultilingualToolStripDropDownButton());
            MultilingualManager.RegisterControl(typeof(ToolStripProgressBar), new MultilingualToolStripProgressBar());
            MultilingualManager.RegisterControl(typeof(ToolStripSplitButton), new MultilingualToolStripSplitButton());
            MultilingualManager.RegisterControl(typeof(ToolStripStatusLabel), new MultilingualToolStripStatusLabel());
            MultilingualManager.RegisterControl(typeof(ToolStripTextBox), new MultilingualToolStripTextBox());
            MultilingualManager.RegisterControl(typeof(TabControl), new MultilingualTabControl());
            MultilingualManager.RegisterControl(typeof(TabPage), new MultilingualTabPage());
            MultilingualManager.RegisterControl(typeof(Panel), new MultilingualPanel());
            MultilingualManager.RegisterControl(typeof(MaskedTextBox), new MultilingualMaskedTextBox());
            MultilingualManager.RegisterControl(typeof(TextBox), new MultilingualTextBox());
            MultilingualManager.RegisterControl(typeof(TreeView), new MultilingualTreeView());
            MultilingualManager.RegisterControl(typeof(TreeNode), new MultilingualTreeNode());
            MultilingualManager.RegisterControl(typeof(ToolStrip), new MultilingualToolStrip());
            MultilingualManager.RegisterControl(typeof(ToolStripLabel), new MultilingualToolStripLabel());
            MultilingualManager.RegisterControl(typeof(ToolStripButton), new MultilingualToolStripButton());
            MultilingualManager.RegisterControl(typeof(ToolStripComboBox), new MultilingualToolStripComboBox());
            // A form can list a Dictionary<string, string> among its objects so that each value is
            // translated in place under its own key.
            MultilingualManager.RegisterControl(typeof(Dictionary<string, string>), new MultilingualDictionary());
            MultilingualManager.RegisterControl(typeof(UserControl), new MultilingualUserControl());
            MultilingualManager.RegisterControl(typeof(SplitterPanel), new MultilingualSplitterPanel());
            MultilingualManager.RegisterControl(typeof(SplitContainer), new MultilingualSplitContainer());
        }
    }
}
