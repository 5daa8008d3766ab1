/*
 * Checks through StubControl that the STRAINBUSTERNETLib provider hands each fired event, such as
 * BusLoad and NewTripStatus, with its arguments to the attached handlers. It also checks that
 * removal and Dispose stop delivery.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using STRAINBUSTERNETLib;
    using Stubs;
    using Xunit;

    public class STRAINBUSTERNETLibTests
    {
        readonly List<string> log = new List<string>();

        /// <summary>
        /// Fits the single-bool BalanceComplete and MeasurementComplete handlers; string
        /// concatenation writes the bool as True or False.
        /// </summary>
        void Value(bool success) => log.Add("value " + success);

        void Other(bool success) => log.Add("other " + success);

        [Fact]
        public void HandlersReceiveWhatTheControlFires()
        {
            var ctl = new StubControl<_DStrainbusterNetEvents_Event>();
            _DStrainbusterNetEvents_BusLoadEventHandler load = percentage => log.Add("load " + percentage);
            ctl.Events.BusLoad += load;
            // Logs port, trip number, active flag and timestamp; address and channel are fired as
            // 0 and left out of the log.
            ctl.Events.NewTripStatus += (port, address, channel, tripNumber, tripActive, msecTimeStamp) => log.Add("trip " + port + " " + tripNumber + " " + tripActive + " " + msecTimeStamp);
            ctl.Fire<_DStrainbusterNetEvents>(s => { s.BusLoad(1f); s.NewTripStatus(2, 0, 0, 3, true, 4m); });
            ctl.Events.BusLoad -= load;
            ctl.Fire<_DStrainbusterNetEvents>(s => { s.BusLoad(5f); s.NewTripStatus(6, 0, 0, 7, false, 8m); });
            // Timestamp 4m prints as 4, and BusLoad 5 is absent because load was removed.
            Assert.Equal(new[] { "load 1", "trip 2 3 True 4", "trip 6 7 False 8" }, log);
            ((IDisposable)ctl.Events).Dispose();
        }

        [Fact]
        public void ProviderRules()
        {
            var ctl = new StubControl<_DStrainbusterNetEvents_Event>();
            Action<bool> fire = success => ctl.Fire<_DStrainbusterNetEvents>(s => { s.BalanceComplete(success); s.MeasurementComplete(success); });
            ctl.Events.BalanceComplete += Value;
            ctl.Events.BalanceComplete += Value;
            ctl.Events.MeasurementComplete += Value;
            ctl.Events.BalanceComplete -= Other;
            ctl.Events.MeasurementComplete -= Value;
            fire(true);
            ctl.Events.BalanceComplete -= Value;
            fire(false);
            ((IDisposable)ctl.Events).Dispose();
            fire(true);
            // The twice-attached BalanceComplete handler gives two "value True" and, after one
            // removal, one "value False". MeasurementComplete logs nothing, and nothing is logged
            // after Dispose.
            Assert.Equal(new[] { "value True", "value True", "value False" }, log);
        }
    }
}
