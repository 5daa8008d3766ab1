/*
 * Drives the CA2CFLib provider through StubControl and reads from the log which handlers each
 * fired event reaches, per event, after a handler is removed and after the provider is disposed.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using CA2CFLib;
    using Stubs;
    using Xunit;

    public class CA2CFLibTests
    {
        readonly List<string> log = new List<string>();

        void Value(float v) => log.Add("value " + v);

        void Other(float v) => log.Add("other " + v);

        [Fact]
        public void HandlersReceiveWhatTheControlFires()
        {
            var ctl = new StubControl<_DCa2cfEvents_Event>();
            _DCa2cfEvents_NewMessValueEventHandler mess = v => log.Add("mess " + v);
            ctl.Events.NewMessValue += mess;
            ctl.Events.NewPeakValue += (low, high) => log.Add("peak " + low + " " + high);
            // One Fire raises both events on every sink, so the log shows mess before peak.
            ctl.Fire<_DCa2cfEvents>(s => { s.NewMessValue(1f); s.NewPeakValue(2f, 3f); });
            ctl.Events.NewMessValue -= mess;
            ctl.Fire<_DCa2cfEvents>(s => { s.NewMessValue(4f); s.NewPeakValue(5f, 6f); });
            Assert.Equal(new[] { "mess 1", "peak 2 3", "peak 5 6" }, log);
            ((IDisposable)ctl.Events).Dispose();
        }

        [Fact]
        public void ProviderRules()
        {
            var ctl = new StubControl<_DCa2cfEvents_Event>();
            // fire raises NewMessValue and MaximumValueChanged together, so a single log shows
            // what each event still reaches.
            Action<float> fire = v => ctl.Fire<_DCa2cfEvents>(s => { s.NewMessValue(v); s.MaximumValueChanged(v); });
            ctl.Events.NewMessValue += Value;
            ctl.Events.NewMessValue += Value;
            ctl.Events.MaximumValueChanged += Value;
            ctl.Events.NewMessValue -= Other;
            ctl.Events.MaximumValueChanged -= Value;
            fire(1);
            ctl.Events.NewMessValue -= Value;
            fire(2);
            ((IDisposable)ctl.Events).Dispose();
            fire(3);
            // The two Value handlers on NewMessValue give two "value 1", while MaximumValueChanged
            // lost its only handler and Other was never attached. One removal leaves a single
            // "value 2", and nothing is logged after Dispose.
            Assert.Equal(new[] { "value 1", "value 1", "value 2" }, log);
        }
    }
}
