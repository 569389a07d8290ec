namespace SOLRIFEN {
    /// <summary>
    /// This class represents a negative binomial distribution with the number of failures and the probability of success on the individual
    /// trials, respectively, as arguments.
    /// </summary>
    public class NegativeBinomialDistribution : CompositeExpression {
        /// <summary>
        /// Wraps an argument list that already exists, so the arguments are taken as given rather
        /// than packed into a new list.
        /// </summary>
        internal NegativeBinomialDistribution(ExpressionList externalHandle) : base(externalHandle) {
        }

        /// <summary>
        /// Argument order is r, then p; the native operator reads the arguments by position.
        /// </summary>
        public NegativeBinomialDistribution(Expression r, Expression p) : base(new ExpressionList(r, p)) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_NEGATIVEBINOMIAL;

            return output;
        }
    }
}
