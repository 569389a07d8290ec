namespace SOLRIFEN
{
  /// <summary>
  /// Max expression.
  /// 
  /// </summary>
  public class MaxExpression : CompositeExpression
  {
    /// <summary>
    /// Constructs a max expression with the given list of arguments.
    /// 
    /// </summary>
    /// <param name="arguments">
    /// List of arguments.
    /// </param>
    public MaxExpression(ExpressionList arguments): base(new ExpressionList(arguments))
    {
    }

    /// <summary>
    /// Operator code for max. The list is copied in the constructor, so later changes to the
    /// caller's list do not affect this expression.
    /// </summary>
    public override Expression.Operator GetOperator()
    {
        Expression.Operator @operator = Expression.Operator.H_OPERATOR_MAX;
      return @operator;
    }
  }
}
