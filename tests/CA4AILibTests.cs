/*
 * Fires CA4AILib events from StubControl into the provider and checks the log, including a
 * TareChanged handler that removes itself while it is running.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using CA4AILib;
    using Stubs;
    using Xunit;

    public class CA4AILibTests
    {
        readonly List<string> log = new List<string>();

        void Value(float v) => log.Add("value " + v);

        void Other(float v) => log.Add("other " + v);

        [Fact]
        public void HandlersReceiveWhatTheControlFires()
        {
            var ctl = new StubControl<_DCA4AIEvents_Event>();
            _DCA4AIEvents_NewMeasValueEventHandler meas = v => log.Add("meas " + v);
            ctl.Events.NewMeasValue += meas;
            ctl.Events.NewPeakValue += (low, high) => log.Add("peak " + low + " " + high);
            // once is set to null first because C# will not let the lambda below read once before
            // it has been assigned.
            _DCA4AIEvents_TareChangedEventHandler once = null;
            // The handler detaches itself on its first call, so tare 7 is logged and tare 8 is
            // not.
            once = v => { log.Add("tare " + v); ctl.Events.TareChanged -= once; };
            ctl.Events.TareChanged += once;
            ctl.Fire<_DCA4AIEvents>(s => { s.NewMeasValue(1f); s.NewPeakValue(2f, 3f); s.TareChanged(7f); });
            ctl.Events.NewMeasValue -= meas;
            ctl.Fire<_DCA4AIEvents>(s => { s.NewMeasValue(4f); s.NewPeakValue(5f, 6f); s.TareChanged(8f); });
            // Fire walks a copy of its cookie list and skips any cookie removed in the meantime,
            // so a detach made inside a handler does not disturb that loop.
            Assert.Equal(new[] { "meas 1", "peak 2 3", "tare 7", "peak 5 6" }, log);
            ((IDisposable)ctl.Events).Dispose();
        }

        [Fact]
        public void ProviderRules()
        {
            var ctl = new StubControl<_DCA4AIEvents_Event>();
            Action<float> fire = v => ctl.Fire<_DCA4AIEvents>(s => { s.NewMeasValue(v); s.TareChanged(v); });
            ctl.Events.NewMeasValue += Value;
            ctl.Events.NewMeasValue += Value;
            ctl.Events.TareChanged += Value;
            ctl.Events.NewMeasValue -= Other;
            ctl.Events.TareChanged -= Value;
            fire(1);
            ctl.Events.NewMeasValue -= Value;
            fire(2);
            ((IDisposable)ctl.Events).Dispose();
            fire(3);
            // NewMeasValue gives two "value 1", TareChanged logs nothing after its removal, one
            // removal leaves a single "value 2", and nothing is logged after Dispose.
            Assert.Equal(new[] { "value 1", "value 1", "value 2" }, log);
        }
    }
}
