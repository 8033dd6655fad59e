/*
 * Checks the automatic buffer setup page of the Calibration view. A standard buffer set and its
 * two values go to the device as enumeration codes, and a custom buffer table is edited in a grid
 * and sent with its own write. Last, a temperature unit change made in the Parameterize view is
 * shown to reach the table's temperature column.
 */
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>Setting up the automatic buffer calibration.</summary>
    public class CalibrationBufferSetupTests
    {
        [Fact]
        public void BufferSetAndValuesAndACustomTableReachTheDevice()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Calibration");
                dtm.Show(view, "DTM_AUTO_BUFF_SETUP");
                Control page = Dtm.Field<Control>(view, "auto_buffer_setup1");
                Assert.True(page.Visible);

                dtm.Choose(Dtm.Field<DTGLblCmbUnit>(page, "dtgLblCboBuffTyp"), "Technical");
                DTGLblCmbUnit first = Dtm.Field<DTGLblCmbUnit>(page, "dtgLblCboBuff1Val");
                // The Technical set lists its pH values with two decimals. The second buffer box
                // is chosen from the same kind of list.
                Assert.Equal(new[] { "2.00", "4.00", "7.00", "10.00" }, Dtm.Entries(first));
                dtm.Choose(first, "4.00");
                dtm.Choose(Dtm.Field<DTGLblCmbUnit>(page, "dtgLblCboBuff2Val"), "10.00");
                dtm.Click(Dtm.Field<Button>(page, "btnSend2Device"));
                // The device stores enumeration codes, not the pH values: Technical gives 3, 4.00
                // gives 4 and 10.00 gives 6.
                Assert.Equal(3, dtm.Device["bufferType"]);
                Assert.Equal(4, dtm.Device["bufferValue1"]);
                Assert.Equal(6, dtm.Device["bufferValue2"]);

                dtm.Choose(Dtm.Field<DTGLblCmbUnit>(page, "dtgLblCboBuffTyp"), "Custom");
                dtm.Click(Dtm.Field<Button>(page, "btnUserDefSoln1"));
                DataGridView table = Dtm.Field<DataGridView>(page, "grdUserDefSoln1");
                Assert.True(table.Visible);
                // Column 1 holds the pH values and row 2 is the table's third entry, which is sent
                // as bufferTable0pH[2].
                table[1, 2].Value = 4.05;
                dtm.Click(Dtm.Field<Button>(page, "btnSend2Device"));
                Assert.Equal("WriteBufferTableParameters", dtm.Device.Log.Last().Key);
                Assert.Equal(4.05, System.Convert.ToDouble(dtm.Device["bufferTable0pH[2]"]));

                Control parameterize = dtm.Open("Parameterize");
                dtm.Show(parameterize, "DTM_DEVICE_SETUP");
                dtm.Choose(Dtm.Field<DTGLblCmbUnit>(Dtm.Field<Control>(parameterize, "sensorType1"), "dtgLblCmbUnit_TempUnit"), "\u00b0F");
                dtm.Press(Dtm.Field<DTGButtonControl>(parameterize, "dtgButtonControl1"), 3);
                // 33 is the device's code for the °F entry chosen above.
                Assert.Equal(33, dtm.Device["temperatureUnit"]);
                // The grid's temperature column now shows Fahrenheit: 68 °F is 20 °C (20 × 1.8 +
                // 32), checked to one decimal place.
                Assert.Equal(68.0, System.Convert.ToDouble(table[0, 2].Value), 1);
            }
        }
    }
}
