using System;
using System.Reflection;

namespace torneTec.HostCoreServer.Translation
{
    /// <summary>
    /// Creates instances of types which are resolved at run time from an assembly given by name.
    /// </summary>
    internal static class AssemblyLoader
    {
        /// <summary>
        /// Loads the named assembly and creates an instance of the named type with the constructor fitting the given arguments.
        /// </summary>
        /// <typeparam name="T">The type the new instance is returned as.</typeparam>
        /// <param name="typeName">The qualified name of the type to be created.</param>
        /// <param name="assemblyName">The name of the assembly containing the type.</param>
        /// <param name="args">The constructor arguments.</param>
        /// <returns>The new instance.</returns>
        public static T CreateObjectFromAssemblyEx<T>(string typeName, string assemblyName, object[] args)
        {
            Type type = Assembly.Load(assemblyName).GetType(typeName);
            return (T)Activator.CreateInstance(type, args);
        }
    }
}
