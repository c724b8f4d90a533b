/*
 * Defines a run of token cases for the parser's token type, as nested subclasses of Parser.token
 * that each hold one SourcePosition.PositionSpan and nothing else. Each case's internal
 * constructor stores the span in a readonly field and passes a fixed integer to the token base
 * constructor. The integers run from 118 for DEF up to 150 for COLONEQUAL, one higher for each
 * case in the order written. The Item property reads the field back, and its FSharp.Core
 * CompilationMapping attribute repeats the same integer as the case number, with field index 0.
 * That means these cases each declare exactly one field. Equality, comparison and debug display
 * all come from the token base type and the names the attributes point at; these classes add only
 * storage and the accessor.
 */
using Microsoft.FSharp.Core;

#pragma warning disable 1591

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  using System;
  using System.Diagnostics;
public static partial class Parser
{
  public abstract partial class token : System.IEquatable<Parser.token>, System.Collections.IStructuralEquatable, System.IComparable<Parser.token>, System.IComparable,
   System.Collections.IStructuralComparable
  {
    public partial class EXPR : Parser.token
    {
      /// <summary>
      /// Item is declared as field 0 of case 117, and the getter hands back this.item as it is. Any
      /// code that matches on EXPR reads its span through this property.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,117,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // This is a plain read with no copy or check. A null or default span is returned
              // exactly as it was stored.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// DEF is the token case built with 118. Its debugger display, type proxy and serializable
    /// marking follow the same pattern as every sibling case here.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.DefCase))]
    public class DEF : Parser.token
    {
      /// <summary>
      /// The span field is hidden from debugger variable windows. Its value still shows through the
      /// Item property, so the debugger does not list it twice.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The constructor is internal, so only code in this assembly can make a DEF.
      /// DynamicDependency tells the .NET trimmer to keep the public and non-public fields and
      /// properties of Parser.token whenever this constructor survives trimming.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal DEF(SourcePosition.PositionSpan item) : base(118) {
        // The assignment happens after base(118) has run. Once the constructor ends, the readonly
        // field cannot be assigned again.
        this.item  = item;
      }


      /// <summary>
      /// The 118 in CompilationMapping must stay equal to the 118 passed to base. Both describe the
      /// same case, and FSharp.Core reflection reads this attribute to tie the property to that
      /// case.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,118,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // For new DEF(s), this returns s, with no transformation applied.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// DEFAULT is the case built with 119, the number right after DEF's. The DebuggerDisplay string
    /// makes the debugger call __DebugDisplay() on the instance. The nq option shows the result
    /// without surrounding quotes.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.DefaultCase))]
    public class DEFAULT : Parser.token
    {
      /// <summary>
      /// This holds the only data a DEFAULT carries. It is kept out of the debugger's member list
      /// so that Item is the one visible entry.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// Callers outside the assembly cannot construct DEFAULT directly, because the constructor is
      /// internal. The trimming hint keeps token's fields and properties alive alongside it.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal DEFAULT(SourcePosition.PositionSpan item) : base(119) {
        // The span is stored as given. Nothing here checks it, so whatever span the caller passes,
        // including a default one, becomes the token's position.
        this.item  = item;
      }


      /// <summary>
      /// Item is field 0 of case 119. Changing the number here without changing base(119) would
      /// make the attribute describe a different case from the one this constructor builds.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,119,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // This returns the stored span. It is a direct field read, so repeated calls give
              // the same value.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// DIAGRAM is the case built with 120. DebuggerTypeProxy names DiagramCase as the type the
    /// debugger uses to display DIAGRAM instances.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.DiagramCase))]
    public class DIAGRAM : Parser.token
    {
      /// <summary>
      /// The field is readonly and internal. Other code in the assembly may read it directly, but
      /// only this constructor can write it.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// new DIAGRAM(span) passes 120 up to token first and then runs this body. The base part of
      /// the object is therefore set up before the span is stored.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal DIAGRAM(SourcePosition.PositionSpan item) : base(120) {
        // This assignment is the only place the span enters a DIAGRAM.
        this.item  = item;
      }


      /// <summary>
      /// Item is marked as field 0 of case 120. No other field index appears, so a DIAGRAM has
      /// exactly this one field.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,120,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // This returns the span the DIAGRAM was constructed with.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// DIFF is the case built with 121. [Serializable] lets runtime serialization write out its
    /// fields, which means the span's own type must also be serializable for that to succeed.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.DiffCase))]
    public class DIFF : Parser.token
    {
      /// <summary>
      /// This is the single stored field. The serializer includes it, but the debugger hides it.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The constructor is internal and takes the span as its one argument. The base call supplies
      /// 121, which is the number this case is known by.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal DIFF(SourcePosition.PositionSpan item) : base(121) {
        // The value is stored once and cannot be reassigned afterwards.
        this.item  = item;
      }


      /// <summary>
      /// The CompilationMapping numbers here are 121 and 0. They must match base(121) and the
      /// single-field layout of this case.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,121,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Reads back the span from the constructor.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// DOT is the case built with 122. Its debugger proxy is DotCase, and DOTDOT, the next case, is
    /// a separate class with its own number.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.DotCase))]
    public class DOT : Parser.token
    {
      /// <summary>
      /// The span is hidden in the debugger and readonly after construction.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The integer given to base marks a DOT among the token cases. Reusing 122 in another case's
      /// constructor would make the two cases report the same number.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal DOT(SourcePosition.PositionSpan item) : base(122) {
        // This stores the caller's span unchanged.
        this.item  = item;
      }


      /// <summary>
      /// Item is field 0 of case 122, in step with base(122).
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,122,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // For new DOT(s), Item gives back s.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// DOTDOT is the case built with 123, directly after DOT's 122.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.DotDotCase))]
    public class DOTDOT : Parser.token
    {
      /// <summary>
      /// This is the only state a DOTDOT holds. A DOTDOT and a DOT with the same span differ only
      /// in class and number.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The internal constructor keeps creation inside the assembly. DynamicDependency keeps
      /// token's members from being trimmed away when this case is used.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal DOTDOT(SourcePosition.PositionSpan item) : base(123) {
        // This assignment must stay inside the constructor, because C# rejects writes to a
        // readonly field anywhere else.
        this.item  = item;
      }


      /// <summary>
      /// The mapping attribute pairs this property with case 123, field 0.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,123,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the stored span without copying or checking it.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// CASE is the case built with 124. Its debugger proxy type is CaseKeywordCase, a different
    /// name from the class name itself.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.CaseKeywordCase))]
    public class CASE : Parser.token
    {
      /// <summary>
      /// Readonly storage for the span, hidden from the debugger's field list.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// new CASE(span) hands 124 to the token base constructor and then records span.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal CASE(SourcePosition.PositionSpan item) : base(124) {
        // This is the only write to the field.
        this.item  = item;
      }


      /// <summary>
      /// The property is case 124, field 0, matching base(124).
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,124,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Gives the span back exactly as stored.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// CAST is the case built with 125, and CastCase is its debugger proxy.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.CastCase))]
    public class CAST : Parser.token
    {
      /// <summary>
      /// Each CAST carries one span and no other data.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The constructor is internal. The trimming hint names Parser.token, not CAST, so it is the
      /// base type's members that are kept.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal CAST(SourcePosition.PositionSpan item) : base(125) {
        // The span is stored as passed.
        this.item  = item;
      }


      /// <summary>
      /// The attribute numbers are 125 and 0. Both must track the constructor's base(125).
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,125,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the span from construction.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// CHAR is the case built with 126. CHAR_LIT, which follows it, is a separate case numbered
    /// 127.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.CharCase))]
    public class CHAR : Parser.token
    {
      /// <summary>
      /// Like its siblings, CHAR stores only a position and no text of its own.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The base call fixes this case's number as 126 before the body stores the span.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal CHAR(SourcePosition.PositionSpan item) : base(126) {
        // After this assignment the field cannot change.
        this.item  = item;
      }


      /// <summary>
      /// Item is field 0 of case 126.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,126,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // For new CHAR(s), Item returns s.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// CHAR_LIT is the case built with 127, and its debugger proxy is CharLitCase.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.CharLitCase))]
    public class CHAR_LIT : Parser.token
    {
      /// <summary>
      /// The span is the only data a CHAR_LIT holds. It is hidden in the debugger and exposed
      /// through Item.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// new CHAR_LIT(span) passes 127 to token. Only assembly-internal code can call it.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal CHAR_LIT(SourcePosition.PositionSpan item) : base(127) {
        // Stores the span without validation.
        this.item  = item;
      }


      /// <summary>
      /// The mapping is case 127, field 0, in step with base(127).
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,127,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Reads back the stored span.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// CLCL is the case built with 128, and ClclCase is its debugger proxy.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.ClclCase))]
    public class CLCL : Parser.token
    {
      /// <summary>
      /// This is the readonly span field, set only in the constructor.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The internal constructor passes 128 up. The DynamicDependency hint applies to
      /// Parser.token's fields and properties.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal CLCL(SourcePosition.PositionSpan item) : base(128) {
        // The single assignment of the span.
        this.item  = item;
      }


      /// <summary>
      /// Item is marked as field 0 of case 128.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,128,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the span given at construction.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// CLOCK is the case built with 129. Its debugger proxy is ClockToken, which breaks the
    /// Case-suffix naming used by the earlier cases.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.ClockToken))]
    public class CLOCK : Parser.token
    {
      /// <summary>
      /// This is the one stored value, kept out of the debugger's member list.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// base(129) runs before the body, then the span is saved.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal CLOCK(SourcePosition.PositionSpan item) : base(129) {
        // The field becomes fixed once this line runs.
        this.item  = item;
      }


      /// <summary>
      /// Case 129, field 0. Keep this number equal to the base argument.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,129,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // For new CLOCK(s), Item returns s.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// COLON is the case built with 130. It is a different case from COLONEQUAL, numbered 150 at
    /// the end of this list.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.ColonToken))]
    public class COLON : Parser.token
    {
      /// <summary>
      /// COLON holds only its span and no other fields.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The internal constructor gives 130 to the token base.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal COLON(SourcePosition.PositionSpan item) : base(130) {
        // Stores the span exactly as received.
        this.item  = item;
      }


      /// <summary>
      /// Item is mapped to case 130, field 0.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,130,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the stored span.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// COMMA is the case built with 131, and CommaToken is its debugger proxy.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.CommaToken))]
    public class COMMA : Parser.token
    {
      /// <summary>
      /// Readonly and hidden from the debugger; this is the only state the token carries.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// new COMMA(span) passes 131 up and can only be called inside this assembly.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal COMMA(SourcePosition.PositionSpan item) : base(131) {
        // The only place the field is written.
        this.item  = item;
      }


      /// <summary>
      /// The attribute's case number 131 matches the constructor's base(131).
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,131,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Gives back the constructor's span.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// CONST is the case built with 132, and ConstToken is its debugger proxy.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.ConstToken))]
    public class CONST : Parser.token
    {
      /// <summary>
      /// The single span field, readonly once construction finishes.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// Passes 132 to token. The trimming hint keeps the base type's fields and properties.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal CONST(SourcePosition.PositionSpan item) : base(132) {
        // Stores the span unchanged.
        this.item  = item;
      }


      /// <summary>
      /// Item is field 0 of case 132.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,132,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // For new CONST(s), Item returns s.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// BACKSLASH is the case built with 133, and BackslashToken is its debugger proxy.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.BackslashToken))]
    public class BACKSLASH : Parser.token
    {
      /// <summary>
      /// Holds the span and nothing else. It is not shown directly in the debugger.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The internal constructor hands 133 to the base.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal BACKSLASH(SourcePosition.PositionSpan item) : base(133) {
        // The span is assigned once here.
        this.item  = item;
      }


      /// <summary>
      /// The mapping is case 133, field 0, and must stay in step with base(133).
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,133,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the stored span.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// BLOCK is the case built with 134, and BlockToken is its debugger proxy.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.BlockToken))]
    public class BLOCK : Parser.token
    {
      /// <summary>
      /// This is the readonly span, the only data a BLOCK carries.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// new BLOCK(span) gives 134 to token before storing span.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal BLOCK(SourcePosition.PositionSpan item) : base(134) {
        // This assignment is the single write to the field.
        this.item  = item;
      }


      /// <summary>
      /// Item is field 0 of case 134.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,134,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the span as constructed.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// BOOL is the case built with 135, and BoolToken is its debugger proxy.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.BoolToken))]
    public class BOOL : Parser.token
    {
      /// <summary>
      /// Stores a position only. A BOOL does not carry any boolean value in this class.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The internal constructor passes 135 to the base.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal BOOL(SourcePosition.PositionSpan item) : base(135) {
        // Stores the given span unchanged.
        this.item  = item;
      }


      /// <summary>
      /// The attribute marks case 135, field 0.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,135,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // For new BOOL(s), Item returns s.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// BYNAME is the case built with 136, and BynameToken is its debugger proxy.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.BynameToken))]
    public class BYNAME : Parser.token
    {
      /// <summary>
      /// The one readonly span, hidden from the debugger's list.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// Passes 136 to token, and can only be called from this assembly.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal BYNAME(SourcePosition.PositionSpan item) : base(136) {
        // The span's single assignment.
        this.item  = item;
      }


      /// <summary>
      /// Item is field 0 of case 136, matching base(136).
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,136,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the stored span.
              return this.item;
          }
      }
}

    }

    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Parser.token.ByposToken))]
    public partial class BYPOS : Parser.token
    {
      /// <summary>
      /// BYPOS is built with 137, the number after BYNAME's 136. Its span is held in this readonly
      /// field, hidden from the debugger.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The internal constructor, with the same trimming hint on Parser.token as its sibling
      /// cases.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal BYPOS(SourcePosition.PositionSpan item) : base(137) {
        // Stores the span. From here on the field is fixed.
        this.item  = item;
      }

    }

    /// <summary>
    /// ACTIVATE token, tag 138; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class ACTIVATE : Parser.token
    {
      /// <summary>
      /// ACTIVATE keeps its span here. The field is hidden in the debugger and cannot be
      /// reassigned.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// new ACTIVATE(span) passes 138 to the base constructor. Unlike the cases above it, this
      /// class names no debugger type proxy.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal ACTIVATE(SourcePosition.PositionSpan item) : base(138) {
        // This is the only write of the span.
        this.item  = item;
      }

      /// <summary>
      /// Item is tagged as case 138, field 0, the same number as the base call.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,138,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the stored span.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// AND token, tag 139; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class AND : Parser.token
    {
      /// <summary>
      /// This is the readonly span field for AND.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The internal constructor gives 139 to token. DynamicDependency keeps token's fields and
      /// properties when the case is trimmed.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal AND(SourcePosition.PositionSpan item) : base(139) {
        // Stores the span as given.
        this.item  = item;
      }

      /// <summary>
      /// The mapping numbers 139 and 0 must track base(139).
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,139,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // For new AND(s), Item returns s.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// AROBA token, tag 140; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class AROBA : Parser.token
    {
      /// <summary>
      /// AROBA's single stored value, hidden from the debugger.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// Passes 140 to the base and stores the span. It can be called only from inside the
      /// assembly.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal AROBA(SourcePosition.PositionSpan item) : base(140) {
        // Assigned once and fixed afterwards.
        this.item  = item;
      }

      /// <summary>
      /// Item is field 0 of case 140.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,140,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the span from construction.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// ARROW token, tag 141; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class ARROW : Parser.token
    {
      /// <summary>
      /// ARROW stores only its span.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// new ARROW(span) hands 141 to token.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal ARROW(SourcePosition.PositionSpan item) : base(141) {
        // The sole assignment of the field.
        this.item  = item;
      }

      /// <summary>
      /// The attribute marks case 141, field 0, in step with the constructor.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,141,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the stored span.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// AS token, tag 142; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class AS : Parser.token
    {
      /// <summary>
      /// AS holds its span here, readonly and hidden from the debugger.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The internal constructor passes 142 up.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal AS(SourcePosition.PositionSpan item) : base(142) {
        // Stores the span without checks.
        this.item  = item;
      }

      /// <summary>
      /// Item is mapped to case 142.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,142,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // For new AS(s), Item returns s.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// ASSERT token, tag 143; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class ASSERT : Parser.token
    {
      /// <summary>
      /// The single span field of ASSERT.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// Passes 143 to the token base, with the same trimming hint as the other cases.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal ASSERT(SourcePosition.PositionSpan item) : base(143) {
        // The span is written here and nowhere else.
        this.item  = item;
      }

      /// <summary>
      /// Item is field 0 of case 143.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,143,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the stored span.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// ASSUME token, tag 144; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class ASSUME : Parser.token
    {
      /// <summary>
      /// ASSUME's only state.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The internal constructor gives 144 to token.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal ASSUME(SourcePosition.PositionSpan item) : base(144) {
        // Stores the span unchanged.
        this.item  = item;
      }

      /// <summary>
      /// The mapping is case 144, field 0, and must match base(144).
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,144,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the constructor's span.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// AUTOMATON token, tag 145; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class AUTOMATON : Parser.token
    {
      /// <summary>
      /// AUTOMATON keeps its span here, readonly after construction.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// Passes 145 to the base constructor.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal AUTOMATON(SourcePosition.PositionSpan item) : base(145) {
        // The single assignment of the span.
        this.item  = item;
      }

      /// <summary>
      /// Item is tagged as case 145.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,145,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // For new AUTOMATON(s), Item returns s.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// TEST_HARNESS token, tag 146; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class TEST_HARNESS : Parser.token
    {
      /// <summary>
      /// The readonly span held by TEST_HARNESS.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The internal constructor passes 146 up. This begins the four TEST_ cases, numbered 146 to
      /// 149.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal TEST_HARNESS(SourcePosition.PositionSpan item) : base(146) {
        // Stores the given span.
        this.item  = item;
      }

      /// <summary>
      /// Item is field 0 of case 146.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,146,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the stored span.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// TEST_SOURCE token, tag 147; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class TEST_SOURCE : Parser.token
    {
      /// <summary>
      /// TEST_SOURCE's only field, hidden from the debugger.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// new TEST_SOURCE(span) gives 147 to token.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal TEST_SOURCE(SourcePosition.PositionSpan item) : base(147) {
        // The field is set once here.
        this.item  = item;
      }

      /// <summary>
      /// The mapping numbers are 147 and 0.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,147,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the span as constructed.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// TEST_ORACLE token, tag 148; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class TEST_ORACLE : Parser.token
    {
      /// <summary>
      /// The readonly span of TEST_ORACLE.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// Passes 148 to the base constructor.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal TEST_ORACLE(SourcePosition.PositionSpan item) : base(148) {
        // Stores the span unchanged.
        this.item  = item;
      }

      /// <summary>
      /// Item is mapped to case 148, in step with base(148).
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,148,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the stored span.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// TEST_SENSOR token, tag 149; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class TEST_SENSOR : Parser.token
    {
      /// <summary>
      /// TEST_SENSOR's single stored value.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// The internal constructor hands 149 to token, the last of the TEST_ cases.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal TEST_SENSOR(SourcePosition.PositionSpan item) : base(149) {
        // The span's only assignment.
        this.item  = item;
      }

      /// <summary>
      /// Item is field 0 of case 149.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,149,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // For new TEST_SENSOR(s), Item returns s.
              return this.item;
          }
      }
}

    }

    /// <summary>
    /// COLONEQUAL token, tag 150; it carries only the span it was read from.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [System.Runtime.CompilerServices.SpecialName]
    public class COLONEQUAL : Parser.token
    {
      /// <summary>
      /// COLONEQUAL keeps its span here. It is a different case from COLON, which is numbered 130.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      /// <summary>
      /// Passes 150 to the base, the highest number among the cases built in this file.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,typeof(Parser.token))]
      internal COLONEQUAL(SourcePosition.PositionSpan item) : base(150) {
        // Stores the span as given.
        this.item  = item;
      }

      /// <summary>
      /// The mapping is case 150, field 0, and must match base(150).
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field,150,0)]
      public SourcePosition.PositionSpan Item{[System.Diagnostics.DebuggerNonUserCode()]get{ {
              // Returns the span from construction.
              return this.item;
          }
      }
}

    }

  }

}
}
