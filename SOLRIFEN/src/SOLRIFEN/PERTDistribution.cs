namespace SOLRIFEN {
    /// <summary>
    /// This class represents a PERT distribution with a minimum value, a mode, amaximum value, and a shape parameter as arguments.
    /// </summary>
    public class PERTDistribution : CompositeExpression {
        internal PERTDistribution(ExpressionList externalHandle) : base(externalHandle) {
        }

        /// <summary>
        /// Argument order is min, mode, max and shape; the three-argument form leaves out the
        /// shape.
        /// </summary>
        public PERTDistribution(Expression min, Expression mode, Expression max, Expression shape) : base(new ExpressionList(min, mode, max, shape)) {
        }

        public PERTDistribution(Expression min, Expression mode, Expression max) : base(new ExpressionList(min, mode, max)) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_PERT;

            return output;
        }
    }
}
