namespace SOLRIFEN {
    /// <summary>
    /// This class represents a normal distribution with the mean and the variance as arguments.
    /// </summary>
    public class NormalDistribution : CompositeExpression {
        /// <summary>
        /// Argument order is mean, then variance, not mean and standard deviation.
        /// </summary>
        public NormalDistribution(Expression mean, Expression variance) : base(new ExpressionList(mean, variance)) {
        }

        internal NormalDistribution(ExpressionList externalHandle) : base(externalHandle) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_NORMAL;

            return output;
        }
    }
}
