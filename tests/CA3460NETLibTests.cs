/*
 * Runs CA3460NETLib events through StubControl and compares the handler log with what should
 * arrive. Removed handlers and a disposed provider get nothing, and a handler attached twice runs
 * twice.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using CA3460NETLib;
    using Stubs;
    using Xunit;

    public class CA3460NETLibTests
    {
        readonly List<string> log = new List<string>();

        /// <summary>
        /// Matches the five-argument BalanceChanged and TareChanged handlers but logs only the
        /// value.
        /// </summary>
        void Value(short port, short address, short channel, short muxNo, float value) => log.Add("value " + value);

        void Other(short port, short address, short channel, short muxNo, float value) => log.Add("other " + value);

        [Fact]
        public void HandlersReceiveWhatTheControlFires()
        {
            var ctl = new StubControl<_DCA3460NetEvents_Event>();
            _DCA3460NetEvents_BusLoadEventHandler load = p => log.Add("load " + p);
            ctl.Events.BusLoad += load;
            // Logs port, channel, value, timestamp and quality; address and muxNo are fired as 0
            // and left out of the log.
            ctl.Events.NewLogValue += (port, address, channel, muxNo, value, msecTimeStamp, quality) => log.Add("log " + port + " " + channel + " " + value + " " + msecTimeStamp + " " + quality);
            ctl.Fire<_DCA3460NetEvents>(s => { s.BusLoad(1f); s.NewLogValue(2, 0, 3, 0, 4f, 5m, 192); });
            ctl.Events.BusLoad -= load;
            // BusLoad 6 is lost because load was removed, while the log handler still receives 7,
            // 8, 9, 10 and 11.
            ctl.Fire<_DCA3460NetEvents>(s => { s.BusLoad(6f); s.NewLogValue(7, 0, 8, 0, 9f, 10m, 11); });
            Assert.Equal(new[] { "load 1", "log 2 3 4 5 192", "log 7 8 9 10 11" }, log);
            ((IDisposable)ctl.Events).Dispose();
        }

        [Fact]
        public void ProviderRules()
        {
            var ctl = new StubControl<_DCA3460NetEvents_Event>();
            Action<float> fire = v => ctl.Fire<_DCA3460NetEvents>(s => { s.BalanceChanged(0, 0, 0, 0, v); s.TareChanged(0, 0, 0, 0, v); });
            ctl.Events.BalanceChanged += Value;
            ctl.Events.BalanceChanged += Value;
            ctl.Events.TareChanged += Value;
            ctl.Events.BalanceChanged -= Other;
            ctl.Events.TareChanged -= Value;
            fire(1);
            ctl.Events.BalanceChanged -= Value;
            fire(2);
            ((IDisposable)ctl.Events).Dispose();
            fire(3);
            // The twice-attached BalanceChanged handler gives two "value 1", TareChanged logs
            // nothing after its removal, one removal leaves a single "value 2", and nothing is
            // logged for 3 after Dispose.
            Assert.Equal(new[] { "value 1", "value 1", "value 2" }, log);
        }
    }
}
