using System;
using Xunit;

namespace ZalveTia.Data.Tests;

// Clone() must give an object of the same class holding the same value, and a copy that changes on its own.
internal static class Clones
{
    internal static void Check<T>(T original, Func<T, object> clone, Func<T, object> read, Action<T> change) where T : class
    {
        // Baseline read before cloning, from the original alone.
        object before = read(original);
        T copy = Assert.IsType<T>(clone(original));
        Assert.NotSame(original, copy);
        Assert.Equal(before, read(copy));
        change(copy);
        // The change must alter the value, or the next check could not catch shared state.
        Assert.NotEqual(before, read(copy));
        Assert.Equal(before, read(original));
    }

    // For classes with no value of their own to compare.
    internal static void CheckClass<T>(T original, Func<T, object> clone) where T : class
    {
        Assert.NotSame(original, Assert.IsType<T>(clone(original)));
    }
}
