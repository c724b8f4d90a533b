/*
 * Models a two-case value, Connection, that is either empty or a port made of an InstanceId and an
 * optional GroupAdaptation. It also adds the DActivate case and debugger proxies to DefByCase, and
 * begins the four-valued GroupOperation. Connection keeps one shared empty instance, and port
 * values are built through NewConnPort. Callers tell the cases apart by Tag or by the Is
 * properties. Equality, hashing and ordering are structural: they first compare the case tag (0
 * for empty, 1 for port), then compare a port's InstanceId before its option. The debug proxies
 * and __DebugDisplay only shape what a debugger shows.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        /// <summary>
        /// Abstract base of the two cases shown below, _ConnEmpty and ConnPort. The constructor is
        /// internal, so derivation stays inside this assembly. Every method below treats anything
        /// that is not a ConnPort as the empty case with tag 0.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.SumType)]
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract class Connection : IEquatable<Connection>, IStructuralEquatable, IComparable<Connection>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The shared empty value that ConnEmpty returns. Equality does not depend on this
            /// reference, because any two _ConnEmpty instances compare equal by tag alone.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Connection _unique_ConnEmpty = new _ConnEmpty();
            /// <summary>
            /// DynamicDependency tells the trimmer to keep Connection's fields, nested types and
            /// properties whenever this constructor is kept.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Connection))]
            [DebuggerNonUserCode]
            internal Connection()
            {
            }

            /// <summary>
            /// Hands out the shared instance instead of allocating, so repeated reads return the
            /// same reference.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Connection ConnEmpty
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                get => _unique_ConnEmpty;
            }

            /// <summary>
            /// A type test, so this is true for any _ConnEmpty instance, not only the shared one.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsConnEmpty => this is _ConnEmpty;

            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                // Text for the DebuggerDisplay attribute. It fetches a format string from
                // FormatStrings by key, builds a printf-style formatter that takes a Connection,
                // and applies it to this.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Connection, string>>(new PrintfFormat<FSharpFunc<Connection, string>, Unit, string, string, string>(FormatStrings.Get(24076))).Invoke(this);
            }
            public override string ToString()
            {
                // Same mechanism as __DebugDisplay but with a different key, so debugger text and
                // ToString output need not match.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Connection, string>>(new PrintfFormat<FSharpFunc<Connection, string>, Unit, string, string, Connection>(FormatStrings.Get(24154))).Invoke(this);
            }

            /// <summary>
            /// The public way to build a port case. Both arguments are stored unchanged. item2 may
            /// be None, which is null at runtime, and the F# comparison, equality and hash helpers
            /// used below accept that.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static Connection NewConnPort(InstanceId item1, FSharpOption<GroupAdaptation> item2)
            {
                return new ConnPort(item1, item2);
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsConnPort => this is ConnPort;
            /// <summary>
            /// Tag numbers follow the UnionCase indexes in the attributes: 0 for ConnEmpty and 1
            /// for ConnPort. Code that switches on Tag depends on this mapping.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    // Any instance that is not a ConnPort reports 0.
                    return ((this is ConnPort) ? (1) : (0));
                }
            }
            /// <summary>
            /// Orders by case first, then by fields. For example, ConnEmpty.CompareTo(a port) gives
            /// tags 0 and 1 and returns 0 - 1 = -1, so empty values sort before ports.
            /// </summary>
            public int CompareTo(Connection obj)
            {
                if (this == null)
                {
                    return (obj == null) ? (0) : (-1);
                }

                else if (obj == null)
                {
                    // A null argument sorts below any value, so a non-null receiver is greater.
                    return 1;
                }
                else
                {
                    int tag = ((this is ConnPort) ? (1) : (0));
                    int otherTag = ((obj is ConnPort) ? (1) : (0));
                    if (tag == otherTag)
                    {
                        if (this is ConnPort)
                        {
                            ConnPort connPort = (ConnPort)this;
                            ConnPort otherPort = (ConnPort)obj;
                            // Compares the ids with F# generic comparison. A nonzero result
                            // decides the order on its own.
                            int idOrder = LanguagePrimitives.GenericComparer.Compare(connPort.item1, otherPort.item1);
                            // Both nonzero branches return idOrder unchanged; only a tie on the id
                            // goes on to compare the option.
                            if (idOrder < 0)
                            {
                                return idOrder;
                            }
                            else if (idOrder > 0)
                            {
                                return idOrder;
                            }
                            else
                            {
                                // Breaks an id tie on item2. Under F# generic comparison None,
                                // which is null, sorts before any Some.
                                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, connPort.item2, otherPort.item2);
                            }

                        }
                        // Both values are the empty case, so they are equal.
                        return 0;

                    }
                    else
                    {
                        // Tags only differ here, so the result is -1 (empty against port) or 1
                        // (port against empty).
                        return tag - otherTag;
                    }

                }
            }
            public int CompareTo(object obj)
            {
                // The cast throws InvalidCastException when obj is neither null nor a Connection.
                // A null obj reaches the typed overload, which returns 1.
                return CompareTo((Connection)obj);
            }

            /// <summary>
            /// Same ordering as CompareTo(Connection), but every nested comparison goes through the
            /// supplied comparer, so IStructuralComparable callers decide how the fields are
            /// ordered.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // Throws InvalidCastException for a non-Connection argument, as the
                // single-argument overload does.
                Connection other = (Connection)obj;
                if (this == null)
                {
                    return (other == null) ? (0) : (-1);
                }
                else if ((Connection)obj == null)
                {
                    return 1;
                }
                else
                {
                    int tag = ((this is ConnPort) ? (1) : (0));
                    int otherTag = ((other is ConnPort) ? (1) : (0));
                    if (tag == otherTag)
                    {
                        if (this is ConnPort)
                        {
                            ConnPort connPort = (ConnPort)this;
                            ConnPort otherPort = (ConnPort)other;
                            // Hands the comparer to InstanceId's own structural CompareTo rather
                            // than to F# generic comparison, so a custom comparer reaches inside
                            // the id.
                            int idOrder = connPort.item1.CompareTo(otherPort.item1, comp);
                            if (idOrder < 0)
                            {
                                return idOrder;
                            }
                            else if (idOrder > 0)
                            {
                                return idOrder;
                            }
                            else
                            {
                                // Ties on the id fall to the option, compared with the same caller
                                // comparer.
                                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, connPort.item2, otherPort.item2);
                            }

                        }
                        return 0;

                    }
                    else
                    {
                        // Same tag arithmetic as the typed overload: -1 or 1.
                        return tag - otherTag;
                    }

                }
            }
            /// <summary>
            /// Sealed so subclasses cannot give a hash that disagrees with Equals. It passes F#'s
            /// generic equality comparer, so the result matches GetHashCode(comp) called with that
            /// comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The empty case hashes to 0. The port case mixes both fields as the comment inside
            /// describes, each through the given comparer, so equal ports under that comparer get
            /// equal hashes.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int hash = 0;
                    ConnPort connPort;
                    if (this is ConnPort)
                    {
                        connPort = (ConnPort)this;
                        hash = 1;
                        // Hashing starts at 1 for the port case, then folds in Item2 before Item1;
                        // each step adds the golden-ratio constant -1640531527 plus a shifted mix
                        // of the running value. For example, after the first step with a zero
                        // option hash, hash is -1640531527 + (0 + (64 + 0)) = -1640531463.
                        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, connPort.item2) + ((hash << 6) + (hash >> 2)));
                        // Folds in the id's structural hash last. Swapping this step with the
                        // option step would change every port's hash value, and with it any stored
                        // hash-based lookup.
                        hash = -1640531527 + (connPort.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                        return hash;
                    }
                    // Reached only for values that are not ports, so this always returns 0.
                    return ((this is ConnPort) ? (1) : (0));
                }
                return 0;
            }
            /// <summary>
            /// The as cast turns a non-Connection into null, and Equals(Connection) returns false
            /// for a null argument.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                return Equals(obj as Connection);
            }

            /// <summary>
            /// Structural equality with a caller-supplied comparer. Different tags give false and
            /// two empty values give true. Ports need both fields equal, and &amp;&amp; means the
            /// option is compared only after the ids match.
            /// </summary>
            public bool Equals(Connection obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj == null)
                    {
                        return false;
                    }
                    // Tag check first, so the casts to ConnPort below only run when both values
                    // really are ports.
                    int tag = ((this is ConnPort) ? (1) : (0));
                    int otherTag = ((obj is ConnPort) ? (1) : (0));
                    if (tag == otherTag)
                    {
                        if (this is ConnPort)
                        {
                            ConnPort connPort = (ConnPort)this;
                            ConnPort otherPort = (ConnPort)obj;
                            InstanceId id = connPort.item1;
                            InstanceId otherId = otherPort.item1;
                            // The comparer is passed into InstanceId.Equals and into the option
                            // comparison, so custom equality applies all the way down.
                            return id.Equals(otherId, comp) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, connPort.item2, otherPort.item2);
                        }
                        return true;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// A null or non-Connection argument gives false without reaching the typed overload.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                Connection connection = obj as Connection;
                if (connection != null)
                {
                    return Equals(connection, comp);
                }
                return false;
            }
            /// <summary>
            /// Same case logic as the comparer overload, but it uses InstanceId.Equals and the
            /// equivalence-relation form of F# generic equality for the option.
            /// </summary>
            public bool Equals(Connection obj)
            {
                if (this != null)
                {
                    if (obj == null)
                    {
                        return false;
                    }
                    int tag = ((this is ConnPort) ? (1) : (0));
                    int otherTag = ((obj is ConnPort) ? (1) : (0));
                    if (tag == otherTag)
                    {
                        if (this is ConnPort)
                        {
                            ConnPort connPort = (ConnPort)this;
                            ConnPort otherPort = (ConnPort)obj;
                            // && skips comparing the option when the ids already differ.
                            return connPort.item1.Equals(otherPort.item1) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(connPort.item2, otherPort.item2);
                        }
                        return true;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// The empty case carries no fields. Its constructor is internal, so extra instances
            /// beyond the shared one can be created only inside this assembly, and they still
            /// compare equal to it.
            /// </summary>
            [SpecialName]
            [Serializable]
            [DebuggerTypeProxy(typeof(ConnEmptyDebugProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class _ConnEmpty : Connection
            {
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Connection))]
                [DebuggerNonUserCode]
                internal _ConnEmpty()
                {
                }
            }

            /// <summary>
            /// The port case. Its fields are readonly and set once in the constructor, so a port's
            /// hash and order cannot change after it is built, which keeps it usable as a key.
            /// </summary>
            [SpecialName]
            [Serializable]
            [DebuggerTypeProxy(typeof(ConnPortDebugProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ConnPort : Connection
            {
                /// <summary>
                /// Read directly by the base class's Equals, CompareTo and GetHashCode. The field
                /// is hidden from the debugger, which shows the proxy's Item1 instead.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly InstanceId item1;
                /// <summary>
                /// Optional adaptation. None is a valid value, and it sorts before any Some when
                /// ports share an id.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpOption<GroupAdaptation> item2;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Connection))]
                [DebuggerNonUserCode]
                internal ConnPort(InstanceId item1, FSharpOption<GroupAdaptation> item2)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }
                /// <summary>
                /// The mapping's numbers are the case index (1) and the field position within that
                /// case (0). Item2 below uses position 1.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public InstanceId Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item1;
                    }
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public FSharpOption<GroupAdaptation> Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item2;
                    }
                }
            }

            /// <summary>
            /// Debugger view for the empty case. It keeps the instance but exposes no members, so
            /// nothing is listed beneath an empty connection.
            /// </summary>
            [SpecialName]
            internal class ConnEmptyDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal _ConnEmpty _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Connection))]
                [DebuggerNonUserCode]
                public ConnEmptyDebugProxy(_ConnEmpty obj)
                {
                    _obj = obj;
                }
            }

            /// <summary>
            /// Debugger view for a port. It shows Item1 and Item2 read straight from the wrapped
            /// port's fields.
            /// </summary>
            [SpecialName]
            internal class ConnPortDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ConnPort _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Connection))]
                [DebuggerNonUserCode]
                public ConnPortDebugProxy(ConnPort obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public InstanceId Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item1;
                    }
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public FSharpOption<GroupAdaptation> Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
            }
        }

        public abstract partial class DefByCase
        {
            /// <summary>
            /// Case index 1 of DefByCase, according to its mapping. It holds an optional Lhs, an
            /// Activate and a SourcePosition.PositionSpan, all readonly and set once by the
            /// internal constructor.
            /// </summary>
            [SpecialName]
            [Serializable]
            [DebuggerTypeProxy(typeof(DActivateDebugProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class DActivate : DefByCase
            {
                /// <summary>
                /// Optional, so an activation can exist with no Lhs. Readers must handle None,
                /// which is null at runtime.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpOption<Lhs> item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Activate item2;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item3;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DefByCase))]
                [DebuggerNonUserCode]
                internal DActivate(FSharpOption<Lhs> item1, Activate item2, SourcePosition.PositionSpan item3)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public FSharpOption<Lhs> Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item1;
                    }
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public Activate Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item2;
                    }
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 2)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item3
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item3;
                    }
                }
            }

            /// <summary>
            /// Debugger view for DAutomaton, which is case index 0 according to the mappings. It
            /// exposes that case's three fields, read from the wrapped object.
            /// </summary>
            [SpecialName]
            internal class DAutomatonDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal DAutomaton _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DefByCase))]
                [DebuggerNonUserCode]
                public DAutomatonDebugProxy(DAutomaton obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public FSharpOption<Lhs> Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item1;
                    }
                }
                /// <summary>
                /// The second field pairs an optional positioned string with an F# list of
                /// StateMachineItem, returned as the same tuple the case stores.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                public Tuple<FSharpOption<SourcePosition.StringWithSourcePosition>, FSharpList<StateMachineItem>> Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
                [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item3
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item3;
                    }
                }
            }

            /// <summary>
            /// Debugger view for DActivate that mirrors its three getters and field positions.
            /// </summary>
            [SpecialName]
            internal class DActivateDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal DActivate _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DefByCase))]
                [DebuggerNonUserCode]
                public DActivateDebugProxy(DActivate obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public FSharpOption<Lhs> Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item1;
                    }
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public Activate Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 2)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item3
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item3;
                    }
                }
            }
        }

        [CompilationMapping(SourceConstructFlags.SumType)]
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed partial class GroupOperation : IEquatable<GroupOperation>, IStructuralEquatable, IComparable<GroupOperation>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Unlike Connection, GroupOperation is one sealed class whose case is this int, 0 to
            /// 3. Tag-based code can therefore compare plain integers instead of testing types.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// Each case is a single instance built once when the type is initialized. Outside the
            /// assembly, these shared values can only be reached through the static properties,
            /// because the constructor is internal.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly GroupOperation _unique_GByName = new GroupOperation(0);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly GroupOperation _unique_GByPos = new GroupOperation(1);
            /// <summary>
            /// GNoOp gets tag 2, after GByName (0) and GByPos (1). Code that relies on these
            /// numbers must keep the order.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly GroupOperation _unique_GNoOp = new GroupOperation(2);
            /// <summary>
            /// GNorm takes the last tag, 3.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly GroupOperation _unique_GNorm = new GroupOperation(3);
            /// <summary>
            /// The constructor is internal, so outside code cannot create a GroupOperation with a
            /// tag outside 0 to 3.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GroupOperation))]
            [DebuggerNonUserCode]
            internal GroupOperation(int _tag)
            {
                this._tag = _tag;
            }
            /// <summary>
            /// Returns the shared tag-0 instance, so every read of GByName gives the same
            /// reference.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static GroupOperation GByName
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                get => _unique_GByName;
            }
        }
    }
}
