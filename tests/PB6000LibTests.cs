/*
 * Drives PB6000Lib events through StubControl and reads from the log which handlers each event
 * reaches after handlers are attached and removed and after the provider is disposed.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using PB6000Lib;
    using Stubs;
    using Xunit;

    public class PB6000LibTests
    {
        readonly List<string> log = new List<string>();

        /// <summary>
        /// Fits the single-string CardInSlotsChanged and NewDatalogSettings handlers.
        /// </summary>
        void Value(string text) => log.Add("value " + text);

        void Other(string text) => log.Add("other " + text);

        [Fact]
        public void HandlersReceiveWhatTheControlFires()
        {
            var ctl = new StubControl<_DPb6000Events_Event>();
            _DPb6000Events_CommStatusChangesEventHandler comm = status => log.Add("comm " + status);
            ctl.Events.CommStatusChanges += comm;
            ctl.Events.CardInSlotsChanged += cards => log.Add("cards " + cards);
            // Status 1 and card text A reach both handlers; after comm is removed, only "cards B"
            // follows.
            ctl.Fire<_DPb6000Events>(s => { s.CommStatusChanges(1); s.CardInSlotsChanged("A"); });
            ctl.Events.CommStatusChanges -= comm;
            ctl.Fire<_DPb6000Events>(s => { s.CommStatusChanges(2); s.CardInSlotsChanged("B"); });
            Assert.Equal(new[] { "comm 1", "cards A", "cards B" }, log);
            ((IDisposable)ctl.Events).Dispose();
        }

        [Fact]
        public void ProviderRules()
        {
            var ctl = new StubControl<_DPb6000Events_Event>();
            // Both events get the same text, so the log shows which event still has a handler.
            Action<string> fire = text => ctl.Fire<_DPb6000Events>(s => { s.CardInSlotsChanged(text); s.NewDatalogSettings(text); });
            ctl.Events.CardInSlotsChanged += Value;
            ctl.Events.CardInSlotsChanged += Value;
            ctl.Events.NewDatalogSettings += Value;
            ctl.Events.CardInSlotsChanged -= Other;
            ctl.Events.NewDatalogSettings -= Value;
            fire("1");
            ctl.Events.CardInSlotsChanged -= Value;
            fire("2");
            ((IDisposable)ctl.Events).Dispose();
            fire("3");
            // CardInSlotsChanged gives two "value 1" and then one "value 2". NewDatalogSettings
            // lost its handler before the first fire, and "3" is fired after Dispose, so neither
            // adds anything.
            Assert.Equal(new[] { "value 1", "value 1", "value 2" }, log);
        }
    }
}
