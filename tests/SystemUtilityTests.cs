/*
 * Uses reflection over the SystemUtility assembly to check, by naming convention, that every COM
 * listener class is wired to its matching interfaces. It also checks that the two helper classes
 * implement both their interface and their coclass interface.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUtility;
using Xunit;

namespace Program.Tests
{
    public class SystemUtilityTests
    {
        [Fact]
        public void ComClassesImplementTheirHelperCoclassAndEventInterfaces()
        {
            Assembly assembly = typeof(IEventListenerHelper).Assembly;
            Type[] listeners = assembly.GetTypes()
                .Where(t => t.IsClass && t.Namespace == "ESRI.ArcGIS.SystemUtility" && t.Name.EndsWith("ListenerClass"))
                .ToArray();
            // The test expects exactly 41 classes whose names end in ListenerClass.
            Assert.Equal(41, listeners.Length);

            foreach (Type listener in listeners)
            {
                string coclass = listener.Name.Substring(0, listener.Name.Length - "Class".Length);
                string source = "I" + coclass.Substring(0, coclass.Length - "Listener".Length);
                Assert.True(listener.IsImport, listener.Name);
                Assert.NotNull(listener.GetCustomAttribute<GuidAttribute>());
                // Only the text before the first comma is kept, so any assembly name after the
                // type name is dropped before the suffix check.
                string sourceInterface = listener.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.Split(',')[0];
                Assert.EndsWith("." + source, sourceInterface);

                Type coclassInterface = assembly.GetType("ESRI.ArcGIS.SystemUtility." + coclass, true);
                Type eventInterface = assembly.GetType("ESRI.ArcGIS.SystemUtility." + source + "_Event", true);
                Assert.True(coclassInterface.IsInterface && eventInterface.IsInterface, listener.Name);
                Assert.True(typeof(IEventListenerHelper).IsAssignableFrom(listener), listener.Name);
                Assert.True(coclassInterface.IsAssignableFrom(listener), listener.Name);
                Assert.True(eventInterface.IsAssignableFrom(listener), listener.Name);
            }

            Assert.True(typeof(IRegisterServer).IsAssignableFrom(typeof(RegisterServerClass)));
            Assert.True(typeof(RegisterServer).IsAssignableFrom(typeof(RegisterServerClass)));
            Assert.True(typeof(IRegistryHelper).IsAssignableFrom(typeof(RegistryHelperClass)));
            Assert.True(typeof(RegistryHelper).IsAssignableFrom(typeof(RegistryHelperClass)));
        }
    }
}
