namespace SOLRIFEN {
    /// <summary>
    /// This class represents a Poisson distribution with a single argument for the rate of arrivals.
    /// </summary>
    public class PoissonDistribution : CompositeExpression {
        /// <summary>
        /// The given list is copied; the other constructor builds a one-argument list holding
        /// lambda.
        /// </summary>
        public PoissonDistribution(ExpressionList arguments) : base(new ExpressionList(arguments)) {
        }

        public PoissonDistribution(Expression lambda) : base(new ExpressionList(lambda)) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_POISSON;

            return output;
        }
    }
}
