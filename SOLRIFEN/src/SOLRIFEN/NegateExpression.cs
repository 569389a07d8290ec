namespace SOLRIFEN
{
  /// <summary>
  /// Negate expression.
  /// 
  /// </summary>
  public class NegateExpression : CompositeExpression
  {
    /// <summary>
    /// Constructs a negation expression ( - argument ) from <paramref name="argument"/>.
    /// 
    /// </summary>
    /// <param name="argument">
    /// The argument expression.
    /// </param>
    public NegateExpression(Expression argument) : base(new ExpressionList(argument))
    {
    }

    /// <summary>
    /// Takes a prepared list holding the single operand that is negated.
    /// </summary>
    internal NegateExpression(ExpressionList arguments) : base(arguments)
    {
    }

    /// <summary>
    /// Operator code for unary negation. The expression always has exactly one argument.
    /// </summary>
    public override Expression.Operator GetOperator()
    {
        Expression.Operator @operator = Expression.Operator.H_OPERATOR_NEGATE;
        return @operator;
    }
  }
}
