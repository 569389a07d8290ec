namespace SOLRIFEN {
    /// <summary>
    /// This class represents a arithmetic tanh-expression with a single argument.
    /// </summary>
    public class TanhExpression : CompositeExpression {
        /// <summary>
        /// Wraps an argument list that already exists, which should hold one argument.
        /// </summary>
        internal TanhExpression(ExpressionList externalHandle) : base(externalHandle) {
        }

        /// <summary>
        /// Create a tanh-expression object with a real number as argument.
        /// </summary>
        /// <param name = "argument">Expression</param>
        public TanhExpression(Expression argument) : base( new ExpressionList(argument) ) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_TANH;

            return output;
        }
    }
}
