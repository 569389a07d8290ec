namespace SOLRIFEN
{
  /// <summary>
  /// Multiply expression.
  /// 
  /// </summary>
  public class MultiplyExpression : CompositeExpression
  {
    /// <summary>
    /// Constructs a multiplication expression from <paramref name="argument1"/> and <paramref name="argument2"/>.
    /// 
    /// </summary>
    /// <param name="argument1">
    /// The left expression.
    /// </param>
    /// <param name="argument2">
    /// The right expression.
    /// </param>
    public MultiplyExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
    {
    }

    /// <summary>
    /// Takes a prepared list of two arguments, left operand first, used when an expression is
    /// rebuilt.
    /// </summary>
    internal MultiplyExpression(ExpressionList arguments) : base(arguments)
    {
    }

    /// <summary>
    /// Operator code for multiplication.
    /// </summary>
    public override Expression.Operator GetOperator()
    {
        Expression.Operator @operator = Expression.Operator.H_OPERATOR_MULTIPLY;
        return @operator;
    }
  }
}
