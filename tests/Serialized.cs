using System.Reflection;

namespace peldador.Skyfish.Tests
{
    /// <summary>
    /// Sets a component's serialized private field, as the engine does when it loads an object.
    /// </summary>
    internal static class Serialized
    {
        public static void Set(object component, string field, object value)
        {
            component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, value);
        }
    }
}
