namespace SOLRIFEN {
    /// <summary>
    /// This class represents a uniform distribution with the lower and upper limits as arguments, respectively.
    /// </summary>
    public class UniformDistribution : CompositeExpression {
        internal UniformDistribution(ExpressionList externalHandle) : base(externalHandle) {
        }

        /// <summary>
        /// Argument order is the lower limit, then the upper limit.
        /// </summary>
        public UniformDistribution(Expression a, Expression b) : base(new ExpressionList(a, b)) {
        }


        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_UNIFORM;

            return output;
        }
    }
}
