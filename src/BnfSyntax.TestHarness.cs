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
        /// The fields of a test harness (name, pragmas, body, position), its constructor and its
        /// typed ordering.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class TestHarness
        {
            /// <summary>
            /// Backing fields hidden from the debugger; the public properties below expose them
            /// under other names, Name reading harnessName and so on.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SourcePosition.StringWithSourcePosition harnessName;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> harnessPragmas;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ScopeDefinition harnessScope;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SourcePosition.PositionSpan harnessSpan;

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public SourcePosition.StringWithSourcePosition Name => this.harnessName;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpList<string> Pragmas => this.harnessPragmas;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public ScopeDefinition Scope => this.harnessScope;

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public SourcePosition.PositionSpan Position => this.harnessSpan;

            /// <summary>
            /// Keeps the fields and properties of TestHarness through assembly trimming.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestHarness))]
            public TestHarness(SourcePosition.StringWithSourcePosition name, FSharpList<string> pragmas, ScopeDefinition scope, SourcePosition.PositionSpan position)
            {
                // Arguments are stored unchecked.
                this.harnessName = name;
                this.harnessPragmas = pragmas;
                this.harnessScope = scope;
                this.harnessSpan = position;
            }

            public int CompareTo(TestHarness obj) => this.CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Throws InvalidCastException when obj is not a TestHarness.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((TestHarness)obj);
        }
    }
}
