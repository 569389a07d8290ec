namespace SOLRIFEN {
    /// <summary>
    /// This class represents a "Truncate" expression that is defined by a distribution that is truncated above and/or below.
    /// The "truncate" expression is inspired and defined by the BUGS language.
    /// </summary>
    public class TruncateExpression : CompositeExpression {
        internal TruncateExpression(ExpressionList externalHandle) : base(externalHandle) {
        }

        /// <summary>
        /// Argument order is low, distribution, then high; the two-argument form has a different
        /// layout.
        /// </summary>
        public TruncateExpression(Expression low, Expression distribution, Expression high) : base(new ExpressionList(low, distribution, high)) {
        }

        public TruncateExpression(Expression a, Expression b) : base(new ExpressionList(a, b)) {
        }


        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_TRUNCATE;

            return output;
        }
    }
}
