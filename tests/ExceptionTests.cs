/*
 * Checks each of nine exception kinds, built by reflection. A message, file and line constructor
 * must record the location in Data under two fixed keys, while the message-only and parameterless
 * constructors leave both keys out. One GenericException catch must handle every kind, but the
 * System ArgumentException and TimeoutException catches must not catch their same-named
 * counterparts.
 */
using System;
using GenICam_3_0.Base;
using Xunit;

public class ExceptionTests
{
    static readonly Type[] Kinds =
    {
        typeof(GenericException), typeof(GenICam_3_0.Base.ArgumentException), typeof(OutOfRangeException),
        typeof(PropertyException), typeof(RuntimeException), typeof(LogicalErrorException),
        typeof(AccessException), typeof(GenICam_3_0.Base.TimeoutException), typeof(DynamicCastException),
    };

    [Fact]
    public void EveryKindCarriesItsNativeLocationOnlyWhenGivenOne()
    {
        foreach (Type kind in Kinds)
        {
            // Activator picks the constructor by argument types, so every listed kind needs a
            // string, string, int constructor or this call throws and the test fails.
            var located = (Exception)Activator.CreateInstance(kind, "bad value", "Node.cpp", 42);
            Assert.Equal("bad value", located.Message);
            Assert.Equal("Node.cpp", located.Data["Native.Filename"]);
            Assert.Equal(42, (int)located.Data["Native.FileLine"]);

            var plain = (Exception)Activator.CreateInstance(kind, "bad value");
            var empty = (Exception)Activator.CreateInstance(kind);
            Assert.Equal("bad value", plain.Message);
            foreach (Exception e in new[] { plain, empty })
            {
                Assert.False(e.Data.Contains("Native.Filename"));
                Assert.False(e.Data.Contains("Native.FileLine"));
            }
        }
    }

    [Fact]
    public void OneCatchOfGenericExceptionCatchesEveryKindButSystemCatchesDoNot()
    {
        foreach (Type kind in Kinds)
        {
            try
            {
                throw (Exception)Activator.CreateInstance(kind, "m", "f.cpp", 1);
            }
            catch (GenericException e)
            {
                Assert.IsType(kind, e);
            }
        }

        // Assert.Throws passes only when the library's exception escapes the System catch, which
        // shows it does not derive from System.ArgumentException.
        Assert.Throws<GenICam_3_0.Base.ArgumentException>(() =>
        {
            try { throw new GenICam_3_0.Base.ArgumentException("m"); }
            catch (System.ArgumentException) { }
        });
        Assert.Throws<GenICam_3_0.Base.TimeoutException>(() =>
        {
            try { throw new GenICam_3_0.Base.TimeoutException("m"); }
            catch (System.TimeoutException) { }
        });
    }
}
