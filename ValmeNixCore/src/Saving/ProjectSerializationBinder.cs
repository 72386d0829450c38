/*
 * Limits what BinaryFormatter may create while reading a project file. BindToType resolves each
 * recorded type name and throws SerializationException, which ends the load, when the name does
 * not resolve or IsAllowed refuses the type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;

namespace ValmeNix.Core.Saving
{
    /// <summary>
    /// Binder formatera binarnego: pozwala odtworzyć z pliku projektu tylko typy, które program sam
    /// zapisuje (typy ValmeNix.Core, DataTable, listy, enumy i typy proste)
    /// </summary>
    internal class ProjectSerializationBinder : SerializationBinder
    {
        private static readonly Type[] AllowedTypes = { typeof(DataTable), typeof(Version) };
        private static readonly Type[] AllowedGenerics = { typeof(List<>) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !IsAllowed(type))
                throw new SerializationException("Niedozwolony typ w pliku projektu: " + typeName);
            return type;
        }

        private static bool IsAllowed(Type type)
        {
            // Arrays are judged by element type, so int[][] passes through int.
            if (type.IsArray)
                return IsAllowed(type.GetElementType());
            if (type.IsGenericType)
                return AllowedGenerics.Contains(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(IsAllowed);
            return type.IsPrimitive || type.IsEnum || AllowedTypes.Contains(type) || type.Assembly == typeof(ProjectSerializationBinder).Assembly;
        }
    }
}
