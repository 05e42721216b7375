/*
 * Two chains of F# function steps turn a curried function into one-argument calls that each return
 * the next step. The first chain starts at pz and takes eight arguments in a fixed order: shape,
 * dtype, device and backend, then the same four again. The second chain starts at qg and takes
 * seven arguments, because it begins at the dtype. Each step calls its wrapped function at once
 * with the argument it receives, then wraps the returned function in the next class: pz hands back
 * a py, which hands back a px, and so on down to ps, while qg leads down to qa. Only ps and qa
 * return the string. The only state is one function field per step, and nothing here writes to it
 * after the constructor.
 */
using System;

namespace c.o
{
    internal static partial class RawTensor
    {
        /// <summary>
        /// Last step of the first chain. It produces the string itself instead of building another
        /// wrapper.
        /// </summary>
        [Serializable]
        internal sealed class ps : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>
        {
            /// <summary>
            /// Only stores the function that pt got for the second device. Nothing is called yet,
            /// so a null passed in here fails with a NullReferenceException only when the final
            /// backend arrives in Invoke.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            internal ps(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string> clo8) { this.clo8 = clo8; }
            /// <summary>
            /// Passes the second backend straight to the wrapped function and returns its string
            /// unchanged.
            /// </summary>
            public override string Invoke(DiffSharp.Backend backend)
            {
                // Whatever clo8 returns, including null or an empty string, is handed back without
                // any check. Any exception from clo8 also reaches the caller directly, at this
                // last step.
                return clo8.Invoke(backend);
            }
            /// <summary>
            /// The field is public, but it sits inside an internal nested class, so only code in
            /// the same assembly can reach it. The debugger attribute keeps it out of variable
            /// views. Because the class is marked Serializable, serializing a step also serializes
            /// this wrapped function.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string> clo8;
        }

        /// <summary>
        /// Seventh step. It takes the second device.
        /// </summary>
        [Serializable]
        internal sealed partial class pt
        {
            /// <summary>
            /// The wrapped function still needs a device and then a backend. pt is split into two
            /// partial declarations. The Serializable attribute on this part applies to the whole
            /// type, including the constructor and Invoke in the other part.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>> clo7;
        }

        internal sealed partial class pt : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal pt(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>> clo7) { this.clo7 = clo7; }
            /// <summary>
            /// Binds the device before the backend is known. For example, pt.Invoke(d2).Invoke(b2)
            /// gives the same string as clo7.Invoke(d2).Invoke(b2), with one extra ps object in
            /// between.
            /// </summary>
            public override Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string> Invoke(DiffSharp.Device device)
            {
                // A null returned by clo7 is stored in the new ps as is and only fails when that
                // ps is invoked.
                return new ps(clo7.Invoke(device));
            }
        }

        /// <summary>
        /// Sixth step of the first chain, taking the second dtype. It turns a three-argument
        /// function into a pt.
        /// </summary>
        [Serializable]
        internal sealed class pu : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal pu(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>> clo6) { this.clo6 = clo6; }
            public override Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>> Invoke(DiffSharp.Dtype dtype)
            {
                // clo6 runs here with the dtype, so an exception it throws for an unsupported
                // dtype surfaces at this step, and no pt is created.
                return new pt(clo6.Invoke(dtype));
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>> clo6;
        }

        /// <summary>
        /// Fifth step of the first chain, taking the second shape array. This is where the repeated
        /// group of four arguments begins.
        /// </summary>
        [Serializable]
        internal sealed class pv : Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal pv(Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>> clo5) { this.clo5 = clo5; }
            public override Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>> Invoke(int[] shape)
            {
                // This class passes the array to clo5 as given. It makes no null or length check,
                // so an empty array or null reaches clo5 unchanged.
                return new pu(clo5.Invoke(shape));
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>> clo5;
        }

        /// <summary>
        /// Fourth step, taking the first backend. It completes the first group of shape, dtype,
        /// device and backend, after which pv to ps take the same four kinds of argument again.
        /// </summary>
        [Serializable]
        internal sealed class pw : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal pw(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>> clo4) { this.clo4 = clo4; }
            public override Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>> Invoke(DiffSharp.Backend backend)
            {
                // The backend given here is independent of the one given later to ps. The two
                // calls may pass different backends, and this class does not compare them.
                return new pv(clo4.Invoke(backend));
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>> clo4;
        }

        /// <summary>
        /// Third step of the first chain, taking the first device. It hands back a pw, which still
        /// expects five more arguments.
        /// </summary>
        [Serializable]
        internal sealed class px : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal px(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>> clo3) { this.clo3 = clo3; }
            public override Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>> Invoke(DiffSharp.Device device)
            {
                // A fresh pw is made per call. So two devices applied to the same px give two
                // separate chains, each holding its own result from clo3.
                return new pw(clo3.Invoke(device));
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>> clo3;
        }

        /// <summary>
        /// Second step of the first chain, taking the first dtype. Its type holds the six arguments
        /// still to come.
        /// </summary>
        [Serializable]
        internal sealed class py : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal py(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>> clo2) { this.clo2 = clo2; }
            public override Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>> Invoke(DiffSharp.Dtype dtype)
            {
                // If clo2 throws for this dtype, the exception reaches the caller here, and the
                // later steps are never built.
                return new px(clo2.Invoke(dtype));
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>> clo2;
        }

        /// <summary>
        /// Entry to the first chain. As a worked trace: pz.Invoke(s1) gives a py, .Invoke(t1) gives
        /// a px, .Invoke(v1) gives a pw, .Invoke(b1) gives a pv, .Invoke(s2) gives a pu,
        /// .Invoke(t2) gives a pt, .Invoke(v2) gives a ps, and .Invoke(b2) returns the string.
        /// Arguments must come in exactly this order, and the generic types reject any other order
        /// at compile time.
        /// </summary>
        [Serializable]
        internal sealed class pz : Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>>>
        {
            /// <summary>
            /// The constructor only stores the function. No argument is applied until Invoke, so
            /// building a pz has no other effect.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            internal pz(Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>>> clo1) { this.clo1 = clo1; }
            public override Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>> Invoke(int[] shape)
            {
                // The wrapped function is invoked right away rather than held until the last
                // argument. Any work it does for this argument therefore happens once per call
                // here, not once per final string.
                // A new wrapper is made on every call and clo1 is never changed, so one partly
                // applied object can be invoked again with other arguments without disturbing
                // results already handed out.
                return new py(clo1.Invoke(shape));
            }
            /// <summary>
            /// This is the full eight-argument function. Every later step of the first chain works
            /// on a function derived from this one by applying one argument at a time.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>>> clo1;
        }

        /// <summary>
        /// Last step of the second chain. It behaves the same as ps: it forwards the backend and
        /// returns clo8's string unchanged. The two are distinct types, so a type test for ps does
        /// not match a qa.
        /// </summary>
        [Serializable]
        internal sealed class qa : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal qa(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string> clo8) { this.clo8 = clo8; }
            public override string Invoke(DiffSharp.Backend backend)
            {
                // As in ps, a null or empty string from clo8 is returned without any check.
                return clo8.Invoke(backend);
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string> clo8;
        }

        /// <summary>
        /// Sixth step of the second chain, taking its second device. It hands back a qa that waits
        /// only for the backend.
        /// </summary>
        [Serializable]
        internal sealed class qb : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal qb(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>> clo7) { this.clo7 = clo7; }
            public override Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string> Invoke(DiffSharp.Device device)
            {
                // If clo7 returns null, the qa still gets built, and the failure appears only when
                // that qa is invoked.
                return new qa(clo7.Invoke(device));
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>> clo7;
        }

        /// <summary>
        /// Fifth step of the second chain, taking the second dtype. It hands back a qb.
        /// </summary>
        [Serializable]
        internal sealed class qc : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal qc(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>> clo6) { this.clo6 = clo6; }
            public override Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>> Invoke(DiffSharp.Dtype dtype)
            {
                // Each call builds a new qb around clo6's result. Reusing one qc with two
                // different dtypes therefore yields two chains that do not share state.
                return new qb(clo6.Invoke(dtype));
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>> clo6;
        }

        /// <summary>
        /// Fourth step of the second chain, taking its only shape array. Unlike the first chain,
        /// this chain takes a shape once, between the first backend and the second dtype.
        /// </summary>
        [Serializable]
        internal sealed class qd : Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal qd(Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>> clo5) { this.clo5 = clo5; }
            public override Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>> Invoke(int[] shape)
            {
                // The shape array goes to clo5 as given, with no check in this class, so null or
                // an empty array is passed through.
                return new qc(clo5.Invoke(shape));
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>> clo5;
        }

        /// <summary>
        /// Third step of the second chain, taking the first backend. It hands back a qd, which
        /// expects the shape next.
        /// </summary>
        [Serializable]
        internal sealed class qe : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal qe(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>> clo4) { this.clo4 = clo4; }
            public override Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>> Invoke(DiffSharp.Backend backend)
            {
                // Any exception from clo4 for this backend surfaces at this step, before any shape
                // is supplied.
                return new qd(clo4.Invoke(backend));
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>> clo4;
        }

        /// <summary>
        /// Second step of the second chain, taking the first device. It hands back a qe.
        /// </summary>
        [Serializable]
        internal sealed class qf : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal qf(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>> clo3) { this.clo3 = clo3; }
            public override Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>> Invoke(DiffSharp.Device device)
            {
                // clo3 runs with the device at once. The qe returned holds that result, not the
                // device itself.
                return new qe(clo3.Invoke(device));
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>> clo3;
        }

        /// <summary>
        /// Entry to the second chain, with seven arguments. As a worked trace: qg.Invoke(t1) gives
        /// a qf, .Invoke(v1) gives a qe, .Invoke(b1) gives a qd, .Invoke(s) gives a qc, .Invoke(t2)
        /// gives a qb, .Invoke(v2) gives a qa, and .Invoke(b2) returns the string. There is no
        /// leading shape, which is the one difference in argument order from pz.
        /// </summary>
        [Serializable]
        internal sealed class qg : Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal qg(Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>> clo2) { this.clo2 = clo2; }
            public override Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>> Invoke(DiffSharp.Dtype dtype)
            {
                // clo2 is applied immediately, as pz does with clo1. An exception it throws for
                // this dtype reaches the caller at this first step, and no qf is built.
                return new qf(clo2.Invoke(dtype));
            }
            /// <summary>
            /// This is the full seven-argument function for the second chain. Nothing in these
            /// classes writes to it after the constructor, so a qg can be invoked repeatedly with
            /// different dtypes.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, Microsoft.FSharp.Core.FSharpFunc<int[], Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Dtype, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Device, Microsoft.FSharp.Core.FSharpFunc<DiffSharp.Backend, string>>>>>>> clo2;
        }
    }
}
