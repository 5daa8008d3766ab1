/*
 * Uses reflection to check the COM declarations that the other tests and StubControl depend on.
 * Each coclass must keep the DispIds of the interfaces it implements, and each event interface
 * must name its source interface and provider by the expected pattern.
 */
namespace Tests
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class DeclarationTests
    {
        static int? DispIdOf(MethodInfo method)
        {
            // Returns null when the method has no DispId attribute; two nulls compare equal below,
            // so a pair with no DispId on either side passes.
            return method.GetCustomAttribute<DispIdAttribute>()?.Value;
        }

        [Theory]
        [InlineData(typeof(CA4AILib.CA4AI))]
        [InlineData(typeof(CA2CFLib.Ca2cf))]
        [InlineData(typeof(AUTOLOG2XXXDRIVERLib.Connection))]
        [InlineData(typeof(DATASHARERLib.DataShare))]
        [InlineData(typeof(DATASHARERLib.NetworkShare))]
        [InlineData(typeof(DATASHARERLib.VChannels))]
        [InlineData(typeof(PB6000Lib.Pb6000))]
        [InlineData(typeof(STRAINBUSTERNETLib.StrainbusterNet))]
        public void CoClassMembersKeepTheDispIdsOfTheirInterfaces(Type coclassInterface)
        {
            // The CoClass attribute on the interface names the class. That class must implement
            // the interface, and the interface must also inherit one with its own GUID.
            Type coclass = coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass;
            Assert.True(coclassInterface.IsAssignableFrom(coclass));
            Assert.Contains(coclassInterface.GetInterfaces(), i => i.GUID == coclassInterface.GUID);
            foreach (Type implemented in coclass.GetInterfaces())
            {
                InterfaceMapping map = coclass.GetInterfaceMap(implemented);
                // GetInterfaceMap pairs each InterfaceMethods[i] with the class method
                // TargetMethods[i] that implements it, and the failure message names that class
                // method.
                for (int i = 0; i < map.InterfaceMethods.Length; i++)
                {
                    Assert.True(DispIdOf(map.InterfaceMethods[i]) == DispIdOf(map.TargetMethods[i]), coclass.Name + "." + map.TargetMethods[i].Name);
                }
            }
        }

        [Theory]
        [InlineData(typeof(CA4AILib._DCA4AIEvents_Event))]
        [InlineData(typeof(CA2CFLib._DCa2cfEvents_Event))]
        [InlineData(typeof(AUTOLOG2XXXDRIVERLib.IConnectionSink_Event))]
        [InlineData(typeof(CA3460NETLib._DCA3460NetEvents_Event))]
        [InlineData(typeof(DATASHARERLib.DIDataShareEvents_Event))]
        [InlineData(typeof(PB6000Lib._DPb6000Events_Event))]
        [InlineData(typeof(STRAINBUSTERNETLib._DStrainbusterNetEvents_Event))]
        public void EventInterfaceNamesItsSourceAndProvider(Type events)
        {
            // StubControl reads this same attribute to find the source interface and the provider
            // type to create.
            ComEventInterfaceAttribute join = events.GetCustomAttribute<ComEventInterfaceAttribute>();
            Assert.Equal(join.SourceInterface.Name + "_Event", events.Name);
            Assert.Equal(join.SourceInterface.Name + "_EventProvider", join.EventProvider.Name);
            // The provider must implement the events interface, or StubControl's cast of the new
            // provider to TEvent fails.
            Assert.True(events.IsAssignableFrom(join.EventProvider));
        }
    }
}
