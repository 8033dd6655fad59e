/*
 * Tests start the DTM through the Dtm helper, which builds the DTM object over a simulated device
 * and pumps pending work. They then read and write items by name through its indexer. They check
 * that the connect menu states follow connection changes, that the frame's tag and descriptor are
 * mirrored into private items, and that an open view re-labels itself when the country code
 * changes.
 */
using System.IO;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>The DTM comes up, its menus follow the connection, tag and descriptor stay in step.</summary>
    public class StartTests
    {
        [Fact]
        public void MenusFollowTheConnectionAndTheDeviceIdShows()
        {
            // connect: false keeps the DTM offline, so the starting menu states can be checked
            // before Connect.
            using (Dtm dtm = new Dtm(connect: false))
            {
                // The values 3 and 1 swap between Connect and Disconnect on each connection
                // change.
                Assert.Equal(3, dtm["&&Menu_State&&Connect"]);
                Assert.Equal(1, dtm["&&Menu_State&&Disconnect"]);
                Assert.Equal("0x1A5", dtm["DEVICE_ID_DISPLAY"]);
                dtm.Object.Connect();
                // Connect is called on the object directly rather than through the indexer, so
                // Pump must run before the menu items show it.
                dtm.Pump();
                Assert.Equal(1, dtm["&&Menu_State&&Connect"]);
                Assert.Equal(3, dtm["&&Menu_State&&Disconnect"]);
                Assert.True(((IAlwaysView)dtm.AlwaysView).IsConnected);
                dtm.Object.Disconnect();
                dtm.Pump();
                Assert.Equal(3, dtm["&&Menu_State&&Connect"]);
            }
        }

        [Fact]
        public void TagAndDescriptorAreKeptInStepWithTheFrame()
        {
            using (Dtm dtm = new Dtm())
            {
                // The indexer setter pumps, so the mirrored items are already settled when read.
                dtm["tag"] = "TIC-101";
                Assert.Equal("TIC-101", dtm["&&private_PM&&TagName"]);
                Assert.Equal("TIC-101", dtm["Paramtag"]);
                dtm["&&private_PM&&TagName"] = "loop12-analyser";
                // Example: the 15-character "loop12-analyser" reads back as "LOOP12-A",
                // upper-cased and cut to eight characters.
                Assert.Equal("LOOP12-A", dtm["tag"]);
                dtm["descriptor"] = "Boiler feed";
                Assert.Equal("Boiler feed", dtm["&&private_PM&&Descriptor"]);
            }
        }

        [Fact]
        public void AViewFollowsTheLanguageTheFrameSets()
        {
            // The German resource file is written beside the assembly before the DTM starts, and
            // the finally block deletes it again.
            string file = Path.Combine(Path.GetDirectoryName(typeof(Dlg).Assembly.Location), "DRAVEVIO DTM APA592PH HARTResources.de-DE.resx");
            File.WriteAllText(file, "<root><data name=\"DTM_RESET\"><value>Rücksetzen</value></data></root>");
            try
            {
                using (Dtm dtm = new Dtm())
                {
                    Control view = dtm.Open("Extras");
                    Assert.Equal("Resets", Dtm.Field<Label>(view, "label1").Text);
                    // Setting the country code re-labels the view that is already open from the
                    // written file.
                    dtm["&&private&&CountryCode"] = 1031;
                    Assert.Equal("Rücksetzen", Dtm.Field<Label>(view, "label1").Text);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
