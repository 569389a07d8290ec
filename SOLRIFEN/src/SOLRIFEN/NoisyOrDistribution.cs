namespace SOLRIFEN {
    /// <summary>
    /// This class represents a noisyor distribution with an arbitrary number of arguments.
    /// </summary>
    public class NoisyOrDistribution : CompositeExpression {
        /// <summary>
        /// The given list is copied, so later changes to the caller's list do not change this
        /// expression.
        /// </summary>
        public NoisyOrDistribution(ExpressionList arguments) : base(new ExpressionList(arguments)) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_NOISYOR;

            return output;
        }
    }
}
