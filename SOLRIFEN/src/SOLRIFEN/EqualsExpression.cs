/*
 * Represents an equality test as a composite expression over its argument expressions, reporting
 * H_OPERATOR_EQUALS as its operator.
 */
namespace SOLRIFEN
{
public class EqualsExpression: CompositeExpression
{
    public EqualsExpression(Expression argument1, Expression argument2)
        : base(new ExpressionList(argument1,argument2))
    {
    }

    /// <summary>
    /// Wraps an already built argument list as is; the public constructor builds one from exactly
    /// two expressions.
    /// </summary>
    internal EqualsExpression(ExpressionList arguments) : base(arguments) {
    }

    public override Expression.Operator GetOperator () {
        return Operator.H_OPERATOR_EQUALS;
    }
}
}
