/*
 * Wraps a getter and setter delegate pair as one readable and writable value of type T. The
 * reflection factories build that pair over a public instance field, found by name or given as a
 * FieldInfo.
 */
using System;
using System.Reflection;
using Impeller;

namespace Pressurizer
{
    public sealed class Field<T>
    {
        private readonly Func<T> get;
        private readonly Action<T> set;

        public Field(Func<T> get, Action<T> set)
        {
            this.get = get;
            this.set = set;
        }

        public T Get()
        {
            return get();
        }

        public void Set(T value)
        {
            set(value);
        }

        /// <summary>
        /// Only public instance fields are searched; a missing name is rejected through
        /// Verify.Require before any delegates exist.
        /// </summary>
        public static Field<T> CreateByReflection(object instance, String fieldName)
        {
            var fieldInfo = instance.GetType().GetField(fieldName,
                BindingFlags.Public | BindingFlags.Instance);

            Verify.Require(fieldInfo != null, "could not find field with specified name in the object's type");

            return CreateByReflection(instance, fieldInfo);
        }

        public static Field<T> CreateByReflection(object instance, FieldInfo fieldInfo)
        {
            // The cast runs on each Get, not at construction, so a field whose type does not match
            // T throws InvalidCastException only when read.
            Func<T> get = () => (T)(fieldInfo.GetValue(instance));
            Action<T> set = (value) => fieldInfo.SetValue(instance, value);

            return new Field<T>(get, set);
        }
    }
}
