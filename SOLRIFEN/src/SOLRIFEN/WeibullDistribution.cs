/*
 * Builds a Weibull distribution expression from shape and scale argument expressions, optionally
 * followed by a location, and reports the Weibull operator that identifies it.
 */
namespace SOLRIFEN {
    /// <summary>
    /// This class represents a Weibull distribution with two and three parameters.
    /// </summary>
    public class WeibullDistribution : CompositeExpression {
        internal WeibullDistribution(ExpressionList externalHandle) : base(externalHandle) {
        }

        public WeibullDistribution(Expression shape, Expression scale) : base(new ExpressionList(shape, scale)) {
        }

        /// <summary>
        /// The three-argument form puts location after shape and scale in the argument list.
        /// </summary>
        public WeibullDistribution(Expression shape, Expression scale, Expression location) : base(new ExpressionList(shape, scale, location)) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_WEIBULL;

            return output;
        }
    }
}
