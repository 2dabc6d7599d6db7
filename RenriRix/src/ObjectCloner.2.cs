/*
 * Deep-copies object graphs by reflection. DeepClone starts with a dictionary keyed by reference
 * identity. CloneInternal shallow-copies each object by invoking a method looked up on object,
 * records the pair, then replaces non-simple array elements and fields with recursive clones.
 * Private fields declared on base types are handled by walking up the inheritance chain, and an
 * instance reached more than once maps to a single copy.
 */
using System;
using System.Collections.Generic;
using XgyFpGHkqpIwKzLLevCqWRYsWLnqA;
using BindingFlags = System.Reflection.BindingFlags;
using FieldInfo = System.Reflection.FieldInfo;
using MethodInfo = System.Reflection.MethodInfo;

internal static class ObjectCloner
{
  private static readonly MethodInfo CloneMethod = typeof(object).GetMethod(Module.abo<string>(2520643338u), (BindingFlags)Module.abp<int>(1808832211u));

  /// <summary>
  /// Primitive value types are simple. Other structs, such as enums and decimal, are not, and they
  /// go through the cloning path.
  /// </summary>
  public static bool IsSimpleType(this Type type)
  {
    if (type == typeof(string))
    {
      return Module.abo<int>(1810758843u) != 0;
    }
    return type.IsValueType & type.IsPrimitive;
  }

  public static object DeepClone(this object original)
  {
    return CloneInternal(original, new Dictionary<object, object>(new ReferenceComparer()));
  }

  private static object CloneInternal(object original, IDictionary<object, object> visited)
  {
    if (original == null)
    {
      return null;
    }
    Type type = original.GetType();
    if (type.IsSimpleType())
    {
      return original;
    }
    // The identity lookup returns the copy already made for this instance, which keeps cycles from
    // recursing without end.
    if (visited.ContainsKey(original))
    {
      return visited[original];
    }
    // Delegates are not copied, so any delegate reached, including through a field, becomes null
    // in the clone.
    if (typeof(Delegate).IsAssignableFrom(type))
    {
      return null;
    }
    object clone = CloneMethod.Invoke(original, null);
    // Registered before the elements and fields are copied so references back to this object find
    // the copy.
    visited.Add(original, clone);
    // For arrays of non-simple elements, the lambda passed to cTB.Bj clones the element at the
    // indices it receives and writes it back into the copy.
    if (type.IsArray)
    {
      Type elementType = type.GetElementType();
      if (!elementType.IsSimpleType())
      {
        Array clonedArray = (Array)clone;
        cTB.Bj(clonedArray, (array, indices) => array.SetValue(CloneInternal(clonedArray.GetValue(indices), visited), indices));
      }
    }
    CopyFields(original, visited, clone, type, (BindingFlags)Module.abl<int>(804916098u), null);
    // Needed because GetFields on a derived type does not return private fields declared in its
    // base classes.
    CopyBaseTypePrivateFields(original, visited, clone, type);
    return clone;
  }

  private static void CopyBaseTypePrivateFields(object original, IDictionary<object, object> visited, object clone, Type type)
  {
    Type baseType = type.BaseType;
    if (baseType != null)
    {
      // Recurses first, so the root-most base type's private fields are copied before those of
      // nearer bases.
      CopyBaseTypePrivateFields(original, visited, clone, baseType);
      CopyFields(original, visited, clone, baseType, (BindingFlags)Module.abn<int>(3155548663u), field => field.IsPrivate);
    }
  }

  private static void CopyFields(object original, IDictionary<object, object> visited, object clone, Type type, BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, Func<FieldInfo, bool> filter = null)
  {
    FieldInfo[] fields = type.GetFields(bindingFlags);
    for (int index = Module.abn<int>(2754214505u); index < fields.Length; index += Module.abl<int>(503730100u))
    {
      FieldInfo field = fields[index];
      if (filter == null || filter(field))
      {
        // Simple-typed fields are skipped because the shallow copy already holds their values.
        if (!field.FieldType.IsSimpleType())
        {
          object value = field.GetValue(original);
          object clonedValue = CloneInternal(value, visited);
          field.SetValue(clone, clonedValue);
        }
      }
    }
  }

  public static T DeepClone<T>(this T original)
  {
    return (T)DeepClone((object)original);
  }

  /// <summary>
  /// Compares by reference, so objects that override Equals are still tracked one instance at a
  /// time; null gets a constant hash.
  /// </summary>
  private class ReferenceComparer : EqualityComparer<object>
  {
    public override bool Equals(object x, object y)
    {
      return object.ReferenceEquals(x, y);
    }

    public override int GetHashCode(object obj)
    {
      if (obj == null)
      {
        return Module.abn<int>(2754214505u);
      }
      return obj.GetHashCode();
    }
  }
}
