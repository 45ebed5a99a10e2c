// Part of the stand-in for the ad SDK's Java side: Java's enum base for its enums. Each constant is
// a public static field of its class; values() and valueOf(name), which Java gives every enum, are
// here, and valueOf with an unknown name throws, as in Java.
using System;
using System.Linq;
using System.Reflection;

namespace java.lang
{
    public abstract class Enum<E> where E : Enum<E>
    {
        readonly string constantName;

        protected Enum(string name)
        {
            constantName = name;
        }

        public string name()
        {
            return constantName;
        }

        public override string ToString()
        {
            return constantName;
        }

        public static E[] values()
        {
            return typeof(E).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(field => field.FieldType == typeof(E))
                .Select(field => (E)field.GetValue(null))
                .ToArray();
        }

        public static E valueOf(string name)
        {
            var constant = values().FirstOrDefault(c => c.constantName == name);
            if (constant == null)
                throw new ArgumentException("No enum constant " + typeof(E).FullName + "." + name);
            return constant;
        }
    }
}
