/*
 * Prints four strings, each made by passing one curried F# formatting function to a different
 * RawTensor constructor and then supplying two shapes, each with its dtype, device and backend.
 * After those come the results of the comparison- and logic-labelled Instance members for one pair
 * of bools, and of the addition for int.MaxValue and 1. The formatter is built once and shared by
 * all four chains. qg and tn receive it with the first shape already applied, while pz and sx
 * receive it bare.
 */
using System;
using DiffSharp;
using Microsoft.FSharp.Core;
using c.o;
using Message = Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>>>;

// PrintFormatToString turns the format into a curried function in which each Invoke supplies the
// next %A argument, and the string is produced only once all eight have been given.
Message message = ExtraTopLevelOperators.PrintFormatToString(
    new PrintfFormat<Message, Unit, string, string>("Cannot combine shape %A (%A on %A, %A) with shape %A (%A on %A, %A)"));
// empty is a zero-length array, which %A prints as [||].
int[] shape = { 2, 3 }, empty = { };

// The first shape always comes with First values and the second with Second values, so the two
// halves of each output line can be told apart.
Console.WriteLine("pz: " + new RawTensor.pz(message).Invoke(shape).Invoke(Dtype.First).Invoke(Device.First).Invoke(Backend.First)
    .Invoke(empty).Invoke(Dtype.Second).Invoke(Device.Second).Invoke(Backend.Second));
Console.WriteLine("qg: " + new RawTensor.qg(message.Invoke(shape)).Invoke(Dtype.First).Invoke(Device.First).Invoke(Backend.First)
    .Invoke(empty).Invoke(Dtype.Second).Invoke(Device.Second).Invoke(Backend.Second));
Console.WriteLine("sx: " + new RawTensor.sx(message).Invoke(shape).Invoke(Dtype.First).Invoke(Device.First).Invoke(Backend.First)
    .Invoke(empty).Invoke(Dtype.Second).Invoke(Device.Second).Invoke(Backend.Second));
Console.WriteLine("tn: " + new RawTensor.tn(message.Invoke(shape)).Invoke(Dtype.First).Invoke(Device.First).Invoke(Backend.First)
    .Invoke(empty).Invoke(Dtype.Second).Invoke(Device.Second).Invoke(Backend.Second));

bool x = true, y = false;
Console.WriteLine($"x = {x}, y = {y}: <: {RawTensor.sy.Instance.Invoke(x, y)}, >: {RawTensor.sz.Instance.Invoke(x, y)}, <=: {RawTensor.ta.Instance.Invoke(x, y)}, >=: {RawTensor.tb.Instance.Invoke(x, y)}, ==: {RawTensor.tc.Instance.Invoke(x, y)}, !=: {RawTensor.td.Instance.Invoke(x, y)}");
Console.WriteLine($"or: {RawTensor.te.Instance.Invoke(x, y)}, and: {RawTensor.tg.Instance.Invoke(x, y)}");
// int.MaxValue + 1 shows how tf handles overflow, and the tests expect int.MinValue.
Console.WriteLine($"{int.MaxValue} + 1: {RawTensor.tf.Instance.Invoke(int.MaxValue, 1)}");
