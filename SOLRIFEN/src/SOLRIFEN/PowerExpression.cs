namespace SOLRIFEN {
    /// <summary>
    /// This class represents a arithmetic expression raising a number to a power.
    /// </summary>
    public class PowerExpression : CompositeExpression {
        /// <summary>
        /// Create an arithmetic power expression object with two number expressions
        /// as arguments.
        /// </summary>
        /// <param name = "b">Real number used as base</param>
        /// <param name = "exponent">Real number used as the exponent (power)</param>
        public PowerExpression(Expression b, Expression exponent) : base(new ExpressionList(b, exponent)) {
        }

        internal PowerExpression(ExpressionList externalHandle) : base(externalHandle) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_POWER;

            return output;
        }
    }
}
