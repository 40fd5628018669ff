using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using static Tests.ControlSettings;

namespace Tests
{
    /// <summary>
    /// The settings window's two dialogs, driven through xdotool in a running ControlModule: the
    /// custom-action dialog (MainForm) of a slot, and the information dialog (DpiCheckForm).
    /// </summary>
    public class ControlModuleDialogTests
    {
        static readonly string[] SetupHelpers = { "-1019248714", "-1019249516", "app-1019249664", "app-1019253658" };
        // The first slot's dialog title, and its file in the install folder (DefaultPath).
        const string FirstSlotTitle = "363750286";
        const string FirstSlotFile = @"app\" + FirstSlotTitle + ".txt";
        // The info button's text; the information dialog's picture (a blank placeholder) by its size.
        const string InfoButton = "363750553";
        const string PictureSize = "300x120";

        /// <summary>
        /// Installs and sets up ControlModule, and stores for Load setup's values with numbers for
        /// the pointer thresholds, the first-run message done and the custom entry in the first
        /// slot (comboBoxTopLeft).
        /// </summary>
        static string Setup(ProgramRun run) =>
            run.SetUpForLoad(SetupHelpers, new Dictionary<string, string> { [FirstRun] = FirstRunDone, [SlotNames[0]] = ActionNames[9] });

        /// <summary>The settings window of the started program, or fails.</summary>
        static string SettingsWindow(ProgramRun run)
        {
            Assert.True(ProgramRun.WaitForWindow("^" + TrialTitle + "$"), "the settings window did not show: " + run.Errors);
            return Window("^" + TrialTitle + "$");
        }

        static string Window(string titlePattern) => ProgramRun.Xdotool("search --onlyvisible --name \"" + titlePattern + "\"").Split('\n')[0].Trim();

        static void ClickAt(string window, int x, int y) => ProgramRun.Xdotool("mousemove --window " + window + " " + x + " " + y + " click 1");

        static void Type(string text) => ProgramRun.Xdotool("type --delay 20 -- \"" + text + "\"");

        static bool Gone(string titlePattern)
        {
            for (int i = 0; i < 40 && Window(titlePattern).Length > 0; i++)
                Thread.Sleep(250);
            return Window(titlePattern).Length == 0;
        }

        /// <summary>How many visible windows have the size given (each control is a window of its own).</summary>
        static int VisibleOfSize(string size) =>
            ProgramRun.Xdotool("search --onlyvisible --name \"^$\"").Split('\n').Where(id => id.Trim().Length > 0)
                .Count(id => ProgramRun.Xdotool("getwindowgeometry " + id.Trim()).Contains("Geometry: " + size));

        [Fact]
        public void CustomSlotButtonOpensTheDialogThatSavesProgramAndArgumentsAsTheSlotFile()
        {
            using (var run = new ProgramRun())
            {
                string program = Setup(run);
                // The file picker starts in USERPROFILE\Desktop.
                run.Environment["USERPROFILE"] = run.Folder;
                run.WriteFile(@"Desktop\tool.exe", "");
                using (var process = run.Start(program))
                {
                    try
                    {
                        string window = SettingsWindow(run);
                        // The first slot's button, right of its combo in the top group box.
                        ClickAt(window, 273, 68);
                        Assert.True(ProgramRun.WaitForWindow("^" + FirstSlotTitle + "$"), "the first slot's dialog did not show");
                        Assert.True(ProgramRun.ClickWindow("Remember_Button"));
                        Assert.True(ProgramRun.WaitForWindow("^File name:$"), "the file picker did not show");
                        Type("tool.exe");
                        ProgramRun.Xdotool("key Return");
                        Assert.True(Gone("^File name:$"));
                        ClickAt(Window("^" + FirstSlotTitle + "$"), 100, 92);
                        Type("--fast 2");
                        Assert.True(ProgramRun.ClickWindow("Save_key"));
                        Assert.True(Gone("^" + FirstSlotTitle + "$"), "the dialog did not close on save");
                        // Line 1 is the program, line 2 its arguments: what Apply and Load read of a slot.
                        string[] saved = File.ReadAllLines(run.PathOf(FirstSlotFile));
                        Assert.Equal(new[] { run.PathOf(@"Desktop\tool.exe"), "--fast 2" }, saved.Select(line => line.Replace('\\', '/')));

                        // Cancel leaves the file as it was.
                        ClickAt(window, 273, 68);
                        Assert.True(ProgramRun.WaitForWindow("^" + FirstSlotTitle + "$"));
                        ClickAt(Window("^" + FirstSlotTitle + "$"), 100, 92);
                        Type("other");
                        Assert.True(ProgramRun.ClickWindow("Cancel_button"));
                        Assert.True(Gone("^" + FirstSlotTitle + "$"), "the dialog did not close on cancel");
                        Assert.Equal(saved, File.ReadAllLines(run.PathOf(FirstSlotFile)));

                        // The third slot (comboBoxHoldLeftMain) holds another action: nothing to save.
                        ClickAt(window, 600, 38);
                        Assert.True(ProgramRun.WaitForWindow("^TrackPad\\+\\+$"), "the nothing-to-save message did not show");
                        Assert.True(ProgramRun.ClickWindow("OK"));
                        Assert.DoesNotContain("Exception", run.Errors.ToString());
                    }
                    finally
                    {
                        if (!process.HasExited)
                            process.Kill();
                    }
                }
            }
        }

        [Fact]
        public void InfoButtonOpensTheInformationDialogWhosePictureShowsOnlyAt96Dpi()
        {
            using (var run = new ProgramRun())
            {
                string program = Setup(run);
                // At 96 DPI (the display's default) and at 120 (Xft.dpi, which the process reads
                // from the file named by XENVIRONMENT).
                run.WriteFile("dpi120", "Xft.dpi: 120\n");
                foreach (bool at96 in new[] { true, false })
                {
                    if (!at96)
                        run.Environment["XENVIRONMENT"] = run.PathOf("dpi120");
                    using (var process = run.Start(program))
                    {
                        try
                        {
                            SettingsWindow(run);
                            Assert.Equal(0, VisibleOfSize(PictureSize));
                            Assert.True(ProgramRun.ClickWindow(InfoButton));
                            Assert.True(ProgramRun.WaitForWindow("^What_to_do_About_Your_ProfileLabel1$"), "the information dialog did not show");
                            Assert.Equal(at96, VisibleOfSize(PictureSize) > 0);
                        }
                        finally
                        {
                            if (!process.HasExited)
                                process.Kill();
                            process.WaitForExit();
                        }
                    }
                }
            }
        }
    }
}
