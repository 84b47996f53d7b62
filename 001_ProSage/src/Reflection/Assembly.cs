using System;
using System.Runtime.InteropServices;

namespace Pro.Reflection
{
    /// <summary>
    /// Informations lues sur l'assembly d'un type.
    /// </summary>
    public static class Assembly
    {
        /// <summary>
        /// Renvoie le Guid déclaré par l'attribut GuidAttribute de l'assembly du type ; sans cet
        /// attribut, le nom complet de l'assembly en tient lieu.
        /// </summary>
        /// <param name="type">Un type de l'assembly.</param>
        public static string GetAssemblyGuid(Type type)
        {
            GuidAttribute guidAttribute = (GuidAttribute)Attribute.GetCustomAttribute(type.Assembly, typeof(GuidAttribute));
            return guidAttribute != null ? guidAttribute.Value : type.Assembly.FullName;
        }
    }
}
