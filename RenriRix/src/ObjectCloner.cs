/*
 * Deep-copies object graphs by reflection. DeepClone creates an identity-keyed map that every
 * recursive CloneObject call shares, so shared references and cycles map to one clone. Each object
 * is first shallow-copied through a reflected method of object invoked on the source. Its
 * non-primitive array elements, its own fields and its base types' private fields are then
 * replaced with recursive clones. Strings and primitives are returned as they are, and delegates
 * become null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

internal static class ObjectCloner
{
    /// <summary>
    /// Reference identity keeps two distinct objects that merely compare Equals from being merged
    /// into a single clone.
    /// </summary>
    private class IdentityComparer : EqualityComparer<object>
    {
        public override bool Equals(object x, object y) => x == y;

        public override int GetHashCode(object obj) => obj?.GetHashCode() ?? Module1.wr<int>(4136959822u);
    }

    private static readonly MethodInfo CloneMethod =
        typeof(object).GetMethod(Module1.ws<string>(1266385650u), (BindingFlags)Module1.wp<int>(535582651u));

    public static bool IsPrimitiveOrString(this Type type)
    {
        if (type == typeof(string))
        {
            return Module1.xf<int>(2291145673u) != 0;
        }

        // Structs, enums and decimal fail this test because IsPrimitive is false for them, so they
        // are cloned as boxed objects.
        return type.IsValueType && type.IsPrimitive;
    }

    public static object DeepClone(this object source) => CloneObject(source,
        new Dictionary<object, object>(new IdentityComparer()));

    private static object CloneObject(object source, IDictionary<object, object> visited)
    {
        if (source == null)
        {
            return null;
        }

        Type type = source.GetType();
        if (type.IsPrimitiveOrString())
        {
            return source;
        }

        if (visited.ContainsKey(source))
        {
            return visited[source];
        }

        if (typeof(Delegate).IsAssignableFrom(type))
        {
            return null;
        }

        object value = CloneMethod.Invoke(source, null);
        // Registered before the elements and fields are copied, so an element or field that leads
        // back to source gets this clone instead of a new one.
        visited.Add(source, value);
        if (type.IsArray)
        {
            Type elementType = type.GetElementType();
            // Arrays of primitives or strings already hold correct values after the shallow copy.
            // Other arrays get each element replaced by its clone at the same indices.
            if (!elementType.IsPrimitiveOrString())
            {
                Array array = (Array)value;
                array.ForEachIndex(delegate(Array target, int[] indices)
                {
                    target.SetValue(CloneObject(array.GetValue(indices), visited), indices);
                });
            }
        }

        // GetFields on the type itself does not return the private fields of base classes, so the
        // next call walks those separately.
        CopyFields(source, visited, value, type, (BindingFlags)Module1.wr<int>(1373999458u));
        CopyBaseTypePrivateFields(source, visited, value, type);
        return value;
    }

    private static void CopyBaseTypePrivateFields(object source, IDictionary<object, object> visited, object clone, Type type)
    {
        if (type.BaseType == null)
        {
            return;
        }

        // Recursing first copies the private fields of the base-most class before those of its
        // subclasses.
        CopyBaseTypePrivateFields(source, visited, clone, type.BaseType);
        CopyFields(source, visited, clone, type.BaseType, (BindingFlags)Module1.xf<int>(1768654908u),
            field => field.IsPrivate);
    }

    private static void CopyFields(object source, IDictionary<object, object> visited, object clone, Type type,
        BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                         BindingFlags.FlattenHierarchy, Func<FieldInfo, bool> filter = null)
    {
        FieldInfo[] fields = type.GetFields(bindingFlags);
        for (int index = Module1.wr<int>(4136959822u); index < fields.Length; index += Module1.wp<int>(2385525470u))
        {
            FieldInfo fieldInfo = fields[index];
            if (filter == null || filter(fieldInfo))
            {
                // Fields of primitive or string type keep the values from the shallow copy; every
                // other field, including a struct field, is replaced by its clone.
                if (!fieldInfo.FieldType.IsPrimitiveOrString())
                {
                    object value = fieldInfo.GetValue(source);
                    object clonedValue = CloneObject(value, visited);
                    fieldInfo.SetValue(clone, clonedValue);
                }
            }
        }
    }

    /// <summary>
    /// Casts the result back to T0; a delegate source yields null.
    /// </summary>
    public static T0 DeepClone<T0>(this T0 source) => (T0)DeepClone((object)source);
}
