/*
 * Drives the Extras view's reset buttons and header bar through Dtm and checks what reaches the
 * simulated device and the frame. Device values are preset through dtm.Device, and error replies
 * are injected through dtm.Device.Faults. Dialogs are answered through Dlg.Answer and recorded in
 * Dlg.Shown, while static values on DTMPrintView and DlgHelp show whether print and help were
 * called.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>The resets of the Extras view.</summary>
    public class ExtrasTests
    {
        [Fact]
        public void ConfigurationChangedFlagAndFactoryResetReachTheDevice()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Extras");
                RadTreeView tree = Dtm.Field<RadTreeView>(view, "radTreeView1");
                Assert.Equal("Resets", tree.Nodes[0].Text);
                Assert.Equal("Reset", tree.Nodes[0].Nodes[0].Text);

                // button2 resets the configuration-changed flag, so a preset 1 must read 0
                // afterwards.
                dtm.Device["configChanged"] = 1;
                dtm.Click(Dtm.Field<Button>(view, "button2"));
                Assert.Equal(0, dtm.Device["configChanged"]);

                dtm.Device["damping"] = 7.5;
                dtm.Click(Dtm.Field<Button>(view, "button1"));
                // Skip(1) leaves the first log entry unpinned; the factory reset sits between two
                // WriteServicePassword writes, and the second leaves servicePassword as a single
                // space.
                Assert.Equal(new[] { "WriteServicePassword", "ResetToFactoryDefault", "WriteServicePassword" },
                    dtm.Device.Log.Select(l => l.Key).Skip(1).ToArray());
                // Device damping goes from 7.5 to 1.0, and the DTM's damping follows, so the reset
                // values also reach the DTM side.
                Assert.Equal(1.0, dtm.Device["damping"]);
                Assert.Equal(" ", dtm.Device["servicePassword"]);
                Assert.Equal(1.0, dtm["damping"]);
            }
        }

        [Fact]
        public void AnAbortedFactoryResetStepLeavesTheDeviceAndTheNextResetRuns()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Extras");
                dtm.Device["damping"] = 7.5;
                // WriteServicePassword is made to fail with command HART_CMD_129_W and code 9, and
                // Dlg.Answer picks Abort on an AbortRetryIgnore dialog and OK on any other.
                dtm.Device.Faults["WriteServicePassword"] = new KeyValuePair<string, int>("HART_CMD_129_W", 9);
                Dlg.Answer = (text, buttons) => buttons == MessageBoxButtons.AbortRetryIgnore ? DialogResult.Abort : DialogResult.OK;
                dtm.Click(Dtm.Field<Button>(view, "button1"));
                // After the abort the error text names command 129, damping stays 7.5 and
                // servicePassword still reads a single space.
                Assert.Contains(Dlg.Shown, t => t.Contains("Command: 129"));
                Assert.Equal(7.5, dtm.Device["damping"]);
                Assert.Equal(" ", dtm.Device["servicePassword"]);

                dtm.Device.Faults.Clear();
                // With the injected error cleared, a second reset must complete without any dialog
                // mentioning running in background, and damping reaches 1.0.
                dtm.Click(Dtm.Field<Button>(view, "button1"));
                Assert.DoesNotContain(Dlg.Shown, t => t.Contains("running in background"));
                Assert.Equal(1.0, dtm.Device["damping"]);
            }
        }

        [Fact]
        public void MasterResetRestartsTheDeviceAndReconnects()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Extras");
                // A fixed output of 12 must be cleared by the master reset, and the device must be
                // connected again when the click returns.
                dtm.Device["fixedOutputValue"] = 12.0;
                dtm.Click(Dtm.Field<Button>(view, "btnRstDevice"));
                Assert.Equal("MasterReset", dtm.Device.Log.Last().Key);
                Assert.Equal(0.0, dtm.Device["fixedOutputValue"]);
                Assert.True(dtm.Device.Connected);
            }
        }
    
        [Fact]
        public void ABasicUserGetsNoResetWhenTheFrameUnlocks()
        {
            using (Dtm dtm = new Dtm())
            {
                // The user level is set through a private parameter before the view opens; locking
                // and then unlocking the frame must still leave both reset buttons disabled for a
                // BASIC user.
                dtm["&&private&&UserLevel"] = (int)SV4USER.BASIC;
                Control view = dtm.Open("Extras");
                Assert.False(Dtm.Field<Button>(view, "btnRstDevice").Enabled);
                dtm["&&private_Fdt&&Locked"] = true;
                dtm["&&private_Fdt&&Locked"] = false;
                Assert.False(Dtm.Field<Button>(view, "btnRstDevice").Enabled);
                Assert.False(Dtm.Field<Button>(view, "button1").Enabled);
            }
        }

        [Fact]
        public void PrintAndHelpReachTheFrame()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Extras");
                DRAVEVIO.DTM500.Library.DTGHeaderBar header = Dtm.Field<DRAVEVIO.DTM500.Library.DTGHeaderBar>(view, "dtgHeaderBar1");
                // The print count is read before the click and must grow, so prints from earlier
                // tests do not affect the check.
                int printed = DRAVEVIO.DTM500.Library.DTMPrintView.Shown;
                header.HeaderBarToolStripPrintButton.PerformClick();
                dtm.Pump();
                Assert.True(DRAVEVIO.DTM500.Library.DTMPrintView.Shown > printed);
                // LastTopic is cleared first so a topic left by another test cannot satisfy the
                // check; the topic must end with # and the HELP_EXTRAS id.
                DRAVEVIO.DTM500.Library.DlgHelp.LastTopic = null;
                header.HelpDTMToolStripMenuItem.PerformClick();
                dtm.Pump();
                Assert.EndsWith("#" + (int)HelpIdDefine.HELP_EXTRAS, DRAVEVIO.DTM500.Library.DlgHelp.LastTopic);
            }
        }
}
}
