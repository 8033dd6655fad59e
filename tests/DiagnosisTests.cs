/*
 * Tests that drive the diagnosis view and the frame's always-running callback through the Dtm
 * harness and its simulated device. They seed device values with Device.Publish, make commands
 * fail through Device.Faults and answer message boxes through Dlg.Answer. They then check the
 * tree, the frame's status and data-set results, the items and what reached the device. A fault
 * entry maps a sequence name to a record name and response code, so that sequence stops at the
 * record until a box answer decides what happens next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>The diagnosis configuration; device status, data-set verify and HART errors for the frame.</summary>
    public class DiagnosisTests
    {
        /// <summary>
        /// The condition nodes sit two levels under the tree's first root node, so the groups are
        /// flattened into one array of conditions.
        /// </summary>
        private static RadTreeNode[] Conditions(Control view)
        {
            Control page = Dtm.Field<Control>(view, "diagnosisConfiguration1");
            RadTreeView tree = Dtm.Field<RadTreeView>(Dtm.Field<Control>(page, "diagConfigTree"), "radTreeView1");
            return tree.Nodes[0].Nodes.SelectMany(group => group.Nodes).ToArray();
        }

        private static RadTreeNode Condition(Control view, string text)
        {
            // Single throws unless exactly one condition has this text, so a renamed or duplicated
            // entry fails the test here.
            return Conditions(view).Single(n => n.Text == text);
        }

        [Fact]
        public void TheMaskingTreeShowsTheDeviceAndTheChangedConfigurationIsWritten()
        {
            using (Dtm dtm = new Dtm())
            {
                // 0x41 holds bits 0x40 and 0x01. Clearing Memory failure and checking PV input
                // error must give 0x60, so the test expects Memory failure on 0x01, Sensor
                // temperature input error on 0x40 and PV input error on 0x20.
                dtm.Device.Publish("diagnosisMasking", new[] { 0x41, 0, 0, 0, 0, 0 });
                Control view = dtm.Open("Diagnosis");
                Assert.True(Condition(view, "Memory failure").Checked);
                Assert.True(Condition(view, "Sensor temperature input error").Checked);
                Assert.False(Condition(view, "PV input error").Checked);

                Condition(view, "Memory failure").Checked = false;
                Condition(view, "PV input error").Checked = true;
                dtm.Click(Dtm.Inner<CheckBox>(Dtm.Field<Control>(Dtm.Field<Control>(view, "diagnosisConfiguration1"), "dtgAlarmBellOn")));
                Assert.Equal(1.0, dtm["ALARM_BELL_ENABLE"]);
                dtm.Press(Dtm.Field<DTGButtonControl>(view, "dtgButtonControl1"), 3);

                // Only a completed sequence writes and lands in the device log, so the last entry
                // proves the masking write ran through.
                Assert.Equal("WriteDiagnosisMasking", dtm.Device.Log.Last().Key);
                Assert.Equal(new[] { 0x60, 0, 0, 0, 0, 0 }, (int[])dtm.Device["diagnosisMaskingWrite"]);
                Assert.Equal(new[] { 0x60, 0, 0, 0, 0, 0 }, (int[])dtm["diagnosisMasking"]);
                Assert.Equal(1.0, dtm.Device["ALARM_BELL_ENABLE"]);
            }
        }

        [Fact]
        public void AWriteProtectedDeviceRefusesTheMaskingAndSaysSo()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Diagnosis");
                // The record name's third '_' part gives the command number, 216, that the shown
                // text must contain; code 7 is expected to read as write protect.
                dtm.Device.Faults["WriteDiagnosisMasking"] = new KeyValuePair<string, int>("HART_CMD_216_W", 7);
                Condition(view, "Ground loops").Checked = true;
                dtm.Press(Dtm.Field<DTGButtonControl>(view, "dtgButtonControl1"), 3);

                Assert.Contains(Dlg.Shown, t => t.Contains("Command: 216") && t.Contains("In write protect mode"));
                // A held sequence never reaches Finish, so the device log must not gain the write.
                Assert.DoesNotContain(dtm.Device.Log, l => l.Key == "WriteDiagnosisMasking");
                Assert.Equal((int)Sequence.IDLE, dtm["WriteDiagnosisMasking"]);
            }
        }

        [Fact]
        public void AFrameLockMakesTheConfigurationReadOnly()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Diagnosis");
                Control tree = Dtm.Field<Control>(Dtm.Field<Control>(view, "diagnosisConfiguration1"), "diagConfigTree");
                Assert.True(tree.Enabled);
                // The frame's lock is an ordinary item; setting and clearing it must toggle the
                // tree's Enabled both ways.
                dtm["&&private_Fdt&&Locked"] = true;
                Assert.False(tree.Enabled);
                dtm["&&private_Fdt&&Locked"] = false;
                Assert.True(tree.Enabled);
            }
        }

        [Fact]
        public void TheDeviceStatusReportsTheAlarmsAsLongAsTheyLast()
        {
            using (Dtm dtm = new Dtm())
            {
                IDTMStartAlwaysCallback frame = dtm.AlwaysView;
                DeviceStatusFlag status = DeviceStatusFlag.NORMAL;
                StatusInformation[] alarms = null;
                // Polling twice checks that alarms are still reported on a later poll while the
                // device keeps them set.
                dtm.Device.Publish("diagnosisDeviceStatus", new[] { 0x40, 0, 0x01, 0, 0x40, 0 });
                for (int poll = 0; poll < 2; poll++)
                {
                    frame.GetOnlineDeviceStatus(ref status, ref alarms);
                    Assert.Equal(DeviceStatusFlag.NOT_NORMAL, status);
                    // The alarm array can hold entries without a name, so only named entries are
                    // compared.
                    Assert.Equal(new[] { "SENSOR_TEMP_INPUT_ERROR", "SENSOR_ELECTRONICS_VOL_WARNING" },
                        alarms.Where(a => a.name != null).Select(a => a.name).ToArray());
                }
                // Only the first four bytes count as alarms here: byte 4 still holds 0x40, yet the
                // status must read NORMAL.
                dtm.Device.Publish("diagnosisDeviceStatus", new[] { 0, 0, 0, 0, 0x40, 0 });
                frame.GetOnlineDeviceStatus(ref status, ref alarms);
                Assert.Equal(DeviceStatusFlag.NORMAL, status);
            }
        }

        [Fact]
        public void TheDeviceStatusReportsAllThirtyTwoAlarms()
        {
            using (Dtm dtm = new Dtm())
            {
                IDTMStartAlwaysCallback frame = dtm.AlwaysView;
                DeviceStatusFlag status = DeviceStatusFlag.NORMAL;
                StatusInformation[] alarms = null;
                dtm.Device.Publish("diagnosisDeviceStatus", new[] { 0xFF, 0xFF, 0xFF, 0xFF, 0, 0 });
                frame.GetOnlineDeviceStatus(ref status, ref alarms);
                Assert.Equal(DeviceStatusFlag.NOT_NORMAL, status);
                // Four bytes of 0xFF give 4 × 8 = 32 alarm bits, one named entry each.
                Assert.Equal(32, alarms.Count(a => a.name != null));
            }
        }

        [Fact]
        public void CompareFindsAnInstallDateThatDiffersOnlyInItsYear()
        {
            using (Dtm dtm = new Dtm())
            {
                IDTMStartAlwaysCallback frame = dtm.AlwaysView;
                DatasetComparisonStatusFlag status = DatasetComparisonStatusFlag.NO_MATCH;
                StatusInformation[] mismatches = null;
                frame.CompareOnlineDiagnosisDataset(ref status, ref mismatches);
                Assert.Equal(DatasetComparisonStatusFlag.DATASET_MATCH, status);
                // The test name says this date differs from the stored one only in its year.
                dtm["deviceInstallDate"] = new[] { 17, 12, 125 };
                frame.CompareOnlineDiagnosisDataset(ref status, ref mismatches);
                Assert.Equal(DatasetComparisonStatusFlag.NO_MATCH, status);
                Assert.Equal("deviceInstallDate", mismatches[0].name);
            }
        }

        [Fact]
        public void VerifyRejectsAnOutOfRangeValue()
        {
            using (Dtm dtm = new Dtm())
            {
                IDTMStartAlwaysCallback frame = dtm.AlwaysView;
                Assert.True(frame.VerifyDataset());
                dtm["damping"] = 120.0;
                Assert.False(frame.VerifyDataset());
            }
        }

        [Fact]
        public void AFailedCommandShowsItsTextAndIsRetriedAbortedOrIgnored()
        {
            using (Dtm dtm = new Dtm())
            {
                dtm["damping"] = 12.0;
                // The fault stays in place, so each Retry runs Step again and fails again with the
                // same box.
                dtm.Device.Faults["Download"] = new KeyValuePair<string, int>("HART_CMD_35_W", 9);
                Queue<DialogResult> answers = new Queue<DialogResult>(new[] { DialogResult.Retry, DialogResult.Abort });
                // Dlg.Answer takes each box's answer from the queue: the first box gets Retry, the
                // second gets Abort.
                Dlg.Answer = (text, buttons) => answers.Dequeue();
                dtm.Object.NormalSequenceRequest(Guid.NewGuid().ToString(), "Download");
                // Force only posts Step, so nothing happens until the harness pumps the posted
                // work.
                dtm.Pump();

                Assert.Equal(2, Dlg.Shown.Count(t => t.Contains("Command: 35") && t.Contains("Lower range value too high")));
                Assert.Empty(answers);
                Assert.DoesNotContain(dtm.Device.Log, l => l.Key == "Download");
                // The abort puts every pending change back to the device's value, so damping
                // returns to 1.0 and not to 12.0.
                Assert.Equal(1.0, dtm["damping"]);
                Assert.Equal((int)Sequence.IDLE, dtm["Download"]);

                answers.Enqueue(DialogResult.Ignore);
                dtm["damping"] = 12.0;
                dtm.Object.NormalSequenceRequest(Guid.NewGuid().ToString(), "Download");
                dtm.Pump();
                // Dlg.Shown keeps every box of the test, so three means the earlier two plus one
                // new box that Ignore answers.
                Assert.Equal(3, Dlg.Shown.Count(t => t.Contains("Command: 35")));
                // Answering Ignore lets the sequence finish, so the 12.0 reaches the device.
                Assert.Equal(12.0, dtm.Device["damping"]);
            }
        }
    }
}
