using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;

namespace MELSALIO.ELedgerSignApp.Loggers
{
    public class IgnorableSerializerContractResolver : DefaultContractResolver
    {

        protected readonly Dictionary<Type, HashSet<string>> Ignores;

        public IgnorableSerializerContractResolver()
        {
            this.Ignores = new Dictionary<Type, HashSet<string>>();
        }

        /// <summary>
        /// Explicitly ignore the given property(s) for the given type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="propertyName"></param>
        public void Ignore(Type type, params String[] propertyName)
        {
            // start bucket if DNE
            if (!this.Ignores.ContainsKey(type)) this.Ignores[type] = new HashSet<string>();

            foreach (var prop in propertyName)
            {
                this.Ignores[type].Add(prop);
            }
        }

        /// <summary>
        /// Is the given property for the given type ignored?
        /// </summary>
        /// <param name="type"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public bool IsIgnored(Type type, string propertyName)
        {
            if (type == null) return false;

            // if bucket DNE, definitely not ignored
            if (!this.Ignores.ContainsKey(type)) return false;

            // if bucket exists and is empty, assume ignore all
            if (this.Ignores[type].Count == 0)
                return true;

            // otherwise check whether this prop is ignored
            return this.Ignores[type].Contains(propertyName);
        }

        protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, Newtonsoft.Json.MemberSerialization memberSerialization)
        {
            var prop = base.CreateProperty(member, memberSerialization);
            if (this.IsIgnored(prop.DeclaringType, prop.PropertyName) || this.IsIgnored(prop.DeclaringType.BaseType, prop.PropertyName))
            {
                prop.ShouldSerialize = instance => { return false; };
            }
            return prop;
        }
    }
}
