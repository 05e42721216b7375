/*
 * Checks four RawTensor constructors that wrap a curried eight-argument string formatter, then the
 * bool comparison and logic Instance members and the int addition member. All four chain tests
 * feed the same arguments and compare against one Expected string. The chains differ only in
 * whether the constructor gets the formatter bare or with its first shape already applied. Two
 * further tests cover reusing a partly applied link and an exception raised inside the wrapped
 * function.
 */
using System;
using DiffSharp;
using Microsoft.FSharp.Core;
using Xunit;
using c.o;
using Rest = Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>;
using Message = Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>>>;

public class RawTensorTests
{
    /// <summary>
    /// Expected follows from the order of arguments every chain passes: [|2; 3|], First, Second,
    /// First, then [||], Second, First, Second. Device always differs from Dtype, so swapped
    /// arguments would show in the string.
    /// </summary>
    const string Expected = "a [|2; 3|] First Second First b [||] Second First Second";

    /// <summary>
    /// Each call builds a fresh formatter, so no test reuses a function another test has partly
    /// applied.
    /// </summary>
    static Message Printf() =>
        ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<Message, Unit, string, string>("a %A %A %A %A b %A %A %A %A"));

    [Fact]
    public void FirstChainBuildsTheString()
    {
        var s = new RawTensor.pz(Printf()).Invoke(new[] { 2, 3 }).Invoke(Dtype.First).Invoke(Device.Second).Invoke(Backend.First)
            .Invoke(new int[0]).Invoke(Dtype.Second).Invoke(Device.First).Invoke(Backend.Second);
        Assert.Equal(Expected, s);
    }

    [Fact]
    public void SecondChainBuildsTheString()
    {
        // The first shape is applied before the constructor, so the constructor's chain begins at
        // the Dtype argument.
        var s = new RawTensor.qg(Printf().Invoke(new[] { 2, 3 })).Invoke(Dtype.First).Invoke(Device.Second).Invoke(Backend.First)
            .Invoke(new int[0]).Invoke(Dtype.Second).Invoke(Device.First).Invoke(Backend.Second);
        Assert.Equal(Expected, s);
    }

    [Fact]
    public void ThirdChainBuildsTheString()
    {
        var s = new RawTensor.sx(Printf()).Invoke(new[] { 2, 3 }).Invoke(Dtype.First).Invoke(Device.Second).Invoke(Backend.First)
            .Invoke(new int[0]).Invoke(Dtype.Second).Invoke(Device.First).Invoke(Backend.Second);
        Assert.Equal(Expected, s);
    }

    [Fact]
    public void FourthChainBuildsTheString()
    {
        var s = new RawTensor.tn(Printf().Invoke(new[] { 2, 3 })).Invoke(Dtype.First).Invoke(Device.Second).Invoke(Backend.First)
            .Invoke(new int[0]).Invoke(Dtype.Second).Invoke(Device.First).Invoke(Backend.Second);
        Assert.Equal(Expected, s);
    }

    [Fact]
    public void BoolComparisonsOrderFalseBeforeTrue()
    {
        // x, y, then <, >, <=, >=, ==, !=
        var rows = new[]
        {
            new[] { false, false, false, false, true, true, true, false },
            new[] { false, true, true, false, true, false, false, true },
            new[] { true, false, false, true, false, true, false, true },
            new[] { true, true, false, false, true, true, true, false },
        };
        foreach (var r in rows)
        {
            Assert.Equal(r[2], RawTensor.sy.Instance.Invoke(r[0], r[1]));
            Assert.Equal(r[3], RawTensor.sz.Instance.Invoke(r[0], r[1]));
            Assert.Equal(r[4], RawTensor.ta.Instance.Invoke(r[0], r[1]));
            Assert.Equal(r[5], RawTensor.tb.Instance.Invoke(r[0], r[1]));
            Assert.Equal(r[6], RawTensor.tc.Instance.Invoke(r[0], r[1]));
            Assert.Equal(r[7], RawTensor.td.Instance.Invoke(r[0], r[1]));
        }
    }

    [Fact]
    public void BoolOrAndAnd()
    {
        // All four input pairs are compared against C#'s own || and && on the same values.
        foreach (var x in new[] { false, true })
            foreach (var y in new[] { false, true })
            {
                Assert.Equal(x || y, RawTensor.te.Instance.Invoke(x, y));
                Assert.Equal(x && y, RawTensor.tg.Instance.Invoke(x, y));
            }
    }

    [Fact]
    public void IntAddWrapsPastMaxValue()
    {
        Assert.Equal(5, RawTensor.tf.Instance.Invoke(2, 3));
        // Adding 1 to int.MaxValue is expected to wrap to int.MinValue rather than throw
        // OverflowException.
        Assert.Equal(int.MinValue, RawTensor.tf.Instance.Invoke(int.MaxValue, 1));
    }

    [Fact]
    public void PartlyAppliedLinkInvokedAgainLeavesEarlierResultUnchanged()
    {
        // link has only the first shape applied. Invoking it twice with different Dtype values
        // gives two continuations, and the assertions check that the second does not change the
        // result of the first.
        var link = new RawTensor.pz(Printf()).Invoke(new[] { 2, 3 });
        var first = link.Invoke(Dtype.First).Invoke(Device.Second).Invoke(Backend.First);
        var other = link.Invoke(Dtype.Second).Invoke(Device.Second).Invoke(Backend.First);
        var s = first.Invoke(new int[0]).Invoke(Dtype.Second).Invoke(Device.First).Invoke(Backend.Second);
        Assert.Equal(Expected, s);
        Assert.Equal("a [|2; 3|] Second Second First b [||] Second First Second",
            other.Invoke(new int[0]).Invoke(Dtype.Second).Invoke(Device.First).Invoke(Backend.Second));
    }

    [Fact]
    public void ExceptionFromWrappedFunctionReachesTheCaller()
    {
        // throwing ignores every argument, and the inner function throws only when its fourth
        // argument, the eighth overall, is supplied.
        var throwing = FuncConvert.FromFunc<int[], Dtype, Device, Backend, Rest>((s, t, d, b) =>
            FuncConvert.FromFunc<int[], Dtype, Device, Backend, string>((s2, t2, d2, b2) => throw new InvalidOperationException("boom")));
        // The chain stops before the last Backend, so the seven earlier Invoke calls must complete
        // and the throw happens inside Assert.Throws.
        var last = new RawTensor.pz(throwing).Invoke(new[] { 1 }).Invoke(Dtype.First).Invoke(Device.First).Invoke(Backend.First)
            .Invoke(new[] { 1 }).Invoke(Dtype.First).Invoke(Device.First);
        // Assert.Throws requires exactly InvalidOperationException, and the message check confirms
        // it is the one raised inside throwing.
        Assert.Equal("boom", Assert.Throws<InvalidOperationException>(() => last.Invoke(Backend.First)).Message);
    }
}
