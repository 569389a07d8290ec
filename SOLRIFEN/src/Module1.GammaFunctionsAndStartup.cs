/*
 * Builds values for beta and gamma computations, then supplies runtime startup and shutdown
 * plumbing. The numeric routines are a power term in x and y (with a mu argument passed through to
 * dqs), log(1+a), a helper on a+b, the incomplete gamma ratios P and Q, and the gamma function;
 * most pick a series, continued fraction or rational approximation by argument range. The plumbing
 * sets static fields, frees a native table, enters and leaves an activation context, keeps message
 * strings in GCHandle slots, and sets up an app-domain exit list. Every aas slot stores a GCHandle
 * as an Int32 in its first int, so AllocateHandle must run before SetHandleTarget or
 * GetHandleTarget.
 */
using System;
using System.Security;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Chooses a formula by min(a, b): below 8 it builds a*lnx + b*lny and subtracts a correction
    /// that depends on how large the bigger parameter is; at 8 or more it works from the deviation
    /// of x from a/(a+b). The result goes through dqs with mu, and in several branches is also
    /// multiplied by the smaller parameter.
    /// </summary>
    internal static double BetaPowerTermScaled(int mu, double a, double b, double x, double y)
    {
        double smaller;
        if (a < b)
        {
            smaller = a;
        }
        else
        {
            smaller = b;
        }

        if (smaller < 8.0)
        {
            double logX;
            double logY;
            double denominator;
            double factor;
            // For small y this takes ln(1 - y) through LogOnePlus rather than ln x, so logX equals
            // ln x only when the caller passes y = 1 - x; the same holds for logY below.
            if (y <= 0.375)
            {
                logX = LogOnePlus(-y);
            }
            else
            {
                logX = log(x);
            }

            if (x <= 0.375)
            {
                logY = LogOnePlus(-x);
            }
            else
            {
                logY = log(y);
            }

            double exponent = logX * a + logY * b;
            // Smaller parameter in [1, 8): the whole correction comes from dqe(a, b) and no
            // further scaling is applied.
            if (smaller >= 1.0)
            {
                return dqs(mu, exponent - dqe(a, b));
            }

            double larger;
            if (a < b)
            {
                larger = b;
            }
            else
            {
                larger = a;
            }

            // reduced starts at the larger parameter and is counted down in the loop below, so it
            // ends in [0, 1).
            double reduced = larger;
            if (larger >= 8.0)
            {
                double correction = dqh(smaller, larger) + dqj(smaller);
                return dqs(mu, exponent - correction) * smaller;
            }

            // Both parameters are at most 1. A zero factor returns at once, which skips the
            // gamma-style products below.
            if (larger <= 1.0)
            {
                factor = dqs(mu, exponent);
                if (factor == 0.0)
                {
                    return 0.0;
                }

                double total = a + b;
                // Sums above 1 are shifted down by one and divided back by total, so dqf is only
                // called with arguments at most 1.
                if (total <= 1.0)
                {
                    denominator = dqf(total) + 1.0;
                }
                else
                {
                    denominator = (dqf(total - 1.0) + 1.0) / total;
                }

                return (dqf(a) + 1.0) * (dqf(b) + 1.0) / denominator * smaller * factor / (smaller / larger + 1.0);
            }

            double logCorrection = dqj(smaller);
            // The loop peels whole units off larger. With larger = 3.7 and smaller = 0.5, steps is
            // 2, reduced goes 2.7 then 1.7, and product = 2.7/3.2 * 1.7/2.2; its log is added to
            // the dqj term.
            uint steps = (uint)larger - 1u;
            if (steps > 0u)
            {
                double product = 1.0;
                do
                {
                    reduced -= 1.0;
                    product = reduced / (smaller + reduced) * product;
                    steps -= 1u;
                }
                while (steps > 0u);
                logCorrection = log(product) + logCorrection;
            }

            exponent -= logCorrection;
            // After the loop reduced is one above its final value; this last step brings it below
            // 1 (3.7 ends at 0.7).
            reduced -= 1.0;
            double reducedTotal = smaller + reduced;
            if (reducedTotal <= 1.0)
            {
                denominator = dqf(reducedTotal) + 1.0;
            }
            else
            {
                denominator = (dqf(reducedTotal - 1.0) + 1.0) / reducedTotal;
            }

            return dqs(mu, exponent) * smaller * (dqf(reduced) + 1.0) / denominator;
        }

        double ratioA;
        double ratioB;
        double deviation;
        // Both branches give ratioA = a/(a+b) and ratioB = b/(a+b), computed from whichever
        // quotient is at most 1. The two deviation formulas agree when y = 1 - x.
        if (a <= b)
        {
            double quotient = a / b;
            double onePlusQuotient = quotient + 1.0;
            ratioA = quotient / onePlusQuotient;
            ratioB = 1.0 / onePlusQuotient;
            deviation = a - (a + b) * x;
        }
        else
        {
            double quotient = b / a;
            double onePlusQuotient = quotient + 1.0;
            ratioA = 1.0 / onePlusQuotient;
            ratioB = quotient / onePlusQuotient;
            deviation = (a + b) * y - b;
        }

        double relativeA = -(deviation / a);
        double logTermA;
        // For a relative deviation within 0.6 dqn is used; larger ones take the closed form
        // relativeA - ln(x/ratioA).
        if (fabs(relativeA) <= 0.6)
        {
            logTermA = dqn(relativeA);
        }
        else
        {
            logTermA = relativeA - log(x / ratioA);
        }

        double relativeB = deviation / b;
        double logTermB;
        if (fabs(relativeB) <= 0.6)
        {
            logTermB = dqn(relativeB);
        }
        else
        {
            logTermB = relativeB - log(y / ratioB);
        }

        // Combines exp(-dqg(a, b)), the dqs term of the weighted log terms and sqrt(ratioA * b)
        // times a fixed constant.
        return exp(-dqg(a, b)) * (dqs(mu, -(logTermB * b + logTermA * a)) * (sqrt(ratioA * b) * 0.3989422804014327));
    }

    /// <summary>
    /// A zero x or y returns 0 before any logarithm is taken; otherwise mu is 0.
    /// </summary>
    internal static double BetaPowerTerm(double a, double b, double x, double y)
    {
        if (x != 0.0 && y != 0.0)
        {
            return BetaPowerTermScaled(0, a, b, x, y);
        }

        return 0.0;
    }

    /// <summary>
    /// Above 0.375 in magnitude Math.Log is used directly. Otherwise t = a/(a+2) is formed, since
    /// ln(1+a) = 2*atanh(t), and a rational function of t*t times 2t gives the result; for a = 0.2,
    /// t = 0.2/2.2 ≈ 0.0909.
    /// </summary>
    internal static double LogOnePlus(double a)
    {
        if (fabs(a) > 0.375)
        {
            return Math.Log(a + 1.0);
        }

        double squared;
        double ratio = a / (a + 2.0);
        squared = ratio * ratio;
        return (((0.405303492862024 - (squared * 0.0178874546012214)) * squared - 1.29418923021993) * squared + 1.0) / (((0.747811014037616 - (squared * 0.0845104217945565)) * squared - 1.62752256355323) * squared + 1.0) * (ratio * 2.0);
    }

    /// <summary>
    /// shifted = a + b - 2 picks one of three ranges. For a = b = 1 shifted is 0 and the result is
    /// dqj(1). Above 1.25 the log of (shifted+1)*shifted is added so dqj still gets an argument
    /// reduced by one.
    /// </summary>
    internal static double LogGammaOfSum(double a, double b)
    {
        double shifted = a + b - 2.0;
        if (shifted <= 0.25)
        {
            return dqj(shifted + 1.0);
        }

        if (shifted <= 1.25)
        {
            return LogOnePlus(shifted) + dqj(shifted);
        }

        return Math.Log((shifted + 1.0) * shifted) + dqj(shifted - 1.0);
    }

    /// <summary>
    /// Writes P and Q so that P = 1 - Q in each branch (0.5 - v + 0.5 form), and always returns the
    /// default h_error_t. R is used only in the continued-fraction branch.
    /// </summary>
    internal static h_error_t IncompleteGammaRatioSmallA(double a, double x, double R, double* P, double* Q, double eps)
    {
        double product = a * x;
        // When a*x is 0 the result is a step: x = 0 with a = 2 gives P = 0, Q = 1; a = 0 with x =
        // 3 gives P = 1, Q = 0.
        if (product == 0.0)
        {
            if (x <= a)
            {
                *P = 0.0;
                *Q = 1.0;
            }
            else
            {
                *P = 1.0;
                *Q = 0.0;
            }

            return default(h_error_t);
        }

        // a exactly 0.5 goes through dqq or dqp on sqrt(x): from 0.25 upward Q is computed first,
        // below it P.
        if (a == 0.5)
        {
            if (x >= 0.25)
            {
                double complement = dqq(0, sqrt(x));
                *Q = complement;
                *P = 0.5 - complement + 0.5;
            }
            else
            {
                double errorValue = dqp(sqrt(x));
                *P = errorValue;
                *Q = 0.5 - errorValue + 0.5;
            }

            return default(h_error_t);
        }

        if (x < 1.1)
        {
            double seriesSum = x / (a + 3.0);
            double aPlusOne = a + 1.0;
            // tolerance is eps/10 divided by (a+1); eps = 1e-10 with a = 1 gives 5e-12. The loop
            // runs at least once and stops when the latest contribution is within tolerance.
            double tolerance = eps / 30.0 * 3.0 / aPlusOne;
            double index = 3.0;
            double term = x;
            double contribution;
            do
            {
                index += 1.0;
                // term alternates sign and shrinks by x/index each step: starting from x at index
                // 3, the next terms are -x²/4, then x³/20.
                term = -(x / index * term);
                contribution = term / (index + a);
                seriesSum = contribution + seriesSum;
            }
            while (fabs(contribution) > tolerance);

            double series = ((seriesSum / 6.0 - 0.5 / (a + 2.0)) * x + 1.0 / aPlusOne) * product;
            double logPower = log(x) * a;
            double gammaTerm = dqf(a);
            double gammaFactor = gammaTerm + 1.0;
            bool direct;
            // Decides whether P is formed directly from exp(a lnx), or Q from dql of that log,
            // depending on x and a.
            if (x < 0.25)
            {
                direct = logPower <= -0.13394;
            }
            else
            {
                direct = a >= x / 2.59;
            }

            if (direct)
            {
                double lower = exp(logPower) * gammaFactor * (0.5 - series + 0.5);
                *P = lower;
                *Q = 0.5 - lower + 0.5;
            }
            else
            {
                double expMinusOne = dql(logPower);
                double upper = ((expMinusOne + 0.5 + 0.5) * series - expMinusOne) * gammaFactor - gammaTerm;
                *Q = upper;
                // A negative Q is clamped to P = 1, Q = 0.
                if (upper >= 0.0)
                {
                    *P = 0.5 - upper + 0.5;
                }
                else
                {
                    *P = 1.0;
                    *Q = 0.0;
                }
            }

            return default(h_error_t);
        }

        // scaledEps equals eps; a negative value is raised to 0 for the convergence test.
        double scaledEps = eps * 0.2 * 5.0;
        double threshold;
        if (scaledEps < 0.0)
        {
            threshold = 0.0;
        }
        else
        {
            threshold = scaledEps;
        }

        // Runs two interleaved continued-fraction convergents. It stops when the even and odd
        // estimates differ by less than threshold times the even estimate.
        double oddNumerator = 1.0;
        double evenNumerator = 1.0;
        double oddDenominator = x;
        double evenDenominator = 1.0 - a + x;
        double step = 1.0;
        double estimate;
        do
        {
            oddNumerator = step * oddNumerator + evenNumerator * x;
            oddDenominator = step * oddDenominator + evenDenominator * x;
            step += 1.0;
            double shift = step - a;
            evenNumerator = shift * evenNumerator + oddNumerator;
            evenDenominator = shift * evenDenominator + oddDenominator;
            estimate = evenNumerator / evenDenominator;
        }
        while (fabs(estimate - oddNumerator / oddDenominator) >= threshold * estimate);

        // Q is the converged fraction scaled by the caller's R.
        double upperTail = estimate * R;
        *Q = upperTail;
        *P = 0.5 - upperTail + 0.5;
        return default(h_error_t);
    }

    /// <summary>
    /// Returns 0 for |a| ≥ 1000, at poles (non-positive integers) and when the value would
    /// overflow. Below 15 in magnitude it shifts the argument into [0, 1) and applies a rational
    /// approximation there; larger magnitudes use a log series with reflection for negative a.
    /// </summary>
    internal static double Gamma(double a)
    {
        double result;
        double magnitude = fabs(a);
        if (magnitude >= 1000.0)
        {
            return 0.0;
        }

        if (magnitude < 15.0)
        {
            double product = 1.0;
            double shifted = a;
            // For a = 4.3, steps is 3: shifted goes 3.3, 2.3, 1.3 and product = 3.3*2.3*1.3. The
            // step after the loop leaves shifted at 0.3 for the rational function. For a in [1, 2)
            // the loop is skipped and product stays 1.
            int steps = (int)a - 1;
            if (steps >= 0)
            {
                uint remaining = (uint)steps;
                if (remaining > 0u)
                {
                    do
                    {
                        shifted -= 1.0;
                        product = shifted * product;
                        remaining -= 1u;
                    }
                    while (remaining > 0u);
                }

                shifted -= 1.0;
            }
            else
            {
                // For a < 1 the product collects the factors to divide by. For a = -2.5 it becomes
                // (-2.5)(-1.5)(-0.5) = -1.875 with shifted ending at 0.5. For a = -2 a factor of 0
                // appears and 0 is returned.
                product = a;
                if (a <= 0.0)
                {
                    uint remaining = (uint)(-1 - steps);
                    if (remaining > 0u)
                    {
                        do
                        {
                            shifted += 1.0;
                            product = shifted * product;
                            remaining -= 1u;
                        }
                        while (remaining > 0u);
                    }

                    shifted = shifted + 0.5 + 0.5;
                    product = shifted * product;
                    if (product == 0.0)
                    {
                        return 0.0;
                    }
                }

                // A tiny product such as 1e-31 returns 1/product directly; 0 is returned only when
                // that reciprocal would exceed double.MaxValue.
                if (fabs(product) < 1E-30)
                {
                    if (fabs(product) * double.MaxValue <= 1.0001)
                    {
                        return 0.0;
                    }

                    return 1.0 / product;
                }
            }

            double approximation = ((((((shifted * 0.000539637273585445 + 0.0026193926004269) * shifted + 0.020449366759492) * shifted + 0.0730981088720487) * shifted + 0.279648642639792) * shifted + 0.553413866010467) * shifted + 1.0) / ((((((0.00470059485860584 - (shifted * 0.000832979206704073)) * shifted + 0.022521113103534) * shifted - 0.17045896931336) * shifted - 0.056790276197494) * shifted + 1.13062953091122) * shifted + 1.0);
            double value;
            // For a ≥ 1 the approximation is multiplied up by the collected factors; for a < 1 it
            // is divided by them.
            if (a >= 1.0)
            {
                value = approximation * product;
                return value;
            }

            value = approximation / product;
            return value;
        }

        double argument = a;
        double reflection = 0.0;
        // Negative arguments use |a| and a sine factor of its fractional part. Fractions above 0.9
        // are mirrored, since sin(πf) = sin(π(1-f)), and the sign flips when the whole part is
        // even.
        if (a <= 0.0)
        {
            argument = -a;
            int wholePart = (int)argument;
            double fraction = argument - wholePart;
            if (fraction > 0.9)
            {
                fraction = 1.0 - fraction;
            }

            reflection = sin(fraction * 3.141592653589793) / 3.141592653589793;
            if (wholePart % 2 == 0)
            {
                reflection = -reflection;
            }

            if (reflection == 0.0)
            {
                return 0.0;
            }
        }

        double inverseSquare = 1.0 / (argument * argument);
        double logValue = (dra(argument) - 1.0) * (argument - 0.5) + (((((inverseSquare * 0.000820756370353826 - 0.000595156336428591) * inverseSquare + 0.000793650663183693) * inverseSquare - 0.00277777777770481) * inverseSquare + 0.0833333333333333) / argument + 0.4189385332046727);
        // A log value near the limit reported by dqr(0) returns 0 rather than overflowing in exp.
        if (logValue > dqr(0) * 0.99999)
        {
            return 0.0;
        }

        double exponential = exp(logValue) * (logValue - logValue + 1.0);
        if (a < 0.0)
        {
            // Reflection for negative a: 1 / (value at |a| * reflection) / |a|.
            result = 1.0 / (exponential * reflection) / argument;
        }
        else
        {
            result = exponential;
        }

        return result;
    }

    internal static void InitializeCbk()
    {
        Module1.cbk = double.PositiveInfinity;
    }

    /// <summary>
    /// Copies cbk, so InitializeCbk must run first for cbm to be infinite; the cbo/cbq and cbx/ccb
    /// pairs below follow the same order.
    /// </summary>
    internal static void InitializeCbm()
    {
        Module1.cbm = Module1.cbk;
    }

    /// <summary>
    /// A null table is a no-op. hhh11341 runs first, then the buffers whose pointers are stored as
    /// 32-bit ints at offsets 20, 44, 48 and 40 are freed. The resource id at offset 60 is released
    /// unless it is -1, and the table itself is freed last.
    /// </summary>
    internal static void DeleteTable(NativeTable* table)
    {
        if (table != null)
        {
            hhh11341(table);
            free((void*)*(int*)((byte*)table + 20));
            free((void*)*(int*)((byte*)table + 44));
            free((void*)*(int*)((byte*)table + 48));
            free((void*)*(int*)((byte*)table + 40));
            int resourceId = *(int*)((byte*)table + 60);
            if (resourceId != -1)
            {
                IxsazoInterop.ObjectStore.Release(resourceId);
                *(int*)((byte*)table + 60) = -1;
            }

            free(table);
        }
    }

    internal static void InitializeCbo()
    {
        Module1.cbo = double.PositiveInfinity;
    }

    internal static void InitializeCbq()
    {
        Module1.cbq = Module1.cbo;
    }

    internal static double* GetTableData(NativeTable* table)
    {
        // A null table becomes status 1 for hhh9075, and a nonzero answer returns null.
        h_error_t status = (h_error_t)(table == null ? 1 : 0);
        if (hhh9075(status) != 0)
        {
            return null;
        }

        // The buffer at offset 44 is filled lazily by hhh13660 on first request; DeleteTable frees
        // that same buffer.
        if (*(int*)((byte*)table + 44) == 0)
        {
            hhh13660(table);
        }

        return (double*)*(int*)((byte*)table + 44);
    }

    internal static void InitializeCbx()
    {
        Module1.cbx = double.PositiveInfinity;
    }

    internal static void InitializeCcb()
    {
        Module1.ccb = Module1.cbx;
    }

    internal static void InitializeCci()
    {
        Module1.cci = 0;
    }

    internal static void InitializeCbu()
    {
        Module1.cbu = 0;
    }

    internal static void InitializeCcc()
    {
        Module1.ccc = false;
    }

    internal static void InitializeCcl()
    {
        Module1.ccl = default(aa.Progress.State);
    }

    internal static void InitializeCcg()
    {
        Module1.ccg = default(aa.Progress.State);
    }

    internal static void InitializeCco()
    {
        Module1.cco = default(aa.Progress.State);
    }

    internal static void InitializeCbz()
    {
        Module1.cbz = default(aa.Progress.State);
    }

    /// <summary>
    /// Layout: int 0 is the context handle (-1 means none), int 1 is the activation cookie (0 means
    /// not active), and a GCHandle slot for an error message sits at byte 8.
    /// </summary>
    internal static aa.ActivationContext* InitializeActivationContext(aa.ActivationContext* a)
    {
        *(int*)a = -1;
        *((int*)a + 1) = 0;
        AllocateHandle((aas*)((byte*)a + 8));
        return a;
    }

    internal static void EnterActivationContext(aa.ActivationContext* a)
    {
        uint contextHandle = (uint)(*(int*)a);
        if (contextHandle != uint.MaxValue)
        {
            // Only a set handle is activated; the cookie is written into the second int for
            // LeaveActivationContext.
            Module1.ActivateActCtx((void*)contextHandle, (uint*)((byte*)a + 4));
        }
    }

    internal static void LeaveActivationContext(aa.ActivationContext* a)
    {
        if (*(int*)a != -1)
        {
            // The cookie is cleared before deactivation, so a second Leave does nothing. A failed
            // DeactivateActCtx stores a message in the slot and passes it to dsx.
            uint cookie = (uint)(*((int*)a + 1));
            if (cookie != 0u)
            {
                *((int*)a + 1) = 0;
                if (Module1.DeactivateActCtx(0u, cookie) == 0)
                {
                    aas* message = (aas*)((byte*)a + 8);
                    SetHandleTarget(message, "The C++ module failed to Deactivate WinSXS Activation Context.\n");
                    dsx(GetHandleTarget(message));
                }
            }
        }
    }

    /// <summary>
    /// Leaves before releasing and resets the handle to -1, so a repeated call has no effect.
    /// </summary>
    internal static void ReleaseActivationContext(aa.ActivationContext* a)
    {
        if (*(int*)a != -1)
        {
            LeaveActivationContext(a);
            Module1.ReleaseActCtx((void*)*(int*)a);
            *(int*)a = -1;
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void RegisterUnloadHandler(aa.LanguageSupport* a)
    {
        // The message is stored before dta is called so a failure during registration can read it
        // from the slot.
        SetHandleTarget((aas*)a, "The C++ module failed to load during registration for the unload events.\n");
        dta(new EventHandler(OnDomainUnload));
    }

    internal static void CallAppExitCallback()
    {
        _app_exit_callback();
    }

    [PrePrepareMethod, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        // Requires cci nonzero. Interlocked.Exchange on cbu lets only the first unload event run
        // the exit callback, even if several race; InitializeCbu puts cbu back to 0.
        if (Module1.cci != 0 && Interlocked.Exchange(ref Module1.cbu, 1) == 0)
        {
            _app_exit_callback();
        }
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void CleanupLanguageSupport(aa.LanguageSupport* a, Exception innerException)
    {
        // Errors from the exit callback go to dsz together with innerException. The parameterless
        // catch covers throws that are not Exception objects.
        try
        {
            CallAppExitCallback();
        }
        catch (Exception exception)
        {
            dsz(innerException, exception);
        }
        catch
        {
            dsz(innerException, null);
        }
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void InitializeLanguageSupport(aa.LanguageSupport* a)
    {
        try
        {
            // The failure message is placed in the slot before drx runs, so both catch paths can
            // hand it to dsx after cleanup.
            SetHandleTarget((aas*)a, "The C++ module failed to load.\n");
            drx(a);
        }
        catch (Exception exception)
        {
            CleanupLanguageSupport(a, exception);
            dsx(GetHandleTarget((aas*)a), exception);
        }
        catch
        {
            CleanupLanguageSupport(a, null);
            dsx(GetHandleTarget((aas*)a), null);
        }
    }

    internal static aa.LanguageSupport* ConstructLanguageSupport(aa.LanguageSupport* a)
    {
        AllocateHandle((aas*)a);
        return a;
    }

    internal static void DestroyLanguageSupport(aa.LanguageSupport* a)
    {
        FreeHandle((aas*)a);
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static aas* AllocateHandle(aas* a)
    {
        // The handle starts with a null target and is kept as an Int32 in the slot; FreeHandle
        // must release it.
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)a = handle.ToInt32();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeHandle(aas* a)
    {
        // The slot is zeroed after Free so it no longer names a released handle.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)a));
        handle.Free();
        *(int*)a = 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static aas* SetHandleTarget(aas* a, string t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)a));
        handle.Target = t;
        return a;
    }

    internal static string GetHandleTarget(aas* a)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)a));
        // The cast means the slot's target must be a string or null.
        return (string)handle.Target;
    }

    internal static void RegisterExitCallback()
    {
        _atexit_m_appdomain(&dsl);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureInitialized()
    {
        if (!dsj())
        {
            dsi();
        }

        return dsj();
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static int _initatexit_app_domain()
    {
        if (EnsureInitialized())
        {
            // 128 bytes hold 32 entries of 4 bytes each, matching the size of 32. begin equal to
            // end marks an empty list, and __clean_type_info_names is the first entry registered.
            // Returns 1 whatever EnsureInitialized says.
            IntPtr exitList = Marshal.AllocHGlobal(128);
            Module1.__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(exitList.ToPointer());
            Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
            Module1.__exit_list_size_app_domain = 32u;
            _atexit_m_appdomain(&__clean_type_info_names);
        }

        return 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static ValueType GetHandleFromPointer(aa.aau* a)
    {
        // A zero slot yields null; otherwise the boxed GCHandle is returned.
        uint handleValue = (uint)(*(int*)a);
        if (handleValue != 0u)
        {
            IntPtr handle = new IntPtr(handleValue);
            return GCHandle.FromIntPtr(handle);
        }

        return null;
    }

    internal static void SwapBytes(sbyte* a, sbyte* b, uint width)
    {
        // Identical pointers or a zero width do nothing; otherwise width bytes are exchanged pair
        // by pair as both pointers advance.
        if (a != b && width != 0u)
        {
            do
            {
                width -= 1u;
                sbyte value = *a;
                *a = *b;
                a++;
                *b = value;
                b++;
            }
            while (width != 0u);
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(aa.ThisModule).Module.ModuleHandle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        ModuleHandle module = GetThisModuleHandle();
        // The pointer value is used as a metadata token in this module and resolved to the
        // method's native entry point.
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)(void*)methodToken);
        IntPtr address = method.GetFunctionPointer();
        return (delegate*<void*>)address.ToPointer();
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void __clean_type_info_names_internal(__type_info_node* p_type_info_root_node)
    {
        bool locked = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            RuntimeHelpers.PrepareConstrainedRegions();
            // Lock 14 is taken inside a finally so nothing can interrupt between acquiring it and
            // setting locked. Thread affinity is held until the outer finally unlocks.
            try
            {
            }
            finally
            {
                Thread.BeginThreadAffinity();
                _lock(14);
                locked = true;
            }

            // The walk starts at the root's next field at offset 4, and the root node itself is
            // not freed. Each node's first field points to a buffer that is freed before the node.
            __type_info_node* node = (__type_info_node*)*(int*)((byte*)p_type_info_root_node + 4);
            __type_info_node* next = null;
            while (node != null)
            {
                next = (__type_info_node*)*(int*)((byte*)node + 4);
                free((void*)*(int*)node);
                free(node);
                node = next;
            }
        }
        finally
        {
            if (locked)
            {
                _unlock(14);
                Thread.EndThreadAffinity();
            }
        }
    }
}
