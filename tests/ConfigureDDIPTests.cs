/*
 * Tests the configuration wizard and its INI helpers against temporary files. The Scanner text
 * gives five modes, and the wizard tests click through pages 2 and 3 and then read back the Filter
 * values written. The remaining tests check VistaScanINI's filter states, its registry listing,
 * and IniFile's reading and in-place writing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aero.Wizard;
using ConfigUtils;
using ConfigureDDIP;
using INIUtilities;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class ConfigureDDIPTests
    {
        // Intraoral modes 1 and 2 (last filter negative), extraoral 3 and 4 (last filter positive), then Erase.
        const string Scanner = "[Param_#1]\nParamName=High\nImgTypes=Intra\nFilter=2\n[Param_#2]\nParamName=Standard\nImgTypes=Intra\nFilter=-1\n" +
                               "[Param_#3]\nParamName=Pan\nImgTypes=Pan\nFilter=-2\n[Param_#4]\nParamName=Ceph\nImgTypes=Ceph\nFilter=2\n" +
                               "[Param_#5]\nParamName=Erase\nImgTypes=Erase\nFilter=7\n";

        static string TempIni(string text)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text);
            return file;
        }

        static Control Find(Control page, string name)
        {
            // Searches nested controls too; a name that matches nothing makes [0] throw
            // IndexOutOfRangeException.
            return page.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Starts the wizard on the file as Program does, but with only that file to write.
        /// </summary>
        static ConfigDDIPPage2 StartWizard(WizardDialog dialog, string file)
        {
            VistaScanINI.PrimaryIniFile = file;
            VistaScanINI.VistaIni = new IniFile(file);
            // Lists one file only, so the final page's Load writes just this file instead of the
            // files found through the registry.
            VistaScanINI.IniFiles = new List<string> { file };
            ConfigDDIPPage2 page = new ConfigDDIPPage2(dialog);
            dialog.SwitchToPage(page);
            // The dialog is shown so that pages switched in later get their Load event, which is
            // where the final page writes the INI files.
            dialog.Show();
            return page;
        }

        [Fact]
        public void WizardWritesTheChosenFilters()
        {
            string file = TempIni(Scanner);
            using (WizardDialog dialog = new WizardDialog())
            {
                ConfigDDIPPage2 page2 = StartWizard(dialog, file);
                Assert.True(((RadioButton) Find(page2, "P2_BothButton")).Checked);
                ((RadioButton) Find(page2, "P2_DRButton")).Checked = true;
                ((Button) Find(page2, "P2btnNext")).PerformClick();

                Assert.True(((RadioButton) Find(page2.cdpP3, "P3_DRButton")).Checked);
                ((RadioButton) Find(page2.cdpP3, "P3_UFButton")).Checked = true;
                ((Button) Find(page2.cdpP3, "P3btnNext")).PerformClick();

                IniFile ini = new IniFile(file);
                // With DR on page 2 and UF on page 3, modes 1 and 2 get Filter=1, modes 3 and 4
                // lose their Filter key, and Erase keeps 7. GetString falls back to none only when
                // the key is absent.
                Assert.Equal(new[] { "1", "1", "none", "none", "7" },
                             new[] { 1, 2, 3, 4, 5 }.Select(mode => ini.GetString("Param_#" + mode, "Filter", "none")));
                ((Button) Find(page2.cdpP3.cdpProc, "PRbtnFinish")).PerformClick();
                // cdpP3.cdpProc holds ConfigDDIPProcess's Finish button, whose click closed the
                // dialog with OK.
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void CancelClosesTheWizard()
        {
            using (WizardDialog dialog = new WizardDialog())
            {
                ((Button) Find(StartWizard(dialog, TempIni(Scanner)), "P2btnCancel")).PerformClick();
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                Assert.True(dialog.IsDisposed);
            }
        }

        [Fact]
        public void Page2LaysOutItsRowsFromTheHostSize()
        {
            using (WizardDialog dialog = new WizardDialog())
            {
                ConfigDDIPPage2 page = StartWizard(dialog, TempIni(Scanner));
                // SwitchToPage sized the client area from the first page, so this is page 2's own
                // size.
                Assert.Equal(new Size(651, 600), dialog.ClientSize);
                // Runs the page's resize handling through reflection with the 651 by 600 client
                // area; the expected tops and sizes below hold only for that size.
                ControlsTests.Raise(page, "OnResize", EventArgs.Empty);
                Assert.Equal(new[] { 273, 300, 490 }, new[] { "P2_DRButton", "P2_DRImage", "P2_BothButton" }.Select(name => Find(page, name).Top));
                Assert.Equal(new Size(249, 190), Find(page, "P2_UFImage").Size);
                Assert.Equal(new Size(249, 190), Find(page, "P2_DRImage").Size);
            }
        }

        [Fact]
        public void FilterStatesReadAndWriteTheirModes()
        {
            string file = TempIni(Scanner);
            VistaScanINI.VistaIni = new IniFile(file);
            Assert.True(VistaScanINI.HasIntraOralModes(file));
            // -1 is mode 2's Filter and 2 is mode 4's, the last of the intraoral modes and of the
            // other modes.
            Assert.Equal(-1, VistaScanINI.GetIntraFilterState(file));
            Assert.Equal(2, VistaScanINI.GetFilterState(file));

            VistaScanINI.SetIntraFilterState(file, 0);
            VistaScanINI.SetFilterState(file, -2);
            Assert.Equal(new[] { 0, 0, -2, -2, 7 }, new[] { 1, 2, 3, 4, 5 }.Select(mode => VistaScanINI.GetFilterType(file, mode)));
            // Modes 1 and 2 read 0 yet no Filter=0 line exists, so the test expects setting 0 to
            // remove the key and reading a missing key to give 0.
            Assert.DoesNotContain("Filter=0", File.ReadAllText(file));

            // Only VistaIni changes here. Its single Pan mode makes HasIntraOralModes false for
            // the same file argument, and the expected 2 is that mode's Filter, not the -2 written
            // to the first file.
            VistaScanINI.VistaIni = new IniFile(TempIni("[Param_#1]\nParamName=Pan\nImgTypes=Pan\nFilter=2\n"));
            Assert.False(VistaScanINI.HasIntraOralModes(file));
            Assert.Equal(2, VistaScanINI.GetFilterState(file));
        }

        [Fact]
        public void EnumIniFileNamesListsThePrimaryThenTheRegisteredFiles()
        {
            VistaScanINI.PrimaryIniFile = "primary.ini";
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\MineTor\ScanX\IniFiles"))
            {
                key.SetValue("second.ini", "data");
                try
                {
                    List<string> names = VistaScanINI.EnumIniFileNames();
                    Assert.Equal("primary.ini", names[0]);
                    // Contains is used rather than an index, since the key may already hold other
                    // values.
                    Assert.Contains("second.ini", names);
                }
                finally
                {
                    // Runs even when an assertion fails, so the test value does not stay in the
                    // registry.
                    key.DeleteValue("second.ini");
                }
            }
        }

        [Fact]
        public void IniFileGivesDefaultsAndWritesInPlace()
        {
            string file = TempIni("; comment\n[One]\nKey=5\nGone=1\n\n[two]\nOther=x\n");
            IniFile ini = new IniFile(file);
            // "one" and "KEY" still find [One] and Key=5.
            Assert.Equal(5, ini.GetInt32("one", "KEY", 0));
            Assert.Equal(-3, ini.GetInt32("One", "Missing", -3));
            Assert.Equal(-3, ini.GetInt32("two", "Other", -3));
            Assert.Equal("d", new IniFile(file + ".missing").GetString("One", "Key", "d"));

            ini.WriteValue("One", "Key", 7, file);
            ini.WriteValue("Two", "New", "y", file);
            ini.WriteValue("Three", "Key", 1, file);
            ini.WriteValue("One", "gone", null, file);
            // Key is replaced in place. Two matches [two], and New goes after Other, the section's
            // last non-blank line. Three is appended with its own header, and gone removes Gone=1
            // while the blank line before [two] stays. Replace undoes any \r\n line ends that
            // WriteAllLines writes.
            Assert.Equal("; comment\n[One]\nKey=7\n\n[two]\nOther=x\nNew=y\n[Three]\nKey=1\n", File.ReadAllText(file).Replace("\r\n", "\n"));
        }
    }
}
