/*
 * Static helpers over a shared INI object whose sections Param_#1, Param_#2 and so on describe
 * scan modes; a mode exists while its ParamName is non-empty. The loops expect a run of Intra
 * modes first, then extraoral modes, then an Erase mode. The filter state getters and setters walk
 * that order and read or write each mode's Filter key. VistaIni must be assigned before any
 * lookup.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using INIUtilities;

namespace ConfigUtils {
    public static class VistaScanINI {
        const string ATRegKeyName = @"Software\MineTor\ScanX";
        const string IniKeyName = @"Software\MineTor\ScanX\IniFiles";
        public static IniFile VistaIni;
        /// <summary>
        /// Set by the wizard pages: Vi to 1, -1 or 0, and Ve to 2, -2 or 0.
        /// </summary>
        public static int Vi = 0, Ve = 0;
        static string prim_ini_file = string.Empty;
        public static List<string> IniFiles;

        public static string PrimaryIniFile
        {
            get { return prim_ini_file; }
            set { prim_ini_file = value; }
        }

        public static bool ModeExists(string IniFile, int Mode)
        {
            return VistaIni.GetString(string.Format("Param_#{0}", Mode), "ParamName", string.Empty).Length > 0;
        }

        public static bool HasIntraOralModes(string IniFile)
        {
            return ModeExists(IniFile, 1) && string.Compare(GetImageType(IniFile, 1), "Intra") == 0;
        }

        public static string GetImageType(string IniFile, int Mode)
        {
            string imageType = VistaIni.GetString(string.Format("Param_#{0}", Mode), "ImgTypes", string.Empty);
            if (imageType.Length > 0)
                return imageType;
            return string.Empty;
        }

        public static int GetFilterType(string IniFile, int Mode)
        {
            return VistaIni.GetInt32(string.Format("Param_#{0}", Mode), "Filter", 0);
        }

        public static void SetFilterType(string IniFile, int Mode, int Value)
        {
            if (Value != 0)
                VistaIni.WriteValue(string.Format("Param_#{0}", Mode), "Filter", Value, IniFile);
            else
                VistaIni.WriteValue(string.Format("Param_#{0}", Mode), "Filter", null, IniFile);
        }

        public static int GetFilterState(string IniFile)
        {
            // Example: modes 1-2 are Intra, 3-4 are extraoral and 5 is Erase. The first loop stops
            // at 3, and the second reaches 4 because mode 5 is Erase, so mode 4's filter is
            // returned.
            int mode = 1;
            while (ModeExists(IniFile, mode) && string.Compare(GetImageType(IniFile, mode), "Intra") == 0) mode++;
            while (ModeExists(IniFile, mode + 1) && string.Compare(GetImageType(IniFile, mode + 1), "Erase") != 0) mode++;
            return GetFilterType(IniFile, mode);
        }

        public static void SetFilterState(string IniFile, int Value)
        {
            int mode = 1;
            while (ModeExists(IniFile, mode) && string.Compare(GetImageType(IniFile, mode), "Intra") == 0) mode++;
            // Unlike the getter, this writes to every mode from the first non-Intra one up to the
            // Erase mode or the first missing mode, which is 3 and 4 in the example above.
            while (ModeExists(IniFile, mode) && string.Compare(GetImageType(IniFile, mode), "Erase") != 0) {
                SetFilterType(IniFile, mode, Value);
                mode++;
            }
        }

        public static List<string> EnumIniFileNames()
        {
            List<string> names =  new List<string>();
            // CreateSubKey creates the key if it is absent; the primary file comes first, followed
            // by each value name under the key.
            RegistryKey ATKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(IniKeyName);
            names.Add(PrimaryIniFile);
            foreach (string s in ATKey.GetValueNames()) 
                names.Add(s);
            ATKey.Close();
            return names;
        }

        public static int GetIntraFilterState(string IniFile)
        {
            // Starts at 0 so the loop ends on the last Intra mode; if mode 1 is not Intra, it
            // reads section Param_#0.
            int mode = 0;
            while (ModeExists(IniFile, mode + 1) && string.Compare(GetImageType(IniFile, mode + 1), "Intra") == 0) mode++;
            return GetFilterType(IniFile, mode);
        }

        public static void SetIntraFilterState(string IniFile, int Value)
        {
            int mode = 1;
            while (ModeExists(IniFile, mode) && string.Compare(GetImageType(IniFile, mode), "Intra") == 0) {
                SetFilterType(IniFile, mode, Value);
                mode++;
            }
        }
    }
}
