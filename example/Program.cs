// Drives each library's events through the stand-in in stubs/, since the vendor's controls and
// COM are not on this machine: one handler per library, the numbers given on the command line
// fired as the device would report them, then Dispose.
using System;
using System.Globalization;
using Stubs;

class Program
{
    /// <summary>
    /// Runs the same steps for each of seven libraries in a fixed order: make the control, which
    /// creates the event provider; attach a handler; fire; and dispose the provider.
    /// </summary>
    static void Main(string[] args)
    {
        // Every argument is parsed with the invariant culture, so "2.5" reads as 2.5 whatever the
        // machine's locale. A non-numeric argument throws FormatException before any control
        // exists, and no arguments gives an empty array.
        double[] numbers = Array.ConvertAll(args, a => double.Parse(a, CultureInfo.InvariantCulture));

        var ca4ai = new StubControl<CA4AILib._DCA4AIEvents_Event>();
        ca4ai.Events.NewMeasValue += value => Print("CA4AILib NewMeasValue", value);
        // Each number is narrowed to float and fired as its own event, so three arguments give
        // three printed lines.
        foreach (double n in numbers) ca4ai.Fire<CA4AILib._DCA4AIEvents>(s => s.NewMeasValue((float)n));
        ((IDisposable)ca4ai.Events).Dispose();

        var ca2cf = new StubControl<CA2CFLib._DCa2cfEvents_Event>();
        ca2cf.Events.NewMessValue += value => Print("CA2CFLib NewMessValue", value);
        foreach (double n in numbers) ca2cf.Fire<CA2CFLib._DCa2cfEvents>(s => s.NewMessValue((float)n));
        ((IDisposable)ca2cf.Events).Dispose();

        var autolog = new StubControl<AUTOLOG2XXXDRIVERLib.IConnectionSink_Event>();
        autolog.Events.NewMessage += message => { foreach (object value in message) Print("AUTOLOG2XXXDRIVERLib NewMessage", value); };
        // The whole array goes out as one NewMessage, and the handler prints one line per element;
        // with no arguments it still fires once but prints nothing.
        autolog.Fire<AUTOLOG2XXXDRIVERLib.IConnectionSink>(s => s.NewMessage(numbers));
        ((IDisposable)autolog.Events).Dispose();

        var ca3460 = new StubControl<CA3460NETLib._DCA3460NetEvents_Event>();
        ca3460.Events.BusLoad += percentage => Print("CA3460NETLib BusLoad", percentage);
        foreach (double n in numbers) ca3460.Fire<CA3460NETLib._DCA3460NetEvents>(s => s.BusLoad((float)n));
        ((IDisposable)ca3460.Events).Dispose();

        var datashare = new StubControl<DATASHARERLib.DIDataShareEvents_Event>();
        datashare.Events.NewMeasValue += (channelID, value, msecTimeStamp, quality) => Print("DATASHARERLib NewMeasValue", value);
        // Channel 1, timestamp 0 and quality 192 are fixed, and the handler prints only the value.
        foreach (double n in numbers) datashare.Fire<DATASHARERLib.DIDataShareEvents>(s => s.NewMeasValue(1, n, 0m, 192));
        ((IDisposable)datashare.Events).Dispose();

        var pb6000 = new StubControl<PB6000Lib._DPb6000Events_Event>();
        pb6000.Events.NewDatalogValues += (nValues, channels, values, msecTimeStamps) => { foreach (object value in (Array)values) Print("PB6000Lib NewDatalogValues", value); };
        // One event carries all the numbers, with the count narrowed to short and null passed for
        // channels and timestamps; the handler casts values to Array so it can enumerate them.
        pb6000.Fire<PB6000Lib._DPb6000Events>(s => s.NewDatalogValues((short)numbers.Length, null, numbers, null));
        ((IDisposable)pb6000.Events).Dispose();

        var strainbuster = new StubControl<STRAINBUSTERNETLib._DStrainbusterNetEvents_Event>();
        strainbuster.Events.BusLoad += percentage => Print("STRAINBUSTERNETLib BusLoad", percentage);
        foreach (double n in numbers) strainbuster.Fire<STRAINBUSTERNETLib._DStrainbusterNetEvents>(s => s.BusLoad((float)n));
        ((IDisposable)strainbuster.Events).Dispose();
    }

    static void Print(string received, object value)
    {
        // The invariant culture keeps '.' as the decimal separator in each printed value.
        Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", received, value));
    }
}
