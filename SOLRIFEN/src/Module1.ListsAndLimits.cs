internal partial class Module1 {
    /// <summary>
    /// Allocates one slot more than dkh reports and copies count &lt;&lt; 2 bytes, 4 per entry,
    /// from the source into it. For example, if dkh returns 5, then 6 entries and 24 bytes are
    /// copied. Returns null when the allocation yields null, otherwise the new block returned by
    /// memcpy.
    /// </summary>
    internal static unsafe hhh12591** CopyList(hhh12591** vertices) {
        uint count = dkh(vertices) + 1u;
        hhh12591** copy = (hhh12591**)hhh10560(hhh9284(4u, count));
        if (copy == null) {
            return null;
        }
        return (hhh12591**)memcpy((void*)copy, (void*)vertices, count << 2);
    }

    /// <summary>
    /// Walks the null-terminated outer array, freeing each inner list before the array itself. A
    /// null argument does nothing.
    /// </summary>
    internal static unsafe void FreeLists(hhh12591*** list) {
        if (list != null) {
            for (hhh12591*** entry = list; *entry != null; entry++) {
                free((void*)*entry);
            }
            free((void*)list);
        }
    }

    /// <summary>
    /// Returns ((n + 3) * n / 2 + 1) * w, so n = 1 gives 3w and n = 2 gives 6w. The n == 0 check
    /// returns w, which the formula would also give. The product is computed in uint before
    /// conversion to double, so in an unchecked context it wraps for n near 65536.
    /// </summary>
    internal static double ScaledWeight(double w, uint n) {
        if (n == 0u) {
            return w;
        }
        return (((n + 3u) * n >> 1) + 1u) * w;
    }

    /// <summary>
    /// Trial division by odd divisors from 3 up to the truncated square root. For example, 9 has
    /// limit 3 and is rejected, while 7 has limit 2, so the loop never runs. Even n other than 2,
    /// including 0, returns 0. For n = 1 the limit is 1 and the result is 1.
    /// </summary>
    internal static int IsPrime(uint n) {
        if (n == 2u) {
            return 1;
        }
        if ((n & 1u) == 0u) {
            return 0;
        }
        uint limit = (uint)sqrt(n);
        for (uint divisor = 3u; divisor <= limit; divisor += 2u) {
            if (n % divisor == 0u) {
                return 0;
            }
        }
        return 1;
    }

    /// <summary>
    /// Counts entries before the null terminator by pointer difference. A null array counts as 0.
    /// </summary>
    internal static unsafe uint CountSeparators(hhh13319** separators) {
        if (separators == null) {
            return 0u;
        }
        hhh13319** end = separators;
        while (*end != null) {
            end++;
        }
        return (uint)(end - separators);
    }

    /// <summary>
    /// Returns 1 for 0 and for powers of two from 4 upward. Capacity doubles from 4 until it
    /// reaches the length, so 8 gives 1, while 6 stops at 8 and gives 0. Lengths 1 to 3 compare
    /// against 4 and give 0.
    /// </summary>
    internal static int IsCapacityBoundary(uint current_length) {
        if (current_length == 0u) {
            return 1;
        }
        uint capacity = 4u;
        while (capacity < current_length) {
            capacity = capacity << 1;
        }
        return capacity == current_length ? 1 : 0;
    }

    /// <summary>
    /// Same count as CountSeparators, but with no null check, so the array must be non-null.
    /// </summary>
    internal static unsafe uint CountFragments(fragment_structure** fragments) {
        fragment_structure** end = fragments;
        while (*end != null) {
            end++;
        }
        return (uint)(end - fragments);
    }

    /// <summary>
    /// Returns 1 at the first clique in the null-terminated array for which dkf is nonzero, else 0.
    /// cliques must be non-null.
    /// </summary>
    internal static unsafe int ContainedInAnyClique(hhh12591** @set, hhh12591*** cliques) {
        for (; *cliques != null; cliques++) {
            if (dkf(@set, *cliques) != 0) {
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Each ResetLimitN sets one field to positive infinity, and the matching CopyLimitN copies
    /// that field into a second field. A copy taken right after a reset therefore stores infinity.
    /// </summary>
    internal static void ResetLimit1() {
        bxz = double.PositiveInfinity;
    }

    internal static void CopyLimit1() {
        byb = bxz;
    }

    internal static void ResetLimit2() {
        byd = double.PositiveInfinity;
    }

    internal static void CopyLimit2() {
        byf = byd;
    }

    internal static void ResetLimit3() {
        byh = double.PositiveInfinity;
    }

    internal static void CopyLimit3() {
        byj = byh;
    }

    internal static void ResetLimit4() {
        byl = double.PositiveInfinity;
    }

    internal static void CopyLimit4() {
        byn = byl;
    }

    internal static void ResetLimit5() {
        byp = double.PositiveInfinity;
    }

    internal static void CopyLimit5() {
        byr = byp;
    }

    internal static void ResetLimit6() {
        byt = double.PositiveInfinity;
    }

    internal static void CopyLimit6() {
        byv = byt;
    }

    internal static void ResetLimit7() {
        byx = double.PositiveInfinity;
    }

    internal static void CopyLimit7() {
        byz = byx;
    }

    internal static void ResetLimit8() {
        bzb = double.PositiveInfinity;
    }

    internal static void CopyLimit8() {
        bzd = bzb;
    }

    /// <summary>
    /// Passes the same node as both node arguments of hhh9908.
    /// </summary>
    internal static unsafe double TableDiagonalEntry(NativeTable* table, uint i, NativeNode* node) {
        return hhh9908(table, i, node, node);
    }

    internal static void ResetLimit9() {
        bzf = double.PositiveInfinity;
    }

    internal static void CopyLimit9() {
        bzh = bzf;
    }

    /// <summary>
    /// Same null-terminated count as CountSeparators, with the same null-as-zero rule.
    /// </summary>
    internal static unsafe uint CountTables(NativeTable** tables) {
        if (tables == null) {
            return 0u;
        }
        NativeTable** end = tables;
        while (*end != null) {
            end++;
        }
        return (uint)(end - tables);
    }

    internal static void ResetLimit10() {
        cbe = double.PositiveInfinity;
    }

    internal static void CopyLimit10() {
        cbg = cbe;
    }

    /// <summary>
    /// When either argument is NaN the comparison is false and left is returned. So Maximum(NaN, 1)
    /// is NaN and Maximum(1, NaN) is 1, while Minimum returns right in that case.
    /// </summary>
    internal static double Maximum(double left, double right) {
        return left < right ? right : left;
    }

    internal static double Minimum(double left, double right) {
        return left < right ? left : right;
    }

    /// <summary>
    /// Only values strictly between double.MinValue and double.MaxValue are shifted. Infinities,
    /// NaN and exactly ±MaxValue come back unchanged.
    /// </summary>
    internal static double SubtractIfFinite(double x, double delta) {
        if (double.MinValue < x && x < double.MaxValue) {
            return x - delta;
        }
        return x;
    }

    /// <summary>
    /// Computes half of erf(upper) − erf(lower) on standardized bounds (v − mean) /
    /// sqrt(2·variance). An empty or reversed interval returns 0, and a negative difference from
    /// rounding is clamped to 0.
    /// </summary>
    internal static double NormalIntervalProbability(double x, double y, double mean, double variance) {
        if (x >= y) {
            return 0d;
        }
        double scale = sqrt(variance * 2d);
        double lower = (x - mean) / scale;
        double upper = (y - mean) / scale;
        // By symmetry, reflects the interval so that |lower| ≤ |upper| while keeping lower <
        // upper. The branches below then only need to handle upper being the larger magnitude.
        if (fabs(lower) > fabs(upper)) {
            double swap = lower;
            lower = -upper;
            upper = -swap;
        }
        double difference;
        // Chooses erf or erfc forms so that neither subtracts two values near 1. Take mean 0,
        // variance 0.5, x = −1, y = 1: the bounds are ±1, so the third branch gives 2 − 2·erfc(1)
        // ≈ 1.6854, and the result is 0.8427.
        if (lower >= 0.46875) {
            difference = ErrorFunction(lower, 1) - ErrorFunction(upper, 1);
        } else if (upper <= 0.46875) {
            difference = ErrorFunction(upper, 0) - ErrorFunction(lower, 0);
        } else if (lower < -0.46875) {
            difference = 2d - (ErrorFunction(upper, 1) + ErrorFunction(-lower, 1));
        } else {
            difference = ErrorFunction(lower, 1) - ErrorFunction(upper, 1);
        }
        return difference > 0d ? difference * 0.5 : 0d;
    }

    /// <summary>
    /// Maps both bounds through log and defers to the normal case, so mean and variance describe
    /// log(value). A lower bound of 0 or less becomes double.MinValue. For example, x = 0, y = 1,
    /// mean 0 yields 0.5.
    /// </summary>
    internal static double LogNormalIntervalProbability(double x, double y, double mean, double variance) {
        if (y <= x || y <= 0d) {
            return 0d;
        }
        double lowerLog = x > 0d ? log(x) : double.MinValue;
        return NormalIntervalProbability(lowerLog, log(y), mean, variance);
    }

    /// <summary>
    /// j_int 0 returns erf(x), 1 returns erfc(x), and 2 returns exp(x²)·erfc(x). A rational
    /// approximation is chosen by |x|: up to 0.46875, up to 4, and beyond.
    /// </summary>
    internal static double ErrorFunction(double x, int j_int) {
        double ax = fabs(x);
        double result;
        if (ax <= 0.46875) {
            // For |x| at or below about 1.1e-16, x² is treated as 0, so the result is linear in x.
            double xsq = ax > 1.1102230246251565e-16 ? ax * ax : 0d;
            double numerator = xsq * 0.18577770618460315;
            numerator = (((numerator + 3.1611237438705655) * xsq + 113.86415415105016) * xsq + 377.485237685302) * xsq;
            double denominator = (((xsq + 23.601290952344122) * xsq + 244.02463793444417) * xsq + 1282.6165260773723) * xsq;
            result = (numerator + 3209.3775891384694) * x / (denominator + 2844.236833439171);
            if (j_int != 0) {
                result = 1d - result;
            }
            if (j_int == 2) {
                result = exp(xsq) * result;
            }
            return result;
        }
        if (ax <= 4d) {
            double numerator = ax * 2.1531153547440383e-08;
            numerator = (((((((numerator + 0.5641884969886701) * ax + 8.883149794388377) * ax + 66.11919063714163) * ax + 298.6351381974001) * ax + 881.952221241769) * ax + 1712.0476126340707) * ax + 2051.0783778260716) * ax;
            double denominator = (((((((ax + 15.744926110709835) * ax + 117.6939508913125) * ax + 537.1811018620099) * ax + 1621.3895745666903) * ax + 3290.7992357334597) * ax + 4362.619090143247) * ax + 3439.3676741437216) * ax;
            result = (numerator + 1230.3393547979972) / (denominator + 1230.3393548037495);
            if (j_int != 2) {
                // Splits exp(−ax²) as exp(−(ax − r)(ax + r))·exp(−r²), where r is ax truncated to
                // a multiple of 1/16. For example, ax = 1.3 gives r = 1.25.
                double rounded = (int)(ax * 16d) * 0.0625;
                result = exp(-((ax - rounded) * (rounded + ax))) * exp(-(rounded * rounded)) * result;
            }
        } else {
            result = 0d;
            // Beyond 26.543 the erfc result stays 0. The scaled form (j_int 2) keeps computing up
            // to 6.71e+07 and then uses a single leading term.
            if (ax < 26.543 || (j_int == 2 && ax < 6.71e+07)) {
                double inverseSquare = 1d / (ax * ax);
                double numerator = inverseSquare * 0.016315387137302097;
                numerator = ((((numerator + 0.30532663496123236) * inverseSquare + 0.36034489994980445) * inverseSquare + 0.12578172611122926) * inverseSquare + 0.016083785148742275) * inverseSquare;
                double denominator = ((((inverseSquare + 2.568520192289822) * inverseSquare + 1.8729528499234604) * inverseSquare + 0.5279051029514285) * inverseSquare + 0.06051834131244132) * inverseSquare;
                result = (0.5641895835477563 - (numerator + 0.0006587491615298378) * inverseSquare / (denominator + 0.0023352049762686918)) / ax;
                if (j_int != 2) {
                    double rounded = (int)(ax * 16d) * 0.0625;
                    result = exp(-((ax - rounded) * (rounded + ax))) * exp(-(rounded * rounded)) * result;
                }
            } else if (j_int == 2 && ax < 2.53e+307) {
                result = 0.5641895835477563 / ax;
            }
        }
        // Values so far are for |x|. erf is odd, erfc(x) = 2 − erfc(|x|), and for j_int 2 a
        // negative x gives 2·exp(x²) − result. Below −26.628 it returns 1.79e+308 instead.
        if (j_int == 0) {
            result = 0.5 - result + 0.5;
            if (x < 0d) {
                result = -result;
            }
        } else if (j_int == 1) {
            if (x < 0d) {
                result = 2d - result;
            }
        } else if (x < 0d) {
            if (x < -26.628) {
                result = 1.79e+308;
            } else {
                double rounded = (int)(x * 16d) * 0.0625;
                double scaled = exp((x - rounded) * (rounded + x)) * exp(rounded * rounded);
                result = scaled + scaled - result;
            }
        }
        return result;
    }

    internal static double ChiSquareUpperTail(double x, uint degreesOfFreedom) {
        // Passes half the degrees of freedom, so 3 becomes 1.5, together with double.MaxValue as
        // the upper bound and 2 as the last argument to dpd.
        return dpd(x, double.MaxValue, degreesOfFreedom * 0.5, 2d);
    }

    /// <summary>
    /// Negative bounds are clamped to 0. The result is exp(−(x/scale)^shape) −
    /// exp(−(y/scale)^shape), and y ≥ double.MaxValue returns only the first term. Shape 1 skips
    /// pow. For example, scale 2, x = 0, y = 2 gives 1 − e⁻¹ ≈ 0.632.
    /// </summary>
    internal static double WeibullIntervalProbability(double x, double y, double shape, double scale) {
        if (x < 0d) {
            x = 0d;
        }
        if (y < 0d) {
            y = 0d;
        }
        double difference;
        if (shape == 1d) {
            if (y >= double.MaxValue) {
                return exp(-(x / scale));
            }
            difference = exp(-(x / scale)) - exp(-(y / scale));
            return difference > 0d ? difference : 0d;
        }
        if (y >= double.MaxValue) {
            return exp(-pow(x / scale, shape));
        }
        difference = exp(-pow(x / scale, shape)) - exp(-pow(y / scale, shape));
        return difference > 0d ? difference : 0d;
    }

    internal static double ExponentialIntervalProbability(double x, double y, double scale) {
        return WeibullIntervalProbability(x, y, 1d, scale);
    }

    /// <summary>
    /// Clips the interval to [lower, upper] and returns its share of the range. With range [0, 10],
    /// x = −5 and y = 4 clip to 0 and 4, giving 0.4. An interval that is disjoint or empty after
    /// clipping returns 0.
    /// </summary>
    internal static double UniformIntervalProbability(double x, double y, double lower, double upper) {
        if (x < lower) {
            x = lower;
        }
        if (y > upper) {
            y = upper;
        }
        if (x >= y) {
            return 0d;
        }
        return (y - x) / (upper - lower);
    }
}
