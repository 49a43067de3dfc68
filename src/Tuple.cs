/*
 * A serializable, mutable pair with value equality. Two tuples are equal when both items match
 * under their types' default equality comparers. The hash is built from the same two item hashes,
 * so changing first or second changes the hash.
 */
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class Tuple<T1, T2>
{
    public T1 first;
    public T2 second;

    public Tuple(T1 first, T2 second)
    {
        this.first  = first;
        this.second = second;
    }

    /// <summary>
    /// These comparers are static per closed generic type, so each T1/T2 combination builds them
    /// once.
    /// </summary>
    static private readonly IEqualityComparer Item1Comparer = EqualityComparer<T1>.Default;
    static private readonly IEqualityComparer Item2Comparer = EqualityComparer<T2>.Default;

    public override string ToString()
    {
        return string.Format("<{0}, {1}>", first, second);
    }

    public override int GetHashCode()
    {
        // Seed 17 and factor 23 mix the two item hashes, and unchecked lets overflow wrap. For
        // ints 1 and 2: (17*23+1)*23+2 = 9018.
        int hash = 17;
        unchecked
        {
            hash = (hash * 23) + Item1Comparer.GetHashCode(first);
            hash = (hash * 23) + Item2Comparer.GetHashCode(second);
        }
        return hash;
    }

    public override bool Equals(object obj)
    {
        // Any object that is not a Tuple<T1, T2>, including null, compares unequal.
        var item = obj as Tuple<T1, T2>;
        if (ReferenceEquals(item, null)) return false;
        return Item1Comparer.Equals(first, item.first) && Item2Comparer.Equals(second, item.second);
    }

    static private bool IsNull(object obj)
    {
        return ReferenceEquals(obj, null);
    }

    public static bool operator ==(Tuple<T1, T2> a, Tuple<T1, T2> b)
    {
        if (IsNull(a) && !IsNull(b))
        {
            return false;
        }

        if (!IsNull(a) && IsNull(b))
        {
            return false;
        }

        if (IsNull(a) && IsNull(b))
        {
            return true;
        }

        return a.Equals(b);
    }

    public static bool operator !=(Tuple<T1, T2> a, Tuple<T1, T2> b)
    {
        return !(a == b);
    }
}
