using System;
using IxsazoInterop.Types;
using static IxsazoNative.NativeMethods;

namespace SOLRIFEN
{
public class ExceptionIxsazo: Exception {
    /// <summary>
    /// The message joins a generic text with the error-specific string for this code, for example
    /// "message: description".
    /// </summary>
    internal ExceptionIxsazo(h_error_t error)
            : base(h_message(error) + ": " + h_error_string(error)) {
    }
    
    internal ExceptionIxsazo(string message) : base(message) {
    }

    // default constructor
    internal ExceptionIxsazo() {
    }

    internal static void ThrowException(h_ex_error_t error) {
        ThrowException((h_error_t) error);
    }

    /// <summary>
    /// Every known code maps to its own exception subtype, and h_no_error returns without throwing.
    /// </summary>
    internal static void ThrowException(h_error_t error) {
        // h_no_error,   /* No error.                             */
        if (error != h_error_t.h_no_error) {
            switch (error) {
                // h_error_usage,      /* Bad argument to IXSAZO API.            */
            case h_error_t.h_error_usage:
                throw new ExceptionUsage();
                // h_error_IO,         /* File IO error.                        */
            case h_error_t.h_error_IO:
                throw new ExceptionIO();
                // h_error_memory,     /* Domain too large.                     */
            case h_error_t.h_error_memory:
                throw new ExceptionMemory();
                // h_error_CG_LIMID,   /* CG/LIMID networks are not supported.  */
            case h_error_t.h_error_CG_LIMID:
                throw new ExceptionCGLIMIDsNotSupported();
                // h_error_twice,      /* Operation performed twice.            */
            case h_error_t.h_error_twice:
                throw new ExceptionTwice();
                // h_error_name,       /* Invalid name:  Duplicate or syntax.   */
            case h_error_t.h_error_name:
                throw new ExceptionInvalidName();
                // h_error_cycle_1,    /* Cyclic network.                       */
            case h_error_t.h_error_cycle_1:
                throw new ExceptionCyclicNetwork();
                // h_error_size,       /* Domain size too large.                */
            case h_error_t.h_error_size:
                throw new ExceptionSizeTooLarge();
                // h_error_fast_retraction, /* Fast retraction unavailable.     */
            case h_error_t.h_error_fast_retraction:
                throw new ExceptionFastRetraction();
                // h_error_rounding,   /* Rounding errors detected.             */
            case h_error_t.h_error_rounding:
                throw new ExceptionRounding();
                // h_error_KB_password,/* Error while decrypting HKB file.      */
            case h_error_t.h_error_KB_password:
                throw new ExceptionBadKBPassword();
                // h_error_KB_version, /* HKB file has wrong version.           */
            case h_error_t.h_error_KB_version:
                throw new ExceptionBadKBVersion();
                // h_error_KB_format,  /* Invalid HKB file (ZIP-file error).    */
            case h_error_t.h_error_KB_format:
                throw new ExceptionBadKBFormat();
                // h_error_uncompiled, /* Domain has not been compiled.         */
            case h_error_t.h_error_uncompiled:
                throw new ExceptionNotCompiled();
                // h_error_conditional, /* Probability potential must be
                //                      * conditional (i.e., arity > 1).       */
            case h_error_t.h_error_conditional:
                throw new ExceptionInvalidProbabilityPotential();
                // h_error_chain,      /* Chain graph not fully oriented.       */
            case h_error_t.h_error_chain:
                throw new ExceptionChainGraph();
                // h_error_enumeration,/* Domain too large for enumeration.     */
            case h_error_t.h_error_enumeration:
                throw new ExceptionEnumeration();
                // h_error_equilibrium,/* Test of equilibrium failed.           */
            case h_error_t.h_error_equilibrium:
                throw new ExceptionNoEquilibrium();
                // h_error_density,    /* Density was not positive on region.   */
            case h_error_t.h_error_density:
                throw new ExceptionLowDensity();
                // h_error_variance,   /* Variance was not positive.            */
            case h_error_t.h_error_variance:
                throw new ExceptionZeroVariance();
                // h_error_inconsistency, /* Evidence has probability zero.     */
            case h_error_t.h_error_inconsistency:
                throw new ExceptionInconsistencyOrUnderflow();
                // h_error_overflow,   /* Potential tables are too large        */
            case h_error_t.h_error_overflow:
                throw new ExceptionOverflow();
                // h_error_evidence,   /* CG network: Cannot enter evidence after
                //                        some evidence has been incorporated. */
            case h_error_t.h_error_evidence:
                throw new ExceptionCGEvidenceIncorporated();
                // h_error_normalization, /* The decomposition of the potentials
                //                        * over set of discrete nodes is not 
                //                        * normalized (i.e., it does not sum to one) */
            case h_error_t.h_error_normalization:
                throw new ExceptionNormalization();
                // h_error_compress,   /* Operation not possible: domain is compressed. */
            case h_error_t.h_error_compress:
                throw new ExceptionCompressed();
                // h_error_table_too_large,/* Attempt to construct a too large table. */
            case h_error_t.h_error_table_too_large:
                throw new ExceptionTableTooLarge();
                // h_error_case_state_count
            case h_error_t.h_error_case_state_count:
                throw new ExceptionCaseStateTooLarge();
                // h_error_novalue,/* Case contains no value */
            case h_error_t.h_error_novalue:
                throw new ExceptionNoValue();
                // h_error_parse, /* Expression parser: parse error */
            case h_error_t.h_error_parse:
                throw new ExceptionParse();
                // h_error_locale, /* Expression parser: locale selection failed, fall back to default locale */
            case h_error_t.h_error_locale:
                throw new ExceptionLocale();
                // h_error_expression, /* Expression parser: invalid expression */
            case h_error_t.h_error_expression:
                throw new ExceptionInvalidExpression();
                // h_error_syntax,     /* Expression parser: syntax error */
            case h_error_t.h_error_syntax:
                throw new ExceptionSyntax();
                // h_error_division_by_zero,/* Expression parser: division by zero */
            case h_error_t.h_error_division_by_zero:
                throw new ExceptionDivisionByZero();
                // h_error_inappropriate,/* Inappropriate arguments to function  */
            case h_error_t.h_error_inappropriate:
                throw new ExceptionInappropriateArguments();
                // h_error_computation_failed,
            case h_error_t.h_error_computation_failed:
                throw new ExceptionComputationFailed();
                // h_error_insufficient_state_range,
            case h_error_t.h_error_insufficient_state_range:
                throw new ExceptionInsufficientStateRange();
                // h_error_invalid_state_values,
            case h_error_t.h_error_invalid_state_values:
                throw new ExceptionInvalidStateValues();
                // h_error_cycle_2,
            case h_error_t.h_error_cycle_2:
                throw new ExceptionCyclicInstanceHierarchy();
                // h_error_illegal_binding,
            case h_error_t.h_error_illegal_binding:
                throw new ExceptionIllegalBinding();
                // h_error_invalid_license,
            case h_error_t.h_error_invalid_license:
                throw new ExceptionInvalidLicense();
                // h_error_expired_license,
            case h_error_t.h_error_expired_license:
                throw new ExceptionExpiredLicense();
                // h_error_demo,
            case h_error_t.h_error_demo:
                throw new ExceptionDemo();
                // h_error_bug
            case h_error_t.h_error_bug:
                throw new ExceptionError();
            // Codes without a dedicated subtype still throw, using the base type with the engine's
            // message for that code.
            default:
                throw new ExceptionIxsazo(error);
            }
        }
    }
    
    // exception:  library error
    internal static void ThrowException() {
        // This reads the engine's last error code and is used after calls whose return value
        // cannot signal failure.
        h_error_t error = h_error_code();
        // h_no_error,   /* No error.                             */
        if (error != h_error_t.h_no_error) {
            ThrowException(error);
        }
    }

    // throw exception of argument not alive
    internal static void ThrowArgumentNotAlive(
        bool throwException) {
        if (throwException) {
            throw new ExceptionArgumentNotAlive();
        }
    }

    // throw exception of argument null
    internal static void ThrowArgumentIsNull(bool throwException) {
        if (throwException) {
            // A null argument is reported as a usage error, so callers catch it with the same type
            // that wrong-argument failures raise.
            throw new ExceptionUsage(ExceptionMessages.ArgumentIsNull);
        }
    }

    // throw exception of argument null
    internal static void ThrowArgumentIsNull(object argument) {
        if (argument == null) {
            ThrowArgumentIsNull(true);
        }
    }

    // throw exception if pointer is NULL
    internal static unsafe void ThrowIfNull(void *pointer) {
        // A null pointer alone does not throw; an exception is raised only if the engine also
        // reports an error code.
        if (pointer == null) {
            ExceptionIxsazo.ThrowException();
        }
    }

    // throw exception if value is < 0
    internal static void ThrowIfUnderZero(int value) {
        // As with ThrowIfNull, a negative value throws only when the engine has a pending error
        // code.
        if (value < 0) {
            ExceptionIxsazo.ThrowException();
        }
    }

    // throw exception if value is < 0
    internal static void ThrowIfUnderZero(long value) {
        if (value < 0) {
            ExceptionIxsazo.ThrowException();
        }
    }

    // throw exception if value is < 0
    internal static void ThrowIfUnderZero(double value) {
        if (value < 0) {
            // NaN compares false against zero, so a NaN result passes this check without raising
            // anything.
            ExceptionIxsazo.ThrowException();
        }
    }

    // throw exception if value is < 0
    internal static void ThrowIfUnderZero(float value) {
        if (value < 0) {
            ExceptionIxsazo.ThrowException();
        }
    }
} // end class ExceptionIxsazo

/// <summary>
/// This exception class is thrown when an element of argument 
/// is not alive.
/// </summary>
public class ExceptionArgumentNotAlive : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionArgumentNotAlive()
            : base(ExceptionMessages.ArgumentNotAlive) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionArgumentNotAlive(string message)
            : base(message) {
    }
}

/// <summary>
/// This exception class is thrown when an HKB file cannot be
/// read due to faulty format.
/// </summary>
public class ExceptionBadKBFormat : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionBadKBFormat()
            : base(h_error_t.h_error_KB_format) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionBadKBFormat(string message)
            : base(message) {
    }
}

/// <summary>
/// This exception class is thrown when an HKB file cannot
/// be read due to wrong password.
/// </summary>
public class ExceptionBadKBPassword : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionBadKBPassword()
            : base(h_error_t.h_error_KB_password) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionBadKBPassword(string message)
            : base(message) {
    }
}

/// <summary>
/// This exception class is thrown when an HKB file cannot be read due
/// to a version mismatch.
/// </summary>
public class ExceptionBadKBVersion : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionBadKBVersion() : base(h_error_t.h_error_KB_version) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionBadKBVersion(string message) : base(message) {
    }
}

/// <summary>
/// This exception class is thrown when state count of a case value
/// is too large.
/// </summary>
public class ExceptionCaseStateTooLarge : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionCaseStateTooLarge() : base(h_error_t.h_error_case_state_count) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionCaseStateTooLarge(string message) : base(message) {
    }
}

public class ExceptionCGEvidenceIncorporated : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionCGEvidenceIncorporated() : base(h_error_t.h_error_evidence) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionCGEvidenceIncorporated(string message) : base(message) {
    }
}

/// <summary>
/// This exception class is thrown by functions that do not (yet) support CG/LIMIDs.
/// </summary>
public class ExceptionCGLIMIDsNotSupported : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionCGLIMIDsNotSupported() : base(h_error_t.h_error_CG_LIMID) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionCGLIMIDsNotSupported(string message) : base(message) {
    }
}

public class ExceptionChainGraph : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionChainGraph() : base(h_error_t.h_error_chain) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionChainGraph(string message) : base(message) {
    }
}

public class ExceptionCompressed : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionCompressed() : base(h_error_t.h_error_compress) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionCompressed(string message) : base(message) {
    }
}

public class ExceptionComputationFailed : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionComputationFailed() : base(h_error_t.h_error_computation_failed) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionComputationFailed(string message) : base(message) {
    }
}

public class ExceptionCyclicInstanceHierarchy : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionCyclicInstanceHierarchy() : base(h_error_t.h_error_cycle_2) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionCyclicInstanceHierarchy(string message) : base(message) {
    }
}

public class ExceptionCyclicNetwork : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionCyclicNetwork() : base(h_error_t.h_error_cycle_1) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionCyclicNetwork(string message) : base(message) {
    }
}

public class ExceptionDemo : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionDemo() : base(h_error_t.h_error_demo) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionDemo(string message) : base(message) {
    }
}

public class ExceptionDivisionByZero : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionDivisionByZero() : base(h_error_t.h_error_division_by_zero) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionDivisionByZero(string message) : base(message) {
    }
}

public class ExceptionEnumeration : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionEnumeration() : base(h_error_t.h_error_enumeration) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionEnumeration(string message) : base(message) {
    }
}

public class ExceptionError : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionError() : base(h_error_t.h_error_bug) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionError(string message) : base(message) {
    }
}

public class ExceptionExpiredLicense : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionExpiredLicense() : base(h_error_t.h_error_expired_license) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionExpiredLicense(string message) : base(message) {
    }
}

public class ExceptionFastRetraction : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionFastRetraction() : base(h_error_t.h_error_fast_retraction) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionFastRetraction(string message) : base(message) {
    }
}

public class ExceptionIO : ExceptionIxsazo {
    /// <summary>
    /// Constructs an exception object.
    /// </summary>
    internal ExceptionIO() : base(h_error_t.h_error_IO) {
    }

    /// <summary>
    /// Constructs an exception object with a description in argument message.
    /// </summary>
    /// <param name="message">Exception description.</param>
    internal ExceptionIO(string message) : base(message) {
    }
}
}
