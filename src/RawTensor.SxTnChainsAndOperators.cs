/*
 * Builds curried functions that take their arguments one call at a time and end in a string, plus
 * stateless two-argument operators on booleans and ints. In the first chain, sx receives a shape.
 * Each Invoke passes its one argument to the wrapped function and wraps the partial result in the
 * next class, so the argument order is shape, dtype, device, backend, shape, dtype, device,
 * backend, ending at sq. The second chain runs the same way from tn down to th, taking seven
 * arguments and starting with a dtype. The operator classes each keep one shared static Instance,
 * and the ordering ones treat false as 0 and true as 1.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using DiffSharp;

namespace c.o
{
    internal static partial class RawTensor
    {
        /// <summary>
        /// This is the last link of the third chain. Supplying the second backend runs the
        /// wrapped function and yields the message string.
        /// </summary>
        [Serializable]
        internal sealed class sq : FSharpFunc<Backend, string>
        {
            /// <summary>
            /// Holds the function built by the earlier links. The attribute keeps this field out of
            /// debugger variable windows.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Backend, string> clo8;
            [DebuggerNonUserCode]
            internal sq(FSharpFunc<Backend, string> clo8)
            {
                this.clo8 = clo8;
            }
            /// <summary>
            /// Adds nothing of its own: the result is exactly what the wrapped function returns for
            /// this backend, and any exception it throws passes through unchanged.
            /// </summary>
            public override string Invoke(Backend backend)
            {
                return clo8.Invoke(backend);
            }
        }

        /// <summary>
        /// Seventh link of the first chain: it takes the second device and returns an sq, which
        /// still waits for the backend.
        /// </summary>
        [Serializable]
        internal sealed class sr : FSharpFunc<Device, FSharpFunc<Backend, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Device, FSharpFunc<Backend, string>> clo7;
            [DebuggerNonUserCode]
            internal sr(FSharpFunc<Device, FSharpFunc<Backend, string>> clo7)
            {
                this.clo7 = clo7;
            }
            public override FSharpFunc<Backend, string> Invoke(Device device)
            {
                // The inner function is invoked here with the device, so whatever it does on that
                // partial application happens at this step, not when the backend later arrives.
                return new sq(clo7.Invoke(device));
            }
        }

        /// <summary>
        /// Sixth link: it takes the second dtype and returns an sr, which expects a device next.
        /// </summary>
        [Serializable]
        internal sealed class ss : FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>> clo6;
            [DebuggerNonUserCode]
            internal ss(FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>> clo6)
            {
                this.clo6 = clo6;
            }
            public override FSharpFunc<Device, FSharpFunc<Backend, string>> Invoke(Dtype dtype)
            {
                return new sr(clo6.Invoke(dtype));
            }
        }

        [Serializable]
        internal sealed partial class st
        {
            /// <summary>
            /// st is declared in two partial parts, and C# merges them into one type. This field is
            /// the one that Invoke in the second part reads, and the base class named there applies
            /// to the whole type.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>> clo5;
            [DebuggerNonUserCode]
            internal st(FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>> clo5)
            {
                this.clo5 = clo5;
            }
        }

        internal sealed partial class st : FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>
        {
            /// <summary>
            /// Fifth link: the second shape goes to the wrapped function, and the result is wrapped
            /// in ss so that the next call expects a dtype.
            /// </summary>
            public override FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>> Invoke(int[] shape)
            {
                return new ss(clo5.Invoke(shape));
            }
        }

        /// <summary>
        /// Fourth link: it takes the first backend and returns st, which begins the second run of
        /// shape, dtype, device, backend.
        /// </summary>
        [Serializable]
        internal sealed class su : FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>> clo4;
            [DebuggerNonUserCode]
            internal su(FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>> clo4)
            {
                this.clo4 = clo4;
            }
            public override FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>> Invoke(Backend backend)
            {
                return new st(clo4.Invoke(backend));
            }
        }

        /// <summary>
        /// Third link: it takes the first device and returns su, which expects a backend.
        /// </summary>
        [Serializable]
        internal sealed class sv : FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>> clo3;
            [DebuggerNonUserCode]
            internal sv(FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>> clo3)
            {
                this.clo3 = clo3;
            }
            public override FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>> Invoke(Device device)
            {
                return new su(clo3.Invoke(device));
            }
        }

        /// <summary>
        /// Second link: it takes the first dtype and returns sv, which expects a device.
        /// </summary>
        [Serializable]
        internal sealed class sw : FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>> clo2;
            [DebuggerNonUserCode]
            internal sw(FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>> clo2)
            {
                this.clo2 = clo2;
            }
            public override FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>> Invoke(Dtype dtype)
            {
                return new sv(clo2.Invoke(dtype));
            }
        }

        /// <summary>
        /// Entry of the first chain. For example, sx.Invoke(s1) gives sw, then .Invoke(d1) gives
        /// sv, .Invoke(dev1) gives su, .Invoke(b1) gives st, .Invoke(s2) gives ss, .Invoke(d2)
        /// gives sr, .Invoke(dev2) gives sq, and .Invoke(b2) gives the string. Each of the first
        /// seven calls allocates one new wrapper.
        /// </summary>
        [Serializable]
        internal sealed class sx : FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>>> clo1;
            [DebuggerNonUserCode]
            internal sx(FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>>> clo1)
            {
                this.clo1 = clo1;
            }
            public override FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>> Invoke(int[] shape)
            {
                // The wrapped function is applied to the shape at once. Only its partial result is
                // kept, inside the new sw.
                return new sw(clo1.Invoke(shape));
            }
        }

        /// <summary>
        /// Boolean less-than with false as 0 and true as 1. Only (false, true) gives true, since 0
        /// &lt; 1; (true, true) compares 1 &lt; 1 and gives false.
        /// </summary>
        [Serializable]
        internal sealed class sy : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<bool, bool, bool>
        {
            [DebuggerNonUserCode]
            internal sy()
            {
            }
            /// <summary>
            /// Callers can pass both arguments together through the two-argument Invoke of the F#
            /// optimized closure base, which avoids building an intermediate one-argument closure.
            /// </summary>
            public override bool Invoke(bool x, bool y)
            {
                return ((x ? 1 : 0) < (y ? 1 : 0));
            }

            /// <summary>
            /// The class holds no state, so one shared instance can serve every caller.
            /// </summary>
            internal static readonly sy Instance = new sy();
        }

        /// <summary>
        /// Boolean greater-than on 0/1 values. Only (true, false) gives true, because 1 &gt; 0.
        /// </summary>
        [Serializable]
        internal sealed class sz : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<bool, bool, bool>
        {
            [DebuggerNonUserCode]
            internal sz()
            {
            }
            public override bool Invoke(bool x, bool y)
            {
                return ((x ? 1 : 0) > (y ? 1 : 0));
            }

            internal static readonly sz Instance = new sz();
        }

        /// <summary>
        /// Boolean less-or-equal on 0/1 values. Only (true, false) gives false, because 1 &lt;= 0
        /// fails.
        /// </summary>
        [Serializable]
        internal sealed class ta : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<bool, bool, bool>
        {
            [DebuggerNonUserCode]
            internal ta()
            {
            }
            public override bool Invoke(bool x, bool y)
            {
                return ((x ? 1 : 0) <= (y ? 1 : 0));
            }

            internal static readonly ta Instance = new ta();
        }

        /// <summary>
        /// Boolean greater-or-equal on 0/1 values. Only (false, true) gives false, because 0 &gt;=
        /// 1 fails.
        /// </summary>
        [Serializable]
        internal sealed class tb : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<bool, bool, bool>
        {
            [DebuggerNonUserCode]
            internal tb()
            {
            }
            public override bool Invoke(bool x, bool y)
            {
                return ((x ? 1 : 0) >= (y ? 1 : 0));
            }

            internal static readonly tb Instance = new tb();
        }

        /// <summary>
        /// Boolean equality: (true, true) and (false, false) give true.
        /// </summary>
        [Serializable]
        internal sealed class tc : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<bool, bool, bool>
        {
            [DebuggerNonUserCode]
            internal tc()
            {
            }
            public override bool Invoke(bool x, bool y)
            {
                return x == y;
            }

            internal static readonly tc Instance = new tc();
        }

        /// <summary>
        /// Boolean inequality, which for two booleans matches exclusive or. (true, false) gives
        /// true and (true, true) gives false.
        /// </summary>
        [Serializable]
        internal sealed class td : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<bool, bool, bool>
        {
            [DebuggerNonUserCode]
            internal td()
            {
            }
            public override bool Invoke(bool x, bool y)
            {
                return !(x == y);
            }

            internal static readonly td Instance = new td();
        }

        /// <summary>
        /// Logical or on two booleans: the result is false only for (false, false).
        /// </summary>
        [Serializable]
        internal sealed class te : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<bool, bool, bool>
        {
            [DebuggerNonUserCode]
            internal te()
            {
            }
            public override bool Invoke(bool e1, bool e2)
            {
                // Both operands are evaluated by the caller before Invoke runs, so this early
                // return skips no work in the caller's expressions; it only chooses the result.
                if (e1)
                {
                    return true;
                }
                return e2;
            }

            internal static readonly te Instance = new te();
        }

        /// <summary>
        /// Integer addition. Unless the project enables checked arithmetic, the sum wraps on
        /// overflow, so int.MaxValue + 1 gives int.MinValue.
        /// </summary>
        [Serializable]
        internal sealed class tf : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<int, int, int>
        {
            [DebuggerNonUserCode]
            internal tf()
            {
            }
            public override int Invoke(int x, int y)
            {
                return x + y;
            }

            internal static readonly tf Instance = new tf();
        }

        /// <summary>
        /// Logical and on two booleans. When e1 is true the result is e2, so (true, false) gives
        /// false; when e1 is false the result is false whatever e2 is.
        /// </summary>
        [Serializable]
        internal sealed class tg : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<bool, bool, bool>
        {
            [DebuggerNonUserCode]
            internal tg()
            {
            }
            public override bool Invoke(bool e1, bool e2)
            {
                if (e1)
                {
                    return e2;
                }
                return false;
            }

            internal static readonly tg Instance = new tg();
        }

        /// <summary>
        /// Last link of the second chain. Supplying the backend runs the wrapped function and
        /// returns its string unchanged.
        /// </summary>
        [Serializable]
        internal sealed class th : FSharpFunc<Backend, string>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Backend, string> clo8;
            [DebuggerNonUserCode]
            internal th(FSharpFunc<Backend, string> clo8)
            {
                this.clo8 = clo8;
            }
            public override string Invoke(Backend backend)
            {
                return clo8.Invoke(backend);
            }
        }

        /// <summary>
        /// Sixth link of the second chain: it takes a device and returns th, which expects the
        /// final backend.
        /// </summary>
        [Serializable]
        internal sealed class ti : FSharpFunc<Device, FSharpFunc<Backend, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Device, FSharpFunc<Backend, string>> clo7;
            [DebuggerNonUserCode]
            internal ti(FSharpFunc<Device, FSharpFunc<Backend, string>> clo7)
            {
                this.clo7 = clo7;
            }
            public override FSharpFunc<Backend, string> Invoke(Device device)
            {
                return new th(clo7.Invoke(device));
            }
        }

        /// <summary>
        /// Fifth link: it takes a dtype and returns ti, which expects a device.
        /// </summary>
        [Serializable]
        internal sealed class tj : FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>> clo6;
            [DebuggerNonUserCode]
            internal tj(FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>> clo6)
            {
                this.clo6 = clo6;
            }
            public override FSharpFunc<Device, FSharpFunc<Backend, string>> Invoke(Dtype dtype)
            {
                return new ti(clo6.Invoke(dtype));
            }
        }

        /// <summary>
        /// Fourth link: it takes a shape and returns tj, which expects a dtype.
        /// </summary>
        [Serializable]
        internal sealed class tk : FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>> clo5;
            [DebuggerNonUserCode]
            internal tk(FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>> clo5)
            {
                this.clo5 = clo5;
            }
            public override FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>> Invoke(int[] shape)
            {
                return new tj(clo5.Invoke(shape));
            }
        }

        /// <summary>
        /// Third link: it takes the first backend and returns tk, which begins the second run of
        /// shape, dtype, device, backend.
        /// </summary>
        [Serializable]
        internal sealed class tl : FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>> clo4;
            [DebuggerNonUserCode]
            internal tl(FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>> clo4)
            {
                this.clo4 = clo4;
            }
            public override FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>> Invoke(Backend backend)
            {
                return new tk(clo4.Invoke(backend));
            }
        }

        /// <summary>
        /// Second link: it takes the first device and returns tl, which expects a backend.
        /// </summary>
        [Serializable]
        internal sealed class tm : FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>> clo3;
            [DebuggerNonUserCode]
            internal tm(FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>> clo3)
            {
                this.clo3 = clo3;
            }
            public override FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>> Invoke(Device device)
            {
                return new tl(clo3.Invoke(device));
            }
        }

        /// <summary>
        /// Entry of the second chain: seven one-argument calls, in the order dtype, device,
        /// backend, shape, dtype, device, backend, yield the string. Unlike sx, this chain has no
        /// shape stage before its first dtype.
        /// </summary>
        [Serializable]
        internal sealed class tn : FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>> clo2;
            [DebuggerNonUserCode]
            internal tn(FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>>> clo2)
            {
                this.clo2 = clo2;
            }
            public override FSharpFunc<Device, FSharpFunc<Backend, FSharpFunc<int[], FSharpFunc<Dtype, FSharpFunc<Device, FSharpFunc<Backend, string>>>>>> Invoke(Dtype dtype)
            {
                // The wrapped function is applied to the dtype now, and tm carries the partial
                // result forward to the device step.
                return new tm(clo2.Invoke(dtype));
            }
        }
    }
}
