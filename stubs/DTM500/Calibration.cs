// Stand-in for the device behind the DTM500 framework library: how the simulated transmitter
// calibrates. Not a real device.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The sensor: a pH electrode with its own slope (% of 59.16 mV/pH) and offset (mV at pH 7),
    /// "sensorSlope" and "sensorOffset", dipped in a liquid of pH "processValue" at
    /// "sensorTemperature". The device shows primaryValue from the electrode's mV through its
    /// calibration pvSlope / pvOffset, and temperature through tempSlope (%) / tempOffset_value.
    /// A calibration takes the buffer the user names as the liquid the sensor is in.
    /// calibrationStatus: 0 idle; 2 one-point calibration running; 3 temperature calibration running; 4 / 6 automatic buffer 1 / 2
    /// being recognised (calibrationProgressTimer 0..100), 5 buffer 1 done; 14 two-point
    /// calibration started, 16 / 19 buffer 1 / 2 value given, 17 buffer 1 measured; 7 calibration
    /// done, 8 failed (calibrationErrorValue: 6 / 7 offset too high / low, 8 / 9 slope too high / low).
    /// </summary>
    public partial class SimulatedDevice
    {
        private const double Nernst = 59.16;
        private double bufferMv1;

        /// <summary>The buffer sets: bufferType, and the buffers of all sets, which bufferValue1 / 2 pick by position.</summary>
        static partial void AddCalibrationEnumerations()
        {
            Enumeration("bufferType", 0, "Custom", 1, "NIST", 2, "Standard set 2", 3, "Technical", 4, "Medical", 5, "Beverages technical");
            object[] buffers = { "4.01", "6.87", "9.18", "2.00", "4.00", "7.00", "10.00", "4.00", "7.00", "10.00", "12.00", "4.00", "7.00", "9.00", "4.00", "6.90", "9.20" };
            object[] entries = new object[2 * buffers.Length];
            for (int i = 0; i < buffers.Length; i++)
            {
                entries[2 * i] = i;
                entries[2 * i + 1] = buffers[i];
            }
            Enumeration("bufferValue1", entries);
            Enumeration("bufferValue2", entries);
        }

        /// <summary>The two custom buffer tables (five temperature / pH points each) and the working time.</summary>
        private void AddBufferTables()
        {
            Values["trendIndex"] = 0;
            foreach (string part in new[] { "Day", "Hrs", "Min" })
                Values["totalWorkingTime" + part] = part == "Day" ? 120 : 0;
            double[] ph = { 4.01, 7.00 };
            for (int table = 0; table < 2; table++)
            {
                for (int row = 0; row < 5; row++)
                {
                    Values["bufferTable" + table + "Temp[" + row + "]"] = 10.0 * row;
                    Values["bufferTable" + table + "pH[" + row + "]"] = ph[table];
                }
            }
        }

        /// <summary>The pH of the buffer bufferValue1 / 2 names: from its set, or the custom table's first point.</summary>
        private double BufferPh(string item, int table)
        {
            if ((int)Number("bufferType") == 0)
                return Number("bufferTable" + table + "pH[0]");
            string text = EnumEntries(item).FirstOrDefault(e => e.Key == (int)Number(item)).Value;
            return double.Parse(text ?? "7", System.Globalization.CultureInfo.InvariantCulture);
        }

        private double Millivolts(double ph)
        {
            return Number("sensorOffset") - (ph - 7) * Nernst * Number("sensorSlope") / 100;
        }

        /// <summary>Shows the liquid's pH and temperature as the device measures them now.</summary>
        public void Measure()
        {
            double mv = Millivolts(Number("processValue"));
            Publish("primaryValue", Math.Round(7 - (mv - Number("pvOffset")) / (Nernst * Number("pvSlope") / 100), 3));
            Publish("temperature", Math.Round(Number("sensorTemperature") * Number("tempSlope") / 100 + Number("tempOffset_value"), 2));
            if (Number("fixedOutputValue") == 0)
                FixOutput(0);
        }

        private void Calibrate(string sequence, Dictionary<string, object> written)
        {
            int status = (int)Number("calibrationStatus");
            switch (sequence)
            {
                case "WriteCalModeStatus":
                    if (status == 0)
                        Publish("calibrationMode", 0);
                    else if (status == 2)
                        Publish("calibrationNewValue", Number("primaryValue"));
                    else if (status == 3)
                        Publish("calibrationNewValue", Number("temperature"));
                    else if (status == 16)
                    {
                        Values["processValue"] = Number("bufferValue1Cal2Pt");
                        bufferMv1 = Millivolts(Number("bufferValue1Cal2Pt"));
                        Publish("calibrationStatus", 17);
                    }
                    else if (status == 19)
                    {
                        Values["processValue"] = Number("bufferValue2Cal2Pt");
                        Result(Number("bufferValue1Cal2Pt"), bufferMv1, Number("bufferValue2Cal2Pt"), Millivolts(Number("bufferValue2Cal2Pt")));
                    }
                    else if (status == 4 || status == 6)
                        Publish("calibrationProgressTimer", 0);
                    break;
                case "WriteNewCalValue":
                    double given = Number("calibrationNewValue");
                    if (status == 3)
                    {
                        // Temperature: the offset moves so that the device shows the temperature given.
                        double tempOffset = given - Number("sensorTemperature") * Number("tempSlope") / 100;
                        double tempLimit = (int)Number("temperatureUnit") == 33 ? 72 : 40;
                        if (Math.Abs(tempOffset) > tempLimit)
                            Fail(tempOffset > 0 ? 6 : 7);
                        else
                        {
                            Publish("tempOffset_value", Math.Round(tempOffset, 2));
                            Publish("calibrationErrorValue", 0);
                            Publish("calibrationStatus", 7);
                        }
                        break;
                    }
                    // One point: the offset moves so that the device shows the value given.
                    Values["processValue"] = given;
                    double offset = Millivolts(given) - (7 - given) * Nernst * Number("pvSlope") / 100;
                    Result(offset, Number("pvSlope"));
                    break;
                case "ResetPVTempCal":
                    Publish("pvSlope", 100.0);
                    Publish("pvOffset", 0.0);
                    Publish("tempSlope", 100.0);
                    Publish("tempOffset_value", 0.0);
                    break;
            }
            Measure();
        }

        /// <summary>A cyclic read; while a buffer is being recognised, each read of its progress moves it on.</summary>
        internal void Poll(string name)
        {
            int status = (int)Number("calibrationStatus");
            if (name == "calibrationProgressTimer" && (status == 4 || status == 6))
                Recognise(status);
            Publish(name, this[name]);
        }

        /// <summary>Automatic buffer recognition: the progress runs up, then the buffer counts as measured.</summary>
        private void Recognise(int status)
        {
            int progress = (int)Number("calibrationProgressTimer") + 25;
            Publish("calibrationProgressTimer", progress);
            if (progress < 100)
                return;
            if (status == 4)
            {
                Values["processValue"] = BufferPh("bufferValue1", 0);
                bufferMv1 = Millivolts(BufferPh("bufferValue1", 0));
                // Buffer 1 tells the device the set: it names the buffer 2 it will look for.
                Publish("calibrationNewValue", BufferPh("bufferValue2", 1));
                Publish("calibrationStatus", 5);
            }
            else
            {
                Values["processValue"] = BufferPh("bufferValue2", 1);
                Result(BufferPh("bufferValue1", 0), bufferMv1, BufferPh("bufferValue2", 1), Millivolts(BufferPh("bufferValue2", 1)));
            }
            Measure();
        }

        /// <summary>Two points: slope and offset from the mV measured in two buffers.</summary>
        private void Result(double ph1, double mv1, double ph2, double mv2)
        {
            if (ph1 == ph2)
            {
                Fail(1);
                return;
            }
            double slope = (mv1 - mv2) / ((ph2 - ph1) * Nernst) * 100;
            Result(mv1 + (ph1 - 7) * Nernst * slope / 100, slope);
        }

        /// <summary>Takes the new calibration if it is within the alarm limits, else fails with the reason.</summary>
        private void Result(double offset, double slope)
        {
            double limit = Number("pvOffsetAlarmLimit");
            if (offset > limit)
                Fail(6);
            else if (offset < -limit)
                Fail(7);
            else if (slope > Number("pvSlopeAlarmLimitHi"))
                Fail(8);
            else if (slope < Number("pvSlopeAlarmLimitLo"))
                Fail(9);
            else
            {
                Publish("pvSlope", Math.Round(slope, 2));
                Publish("pvOffset", Math.Round(offset, 2));
                Publish("calibrationErrorValue", 0);
                Publish("calibrationStatus", 7);
                Trend(slope, offset);
            }
        }

        private readonly DateTime poweredOn = DateTime.Now;

        /// <summary>Keeps the last five PV calibrations with the working time they were made at.</summary>
        private void Trend(double slope, double offset)
        {
            TimeSpan worked = TimeSpan.FromDays(120) + (DateTime.Now - poweredOn);
            int slot = (int)Number("trendIndex") % 5;
            Values["trendPvSlope" + slot] = Math.Round(slope, 2);
            Values["trendPvOffset" + slot] = Math.Round(offset, 2);
            foreach (string part in new[] { "trendTime", "totalWorkingTime" })
            {
                string suffix = part == "trendTime" ? slot.ToString() : "";
                Values[part + "Day" + suffix] = worked.Days;
                Values[part + "Hrs" + suffix] = worked.Hours;
                Values[part + "Min" + suffix] = worked.Minutes;
            }
            Values["trendIndex"] = slot + 1;
        }

        private void Fail(int reason)
        {
            Publish("calibrationErrorValue", reason);
            Publish("calibrationStatus", 8);
        }
    }
}
