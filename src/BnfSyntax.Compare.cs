/*
 * Implements structural ordering, hashing and equality for six syntax union types on top of four
 * small helpers that wrap the F# generic intrinsics, so each routine passes its comparer down to
 * every field. Ordering returns the first nonzero field comparison in declaration order. The
 * routines that test tags first return the tag difference for mixed cases. The ScopeSection hash
 * starts from the tag and folds fields from last to first, and equality stops at the first unequal
 * field. The parameterless ordering overloads only supply LanguagePrimitives.GenericComparer to
 * the matching With routine.
 */
using System.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    /// <summary>
    /// The shared compare, hash and equality routines that the structural members of
    /// TypeDefinition, VarDecl, ScopeSection, Activate, Modifier and ScopeDefinition call. The
    /// last argument is the unit value and is not read. Fields are taken in declaration order.
    /// </summary>
    public static partial class BnfSyntax
    {
        /// <summary>
        /// Callers chain this with ?: and return the first nonzero result, so fields after the
        /// first difference are never compared.
        /// </summary>
        private static int Cmp<T>(IComparer comp, T a, T b) => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a, b);

        /// <summary>
        /// Folds the hash of v into the running hash. From seed 0 the shift term is (0 &lt;&lt; 6)
        /// + (0 &gt;&gt; 2) = 0, giving -1640531527 + hash(v). From seed 1 it is 64 + 0 = 64. Since
        /// &gt;&gt; on int keeps the sign, a negative running hash contributes a negative hash
        /// &gt;&gt; 2 to the term.
        /// </summary>
        private static int Mix<T>(IEqualityComparer comp, int hash, T v) => -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, v) + ((hash << 6) + (hash >> 2));

        /// <summary>
        /// Equality of a and b under the caller's comparer; ScopeSectionsEqual and ModifiersEqual
        /// use it.
        /// </summary>
        private static bool Eq<T>(IEqualityComparer comp, T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a, b);

        /// <summary>
        /// Equality with no comparer, under F# ER semantics; only ScopeSectionsEqualER calls it.
        /// </summary>
        private static bool EqER<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a, b);

        /// <summary>TypeDefinition ordering with the generic comparer; obj may be null.</summary>
        internal static int CompareTypeDefinition(TypeDefinition @this, TypeDefinition obj, Unit unitVar) => CompareTypeDefinitionWith(LanguagePrimitives.GenericComparer, @this, obj, obj, unitVar);

        /// <summary>TypeDefinition ordering with comp: by case, then by the payload of the case.</summary>
        internal static int CompareTypeDefinitionWith(IComparer comp, TypeDefinition @this, object obj, TypeDefinition other, Unit unitVar)
        {
            // A null other makes @this the greater value, so null sorts first. @this itself is
            // dereferenced below and must not be null.
            if (other == null)
                return 1;
            // Mixed cases return the raw tag difference and read no payload. For example, tag 4
            // against tag 1 gives 3, not 1.
            if (@this.Tag != other.Tag)
                return @this.Tag - other.Tag;
            // Tags 1 to 4 compare their single payload field. Tag 0, or any other tag, falls to
            // the default and compares equal once the tags match.
            switch (@this.Tag)
            {
                case 1: return Cmp(comp, ((TypeDefinition.TDefExpr)@this).item, ((TypeDefinition.TDefExpr)other).item);
                case 2: return Cmp(comp, ((TypeDefinition.TDefEnum)@this).item, ((TypeDefinition.TDefEnum)other).item);
                case 3: return Cmp(comp, ((TypeDefinition.TDefVariant)@this).item, ((TypeDefinition.TDefVariant)other).item);
                case 4: return Cmp(comp, ((TypeDefinition.TDefStruct)@this).item, ((TypeDefinition.TDefStruct)other).item);
                default: return 0;
            }
        }

        /// <summary>VarDecl fields after the identifier and the clock flag, generic comparer.</summary>
        internal static int CompareVarDecl(VarDecl @this, VarDecl obj, Unit unitVar) => CompareVarDeclWith(LanguagePrimitives.GenericComparer, @this, obj, unitVar);

        /// <summary>VarDecl fields after the identifier and the clock flag, with comp.</summary>
        internal static int CompareVarDeclWith(IComparer comp, VarDecl @this, VarDecl obj, Unit unitVar)
        {
            // Each assignment to c is tested in turn and returned when nonzero. For example, two
            // declarations whose varIsProbe values differ return that comparison without reading
            // the type, when, default or last value. Neither argument is null-checked, so both
            // must be instances.
            int c;
            return (c = Cmp(comp, @this.varIsProbe, obj.varIsProbe)) != 0 ? c
                : (c = Cmp(comp, @this.varTypeOption, obj.varTypeOption)) != 0 ? c
                : (c = Cmp(comp, @this.varWhenOption, obj.varWhenOption)) != 0 ? c
                : (c = Cmp(comp, @this.varDefaultValue, obj.varDefaultValue)) != 0 ? c
                : Cmp(comp, @this.varLastValue, obj.varLastValue);
        }

        /// <summary>ScopeSection payload ordering (same case on both sides), generic comparer.</summary>
        internal static int CompareScopeSection(ScopeSection @this, ScopeSection obj, Unit unitVar) => CompareScopeSectionWith(LanguagePrimitives.GenericComparer, @this, obj, unitVar);

        /// <summary>ScopeSection payload ordering (same case on both sides), with comp.</summary>
        internal static int CompareScopeSectionWith(IComparer comp, ScopeSection @this, ScopeSection obj, Unit unitVar)
        {
            int c;
            // No tag check is made here. obj must hold the same case as @this, otherwise its cast
            // throws InvalidCastException. Cases 0 to 3 share one two-field shape, with item1
            // compared before item2.
            switch (@this.Tag)
            {
                case 0: { var x = (ScopeSection.SEmission)@this; var y = (ScopeSection.SEmission)obj; return (c = Cmp(comp, x.item1, y.item1)) != 0 ? c : Cmp(comp, x.item2, y.item2); }
                case 1: { var x = (ScopeSection.SAssert)@this; var y = (ScopeSection.SAssert)obj; return (c = Cmp(comp, x.item1, y.item1)) != 0 ? c : Cmp(comp, x.item2, y.item2); }
                case 2: { var x = (ScopeSection.SAssume)@this; var y = (ScopeSection.SAssume)obj; return (c = Cmp(comp, x.item1, y.item1)) != 0 ? c : Cmp(comp, x.item2, y.item2); }
                case 3: { var x = (ScopeSection.SGuarantee)@this; var y = (ScopeSection.SGuarantee)obj; return (c = Cmp(comp, x.item1, y.item1)) != 0 ? c : Cmp(comp, x.item2, y.item2); }
                case 4: return Cmp(comp, ((ScopeSection.SVarList)@this).item, ((ScopeSection.SVarList)obj).item);
                // SLet is the three-field case; item3 decides only when item1 and item2 both
                // compare equal.
                case 5: { var x = (ScopeSection.SLet)@this; var y = (ScopeSection.SLet)obj; return (c = Cmp(comp, x.item1, y.item1)) != 0 ? c : (c = Cmp(comp, x.item2, y.item2)) != 0 ? c : Cmp(comp, x.item3, y.item3); }
                case 6: return Cmp(comp, ((ScopeSection.SDiagram)@this).item, ((ScopeSection.SDiagram)obj).item);
                case 7: return Cmp(comp, ((ScopeSection.SRaw)@this).item, ((ScopeSection.SRaw)obj).item);
                default: return 0;
            }
        }

        /// <summary>ScopeSection hash: seeded with the tag, fields folded in from the last.</summary>
        internal static int ScopeSectionHashCode(IEqualityComparer comp, ScopeSection @this, Unit unitVar)
        {
            // The tag is both the switch key and the seed of the fold, so equal payload hashes in
            // different cases start from different seeds.
            int tag = @this.Tag;
            switch (tag)
            {
                // The inner Mix folds item2 and the outer one folds item1, giving last-to-first
                // order. For SEmission the inner value is -1640531527 + hash(item2) from seed 0.
                // The outer step then adds hash(item1) and that inner value's shift term.
                case 0: { var x = (ScopeSection.SEmission)@this; return Mix(comp, Mix(comp, tag, x.item2), x.item1); }
                case 1: { var x = (ScopeSection.SAssert)@this; return Mix(comp, Mix(comp, tag, x.item2), x.item1); }
                case 2: { var x = (ScopeSection.SAssume)@this; return Mix(comp, Mix(comp, tag, x.item2), x.item1); }
                case 3: { var x = (ScopeSection.SGuarantee)@this; return Mix(comp, Mix(comp, tag, x.item2), x.item1); }
                case 4: return Mix(comp, tag, ((ScopeSection.SVarList)@this).item);
                case 5: { var x = (ScopeSection.SLet)@this; return Mix(comp, Mix(comp, Mix(comp, tag, x.item3), x.item2), x.item1); }
                case 6: return Mix(comp, tag, ((ScopeSection.SDiagram)@this).item);
                case 7: return Mix(comp, tag, ((ScopeSection.SRaw)@this).item);
                // Any other tag has no payload here and hashes to the tag itself.
                default: return tag;
            }
        }

        /// <summary>ScopeSection payload equality (same case on both sides), with comp.</summary>
        internal static bool ScopeSectionsEqual(ScopeSection @this, ScopeSection obj, IEqualityComparer comp, Unit unitVar)
        {
            // Like the ordering routine, this assumes obj holds the same case as @this. A
            // different case makes the cast throw rather than return false. The && chain ends at
            // the first unequal field.
            switch (@this.Tag)
            {
                case 0: { var x = (ScopeSection.SEmission)@this; var y = (ScopeSection.SEmission)obj; return Eq(comp, x.item1, y.item1) && Eq(comp, x.item2, y.item2); }
                case 1: { var x = (ScopeSection.SAssert)@this; var y = (ScopeSection.SAssert)obj; return Eq(comp, x.item1, y.item1) && Eq(comp, x.item2, y.item2); }
                case 2: { var x = (ScopeSection.SAssume)@this; var y = (ScopeSection.SAssume)obj; return Eq(comp, x.item1, y.item1) && Eq(comp, x.item2, y.item2); }
                case 3: { var x = (ScopeSection.SGuarantee)@this; var y = (ScopeSection.SGuarantee)obj; return Eq(comp, x.item1, y.item1) && Eq(comp, x.item2, y.item2); }
                case 4: return Eq(comp, ((ScopeSection.SVarList)@this).item, ((ScopeSection.SVarList)obj).item);
                case 5: { var x = (ScopeSection.SLet)@this; var y = (ScopeSection.SLet)obj; return Eq(comp, x.item1, y.item1) && Eq(comp, x.item2, y.item2) && Eq(comp, x.item3, y.item3); }
                case 6: return Eq(comp, ((ScopeSection.SDiagram)@this).item, ((ScopeSection.SDiagram)obj).item);
                case 7: return Eq(comp, ((ScopeSection.SRaw)@this).item, ((ScopeSection.SRaw)obj).item);
                default: return true;
            }
        }

        /// <summary>ScopeSection payload equality (same case on both sides), F# ER equality.</summary>
        internal static bool ScopeSectionsEqualER(ScopeSection @this, ScopeSection obj, Unit unitVar)
        {
            // Mirrors ScopeSectionsEqual case for case, but takes no comparer. A case or field
            // added to one switch needs the same change here, in the hash and in the ordering
            // switch.
            switch (@this.Tag)
            {
                case 0: { var x = (ScopeSection.SEmission)@this; var y = (ScopeSection.SEmission)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                case 1: { var x = (ScopeSection.SAssert)@this; var y = (ScopeSection.SAssert)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                case 2: { var x = (ScopeSection.SAssume)@this; var y = (ScopeSection.SAssume)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                case 3: { var x = (ScopeSection.SGuarantee)@this; var y = (ScopeSection.SGuarantee)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                case 4: return EqER(((ScopeSection.SVarList)@this).item, ((ScopeSection.SVarList)obj).item);
                case 5: { var x = (ScopeSection.SLet)@this; var y = (ScopeSection.SLet)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2) && EqER(x.item3, y.item3); }
                case 6: return EqER(((ScopeSection.SDiagram)@this).item, ((ScopeSection.SDiagram)obj).item);
                case 7: return EqER(((ScopeSection.SRaw)@this).item, ((ScopeSection.SRaw)obj).item);
                default: return true;
            }
        }

        /// <summary>Activate ordering with the generic comparer: by case, then the fields.</summary>
        internal static int CompareActivate(Activate @this, Activate obj, Unit unitVar) => CompareActivateWith(LanguagePrimitives.GenericComparer, @this, obj, unitVar);

        /// <summary>Activate ordering with comp: by case, then the fields.</summary>
        internal static int CompareActivateWith(IComparer comp, Activate @this, Activate obj, Unit unitVar)
        {
            // Unlike the ScopeSection ordering, tags are checked here, so mixed cases return the
            // tag difference and never reach a cast.
            if (@this.Tag != obj.Tag)
                return @this.Tag - obj.Tag;
            int c;
            if (@this is Activate.ActivateIf thisIf)
            {
                var thatIf = (Activate.ActivateIf)obj;
                return (c = Cmp(comp, thisIf.item1, thatIf.item1)) != 0 ? c : Cmp(comp, thisIf.item2, thatIf.item2);
            }
            // Any instance that is not ActivateIf is cast to ActivateWhen, which throws
            // InvalidCastException for any other subclass.
            var thisWhen = (Activate.ActivateWhen)@this;
            var thatWhen = (Activate.ActivateWhen)obj;
            return (c = Cmp(comp, thisWhen.item1, thatWhen.item1)) != 0 ? c : Cmp(comp, thisWhen.item2, thatWhen.item2);
        }

        /// <summary>Modifier payload ordering (same case on both sides), generic comparer.</summary>
        internal static int CompareModifiers(Modifier @this, Modifier obj, Unit unitVar) => CompareModifiersWith(LanguagePrimitives.GenericComparer, @this, obj, unitVar);

        /// <summary>Modifier payload ordering (same case on both sides), with comp.</summary>
        internal static int CompareModifiersWith(IComparer comp, Modifier @this, Modifier obj, Unit unitVar)
        {
            int c;
            // There is no tag check: only @this is type-tested, and obj is cast to the same case
            // class, so mixed cases throw InvalidCastException. A ModifierList compares three
            // fields, a ModifierRaw two.
            if (@this is Modifier.ModifierList thisList)
            {
                var thatList = (Modifier.ModifierList)obj;
                return (c = Cmp(comp, thisList.item1, thatList.item1)) != 0 ? c : (c = Cmp(comp, thisList.item2, thatList.item2)) != 0 ? c : Cmp(comp, thisList.item3, thatList.item3);
            }
            var thisRaw = (Modifier.ModifierRaw)@this;
            var thatRaw = (Modifier.ModifierRaw)obj;
            return (c = Cmp(comp, thisRaw.item1, thatRaw.item1)) != 0 ? c : Cmp(comp, thisRaw.item2, thatRaw.item2);
        }

        /// <summary>Modifier equality with comp: same case and equal fields.</summary>
        internal static bool ModifiersEqual(Modifier @this, Modifier obj, IEqualityComparer comp, Unit unitVar)
        {
            // Testing the tag first lets mixed cases return false, where CompareModifiersWith
            // would throw.
            if (@this.Tag != obj.Tag)
                return false;
            if (@this is Modifier.ModifierList thisList)
            {
                var thatList = (Modifier.ModifierList)obj;
                return Eq(comp, thisList.item1, thatList.item1) && Eq(comp, thisList.item2, thatList.item2) && Eq(comp, thisList.item3, thatList.item3);
            }
            var thisRaw = (Modifier.ModifierRaw)@this;
            var thatRaw = (Modifier.ModifierRaw)obj;
            return Eq(comp, thisRaw.item1, thatRaw.item1) && Eq(comp, thisRaw.item2, thatRaw.item2);
        }

        /// <summary>ScopeDefinition payload ordering (same case on both sides), generic comparer.</summary>
        internal static int CompareScopeDefinition(ScopeDefinition @this, ScopeDefinition obj, Unit unitVar) => CompareScopeDefinitionWith(LanguagePrimitives.GenericComparer, @this, obj, unitVar);

        /// <summary>ScopeDefinition ordering with comp: by case, then the fields.</summary>
        internal static int CompareScopeDefinitionWith(IComparer comp, ScopeDefinition @this, ScopeDefinition obj, Unit unitVar)
        {
            // Mixed cases order by tag difference. SDEquation compares its one item and SDSections
            // its three items in order. Any other case compares equal once the tags match.
            if (@this.Tag != obj.Tag)
                return @this.Tag - obj.Tag;
            int c;
            if (@this is ScopeDefinition.SDEquation thisEquation)
                return Cmp(comp, thisEquation.item, ((ScopeDefinition.SDEquation)obj).item);
            if (@this is ScopeDefinition.SDSections thisSections)
            {
                var thatSections = (ScopeDefinition.SDSections)obj;
                return (c = Cmp(comp, thisSections.item1, thatSections.item1)) != 0 ? c : (c = Cmp(comp, thisSections.item2, thatSections.item2)) != 0 ? c : Cmp(comp, thisSections.item3, thatSections.item3);
            }
            return 0;
        }
    }
}
