/*
 * Checks that the AUTOLOG2XXXDRIVERLib event provider, driven through StubControl, delivers each
 * NewMessage array to every attached handler in the order they were attached. It also checks that
 * delivery stops for handlers once they are removed or the provider is disposed.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using AUTOLOG2XXXDRIVERLib;
    using Stubs;
    using Xunit;

    public class AUTOLOG2XXXDRIVERLibTests
    {
        readonly List<string> log = new List<string>();

        /// <summary>
        /// The cast to int[] holds because the Fire helper below always sends an int[].
        /// </summary>
        void Value(Array message) => log.Add("value " + string.Join(",", (int[])message));

        void Other(Array message) => log.Add("other " + message.Length);

        static void Fire(StubControl<IConnectionSink_Event> ctl, params int[] message)
        {
            ctl.Fire<IConnectionSink>(s => s.NewMessage(message));
        }

        [Fact]
        public void HandlersReceiveWhatTheControlFires()
        {
            var ctl = new StubControl<IConnectionSink_Event>();
            IConnectionSink_NewMessageEventHandler first = m => log.Add("first " + string.Join(",", (int[])m));
            ctl.Events.NewMessage += first;
            ctl.Events.NewMessage += m => log.Add("second " + string.Join(",", (int[])m));
            Fire(ctl, 1, 2);
            ctl.Events.NewMessage -= first;
            Fire(ctl, 3);
            // The first fire reaches both handlers, first before second; after first is removed,
            // only second sees 3.
            Assert.Equal(new[] { "first 1,2", "second 1,2", "second 3" }, log);
            ((IDisposable)ctl.Events).Dispose();
        }

        [Fact]
        public void ProviderRules()
        {
            var ctl = new StubControl<IConnectionSink_Event>();
            ctl.Events.NewMessage += Value;
            ctl.Events.NewMessage += Value;
            ctl.Events.NewMessage += Value;
            ctl.Events.NewMessage -= Other;
            Fire(ctl, 1);
            ctl.Events.NewMessage -= Value;
            Fire(ctl, 2);
            ((IDisposable)ctl.Events).Dispose();
            Fire(ctl, 3);
            // Adding Value three times gives three calls for 1, and removing Other, which was
            // never attached, changes nothing. One removal leaves two calls for 2, and after
            // Dispose, 3 reaches no one.
            Assert.Equal(new[] { "value 1", "value 1", "value 1", "value 2", "value 2" }, log);
        }
    }
}
