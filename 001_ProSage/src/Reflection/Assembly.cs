namespace Pro.Reflection {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Information read from the assembly of a type.
    /// </summary>
    public static class Assembly {
        /// <summary>
        /// Returns the Guid declared by the GuidAttribute attribute of the type's assembly; without
        /// this attribute, the full name of the assembly is used instead.
        /// </summary>
        /// <param name="type">A type of the assembly.</param>
        public static string GetAssemblyGuid(Type type) {
            GuidAttribute guidAttribute = (GuidAttribute)Attribute.GetCustomAttribute(type.Assembly, typeof(GuidAttribute));
            return guidAttribute != null ? guidAttribute.Value : type.Assembly.FullName;
        }
    }
}
