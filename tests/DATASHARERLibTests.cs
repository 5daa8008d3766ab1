/*
 * Checks through StubControl that the DATASHARERLib provider passes each event's arguments to the
 * attached handlers, and that delivery stops for removed handlers and after disposal.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using DATASHARERLib;
    using Stubs;
    using Xunit;

    public class DATASHARERLibTests
    {
        readonly List<string> log = new List<string>();

        /// <summary>
        /// Fits the single-int ChannelChanged and TripInformationChanged handlers.
        /// </summary>
        void Value(int channelID) => log.Add("value " + channelID);

        void Other(int channelID) => log.Add("other " + channelID);

        [Fact]
        public void HandlersReceiveWhatTheControlFires()
        {
            var ctl = new StubControl<DIDataShareEvents_Event>();
            // Logs all four arguments, so the assertion also checks that channel, value, timestamp
            // and quality arrive unchanged and in order.
            DIDataShareEvents_NewMeasValueEventHandler meas = (channelID, value, msecTimeStamp, quality) => log.Add("meas " + channelID + " " + value + " " + msecTimeStamp + " " + quality);
            ctl.Events.NewMeasValue += meas;
            ctl.Events.ChannelChanged += channelID => log.Add("channel " + channelID);
            ctl.Fire<DIDataShareEvents>(s => { s.NewMeasValue(1, 2d, 3m, 192); s.ChannelChanged(4); });
            ctl.Events.NewMeasValue -= meas;
            ctl.Fire<DIDataShareEvents>(s => { s.NewMeasValue(5, 6d, 7m, 192); s.ChannelChanged(8); });
            // The second NewMeasValue is not logged because meas was removed, but ChannelChanged 8
            // still is.
            Assert.Equal(new[] { "meas 1 2 3 192", "channel 4", "channel 8" }, log);
            ((IDisposable)ctl.Events).Dispose();
        }

        [Fact]
        public void ProviderRules()
        {
            var ctl = new StubControl<DIDataShareEvents_Event>();
            // Both events carry the same id, so each log line shows which fire it came from.
            Action<int> fire = id => ctl.Fire<DIDataShareEvents>(s => { s.ChannelChanged(id); s.TripInformationChanged(id); });
            ctl.Events.ChannelChanged += Value;
            ctl.Events.ChannelChanged += Value;
            ctl.Events.TripInformationChanged += Value;
            ctl.Events.ChannelChanged -= Other;
            ctl.Events.TripInformationChanged -= Value;
            fire(1);
            ctl.Events.ChannelChanged -= Value;
            fire(2);
            ((IDisposable)ctl.Events).Dispose();
            fire(3);
            // ChannelChanged runs Value twice for 1 and once for 2, while TripInformationChanged
            // and the fire after Dispose log nothing.
            Assert.Equal(new[] { "value 1", "value 1", "value 2" }, log);
        }
    }
}
