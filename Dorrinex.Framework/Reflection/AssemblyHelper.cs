using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dorrinex.Reflection
{
    /// <summary>
    /// Ein Member ohne geladene Assembly: der Typ als "Typ,Assembly" und der Name der Methode, leer für den Typ
    /// selbst und seine Konstruktoren.
    /// </summary>
    [Serializable]
    public class LightweightMemberInfo
    {
        public LightweightMemberInfo(string typeName, string memberName)
        {
            TypeName = typeName;
            MemberName = memberName;
        }

        public string TypeName { get; }

        public string MemberName { get; }

        public override bool Equals(object obj)
        {
            var other = obj as LightweightMemberInfo;
            return other != null && other.TypeName == TypeName && other.MemberName == MemberName;
        }

        public override int GetHashCode()
        {
            return (TypeName + ";" + MemberName).GetHashCode();
        }
    }

    public static class AssemblyHelper
    {
        /// <summary>
        /// Sammelt die Attribute T an den Typen, Konstruktoren und öffentlichen Methoden der Assemblies, deren Namen
        /// mit prefix beginnen. Die Assemblies nennt die Einstellung configKey (durch ";" getrennt), sonst sind es die
        /// neben dem Programm. Das Ergebnis steht in cacheFileName und wird von dort gelesen, solange sich keine
        /// der Assemblies geändert hat.
        /// </summary>
        public static Dictionary<LightweightMemberInfo, T> FillAttributeList<T>(string configKey, string prefix, string cacheFileName) where T : Attribute
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string setting = ConfigurationManager.AppSettings[configKey];
            IEnumerable<string> names = string.IsNullOrEmpty(setting)
                ? Directory.GetFiles(folder, "*.dll").Select(Path.GetFileNameWithoutExtension)
                : setting.Split(';').Select(n => n.Trim());
            // Jede Assembly mit der Zeit ihrer Datei; ändert sich eine, gilt die abgelegte Liste nicht mehr.
            Dictionary<string, DateTime> stand = names.Where(n => n.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                .ToDictionary(n => n, n => File.GetLastWriteTimeUtc(Path.Combine(folder, n + ".dll")));

            var formatter = new BinaryFormatter();
            if (File.Exists(cacheFileName))
            {
                try
                {
                    using (Stream stream = File.OpenRead(cacheFileName))
                    {
                        var cache = (Dictionary<string, DateTime>)formatter.Deserialize(stream);
                        if (cache.Count == stand.Count && !cache.Except(stand).Any())
                        {
                            return (Dictionary<LightweightMemberInfo, T>)formatter.Deserialize(stream);
                        }
                    }
                }
                catch (Exception)
                {
                    // Eine unlesbare Ablage wird neu geschrieben.
                }
            }

            var list = new Dictionary<LightweightMemberInfo, T>();
            foreach (string name in stand.Keys)
            {
                foreach (Type type in Assembly.Load(name).GetTypes())
                {
                    string typeName = type.FullName + "," + name;
                    IEnumerable<MemberInfo> members = new MemberInfo[] { type }.Concat(type.GetConstructors());
                    foreach (MemberInfo member in members.Concat(type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)))
                    {
                        foreach (T attribute in member.GetCustomAttributes(typeof(T), false))
                        {
                            list[new LightweightMemberInfo(typeName, member is MethodInfo ? member.Name : null)] = attribute;
                        }
                    }
                }
            }
            using (Stream stream = File.Create(cacheFileName))
            {
                formatter.Serialize(stream, stand);
                formatter.Serialize(stream, list);
            }
            return list;
        }
    }
}
