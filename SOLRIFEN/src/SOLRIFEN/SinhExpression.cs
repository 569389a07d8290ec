namespace SOLRIFEN {
    /// <summary>
    /// This class represents a arithmetic sinh-expression with a single argument.
    /// </summary>
    public class SinhExpression : CompositeExpression {
        /// <summary>
        /// Wraps an argument list that already exists, which should hold one argument.
        /// </summary>
        internal SinhExpression(ExpressionList externalHandle) : base(externalHandle) {
        }

        /// <summary>
        /// Create a sinh-expression object with a real number as argument.
        /// </summary>
        /// <param name = "argument">Expression</param>
        public SinhExpression(Expression argument) : base(new ExpressionList(argument)) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_SINH;

            return output;
        }
    }
}
