/*
 * Checks that SetLanguage loads the strings of a supported language and relabels windows that are
 * already open, and that it refuses any other language. The first test connects and opens the
 * parameter window and the graph manager. It switches to German and reads back the labels, tree
 * nodes, menu bar, data-source label, help file and graphs menu. The second test checks that a
 * refused language leaves the English strings in place.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SELTEVAN.Tests.FrameHarness;

namespace SELTEVAN.Tests
{
    // The language of the DTM, as the frame sets it (SetLanguage): the strings file it reads and the
    // open windows relabelled in it.
    public class LanguageTests
    {
        /// <summary>
        /// The Windows locale identifier for German (Germany).
        /// </summary>
        const int German = 0x0407;

        [Fact]
        public void AcceptedLanguageRelabelsTheOpenWindows()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                frame.Connect();
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                Panel screens = Field<Panel>(menu, "_ScreensPanel");
                // The dataset must come from the device and a screen must exist before label4 can
                // be read from the first screen.
                Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.DataSrcStrId == "MISC_Data_From_Device" && screens.Controls.Count > 0));
                MDIGraphManager graphs = (MDIGraphManager)frame.Open(FrameHarness.ViewGraph);
                try
                {
                    TreeView tree = Field<TreeView>(menu, "_TreeView");
                    Label valueHeading = Field<Label>(screens.Controls[0], "label4");

                    Assert.True(frame.Dtm.SetLanguage(German));
                    // The condition never holds, so this waits the full timeout of 200 and gives
                    // the relabelling time to reach the open windows.
                    frame.WaitFor(() => false, 200);

                    Assert.Equal("Gerät", GlobalHashTable.GetString("PARAM_SCREEN_MENU_DEVICE"));
                    Assert.Equal("Wert", valueHeading.Text);
                    // The root node keeps its text in every language.
                    Assert.Equal("SELTEVAN", tree.Nodes[0].Text);
                    // A child node's text is the string of the id held in its Tag, so it follows
                    // the new language.
                    Assert.Equal(GlobalHashTable.GetString((string)tree.Nodes[0].Nodes[0].Tag), tree.Nodes[0].Nodes[0].Text);
                    Assert.Contains(Field<Reflector.UserInterface.CommandBar>(menu, "_MenuBar").Items.Cast<Reflector.UserInterface.CommandBarItem>(), item => item.Text == "Gerät");
                    Assert.Equal(GlobalHashTable.GetString("MISC_Data_From_Device"), Field<Label>(menu, "_DataSrcLabel").Text);
                    Assert.EndsWith("DTM_de.chm", menu.helpProvider1.HelpNamespace);
                    Assert.Equal("Grafiken", Field<Reflector.UserInterface.CommandBarMenu>(graphs, "_GraphsMenu").Text);
                    Assert.Empty(frame.Errors);
                }
                finally
                {
                    // Runs even when an assertion above fails.
                    StopRecording(frame);
                }
            }
        }

        [Fact]
        public void OtherLanguageIsRefused()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                // Italian
                Assert.False(frame.Dtm.SetLanguage(0x0410));
                // The current language stays 0x0409, the US English locale, whose strings are
                // still loaded.
                Assert.Equal(0x0409, GlobalVar.CurrLangID);
                Assert.Equal("Device", GlobalHashTable.GetString("PARAM_SCREEN_MENU_DEVICE"));
            }
        }
    }
}
