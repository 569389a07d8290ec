// STAND-IN for the IXSAZO engine's own types (not in the repo): the engine's enums under the names
// the wrapper uses, and its native structures as opaque structs that the wrapper only points to.
global using IxsazoInterop;
global using IxsazoInterop.Enums;
global using IxsazoInterop.Types;
global using Ixsazo = IxsazoNative.NativeMethods;

namespace IxsazoInterop
{
    /// <summary>The engine's parse-error callback: ParseListener.ParseError.</summary>
    public delegate void h_domain_parse_error_routine_t(uint position, string message);

    /// <summary>The engine's class-insertion callback: ClassInsertHandler.InsertClass.</summary>
    public unsafe delegate void ClassInsertRoutine(string className, void* collection);
}

namespace IxsazoInterop.Enums
{
    /// <summary>Error codes: 0 is no error.</summary>
    public enum h_error_t
    {
        h_no_error = 0,
        h_error_usage = 1,
        h_error_IO = 2,
        h_error_memory = 3,
        h_error_CG_LIMID = 4,
        h_error_twice = 5,
        h_error_name = 6,
        h_error_cycle_1 = 7,
        h_error_size = 8,
        h_error_fast_retraction = 9,
        h_error_rounding = 10,
        h_error_KB_password = 11,
        h_error_KB_version = 12,
        h_error_KB_format = 13,
        h_error_uncompiled = 14,
        h_error_conditional = 15,
        h_error_chain = 16,
        h_error_enumeration = 17,
        h_error_equilibrium = 18,
        h_error_density = 19,
        h_error_variance = 20,
        h_error_inconsistency = 21,
        h_error_overflow = 22,
        h_error_evidence = 23,
        h_error_normalization = 24,
        h_error_compress = 25,
        h_error_table_too_large = 26,
        h_error_case_state_count = 27,
        h_error_novalue = 28,
        h_error_parse = 29,
        h_error_locale = 30,
        h_error_expression = 31,
        h_error_syntax = 32,
        h_error_division_by_zero = 33,
        h_error_inappropriate = 34,
        h_error_computation_failed = 35,
        h_error_insufficient_state_range = 36,
        h_error_invalid_state_values = 37,
        h_error_cycle_2 = 38,
        h_error_illegal_binding = 39,
        h_error_invalid_license = 40,
        h_error_expired_license = 41,
        h_error_demo = 42,
        h_error_bug = 43,
        h_error_invalid_evidence = 44,
    }

    /// <summary>Status of an engine call: an error code, 0 for success.</summary>
    public enum h_ex_error_t { }

    /// <summary>Node category, numbered as Node.Category.</summary>
    public enum NodeCategory { Instance = 6, Chance = 7, Decision = 8, Utility = 9 }

    /// <summary>Node kind: discrete or continuous.</summary>
    public enum NodeKind { Discrete = 0, Continuous = 1 }

    /// <summary>Node subtype: labelled, boolean, numbered, interval.</summary>
    public enum NodeSubtype { Label = 30, Boolean = 31, Number = 32, Interval = 33 }

    /// <summary>Constraint (NetworkModel.Constraint), operator (Expression.Operator), triangulation
    /// method (Domain.TriangulationMethod), evidence mode and equilibrium: the wrapper casts its own
    /// numbers to these.</summary>
    public enum Constraint { }
    public enum Operator { }
    public enum h_triangulation_method_t { }
    public enum EvidenceMode { }
    public enum Equilibrium { }
}

namespace IxsazoInterop.Types
{
    // Native structures: the wrapper and the stand-in only pass pointers to them.
    public struct NativeNode { }
    public struct NativeDomain { }
    public struct NativeJunctionTree { }
    public struct NativeTable { }
    public struct NativeClass { }
    public struct NativeExpression { }
    public struct NativeModel { }
    public struct NativeClassCollection { }
    public struct NativeClique { }
    public struct NativeAttribute { }
}
