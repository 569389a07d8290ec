namespace SOLRIFEN {
    /// <summary>
    /// This class represents a triangular distribution with a minimum value, a mode, and a maximum value as arguments.
    /// </summary>
    public class TriangularDistribution : CompositeExpression {
        /// <summary>
        /// Argument order is min, mode, then max.
        /// </summary>
        public TriangularDistribution(Expression min, Expression mode, Expression max) : base(new ExpressionList(min, mode, max)) {
        }

        internal TriangularDistribution(ExpressionList externalHandle) : base(externalHandle) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_TRIANGULAR;

            return output;
        }
    }
}
