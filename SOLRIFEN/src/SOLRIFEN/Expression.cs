using IxsazoInterop;
using System.Collections.Generic;

namespace SOLRIFEN
{
    /// <summary>
    /// The Expression class is the base DAG class for expressions.
    /// </summary>
    public abstract class Expression
    {
        /// <summary>
        /// Defines identifiers for Expression instances.
        /// </summary>
        public enum Operator
        {
            /// <summary>The normal operator</summary>
            H_OPERATOR_NORMAL = 60,
            /// <summary>The lognormal operator</summary>
            H_OPERATOR_LOGNORMAL = 61,
            /// <summary>The beta operator</summary>
            H_OPERATOR_BETA = 62,
            /// <summary>The gamma operator</summary>
            H_OPERATOR_GAMMA = 63,
            /// <summary>The exponential operator</summary>
            H_OPERATOR_EXPONENTIAL = 64,
            /// <summary>The weibull operator</summary>
            H_OPERATOR_WEIBULL = 65,
            /// <summary>The uniform operator</summary>
            H_OPERATOR_UNIFORM = 66,
            /// <summary>The triangular operator</summary>
            H_OPERATOR_TRIANGULAR = 67,
            /// <summary>The PERT operator</summary>
            H_OPERATOR_PERT = 68,
            /// <summary>The binomial operator</summary>
            H_OPERATOR_BINOMIAL = 69,
            /// <summary>The Poisson operator</summary>
            H_OPERATOR_POISSON = 70,
            /// <summary>The negative binomial operator</summary>
            H_OPERATOR_NEGATIVEBINOMIAL = 71,
            /// <summary>The geometric operator</summary>
            H_OPERATOR_GEOMETRIC = 72,
            /// <summary>The distribution operator</summary>
            H_OPERATOR_DISTRIBUTION = 73,
            /// <summary>The Noisy-or operator</summary>
            H_OPERATOR_NOISYOR = 74,
            /// <summary>The truncate operator</summary>
            H_OPERATOR_TRUNCATE = 75,
            /// <summary>The min operator</summary>
            H_OPERATOR_MIN = 76,
            /// <summary>The max operator</summary>
            H_OPERATOR_MAX = 77,
            /// <summary>The log operator</summary>
            H_OPERATOR_LOG = 78,
            /// <summary>The log2 operator</summary>
            H_OPERATOR_LOG2 = 79,
            /// <summary>The log10 operator</summary>
            H_OPERATOR_LOG10 = 80,
            /// <summary>The exp operator</summary>
            H_OPERATOR_EXP = 81,
            /// <summary>The sin operator</summary>
            H_OPERATOR_SIN = 82,
            /// <summary>The cos operator</summary>
            H_OPERATOR_COS = 83,
            /// <summary>The tan operator</summary>
            H_OPERATOR_TAN = 84,
            /// <summary>The sinh operator</summary>
            H_OPERATOR_SINH = 85,
            /// <summary>The cosh operator</summary>
            H_OPERATOR_COSH = 86,
            /// <summary>The tanh operator</summary>
            H_OPERATOR_TANH = 87,
            /// <summary>The sqrt operator</summary>
            H_OPERATOR_SQRT = 88,
            /// <summary>The abs operator</summary>
            H_OPERATOR_ABS = 89,
            /// <summary>The floor operator</summary>
            H_OPERATOR_FLOOR = 90,
            /// <summary>The ceil operator</summary>
            H_OPERATOR_CEIL = 91,
            /// <summary>The mod operator</summary>
            H_OPERATOR_MOD = 92,
            /// <summary>The if operator</summary>
            H_OPERATOR_IF = 93,
            /// <summary>The and operator</summary>
            H_OPERATOR_AND = 94,
            /// <summary>The or operator</summary>
            H_OPERATOR_OR = 95,
            /// <summary>The not operator</summary>
            H_OPERATOR_NOT = 96,
            /// <summary>The add operator</summary>
            H_OPERATOR_ADD = 97,
            /// <summary>The subtract operator</summary>
            H_OPERATOR_SUBTRACT = 98,
            /// <summary>The multiply operator</summary>
            H_OPERATOR_MULTIPLY = 99,
            /// <summary>The divide operator</summary>
            H_OPERATOR_DIVIDE = 100,
            /// <summary>The power operator</summary>
            H_OPERATOR_POWER = 101,
            /// <summary>The negate operator</summary>
            H_OPERATOR_NEGATE = 102,
            /// <summary>The equals operator</summary>
            H_OPERATOR_EQUALS = 103,
            /// <summary>The less than operator</summary>
            H_OPERATOR_LESS_THAN = 104,
            /// <summary>The greater than operator</summary>
            H_OPERATOR_GREATER_THAN = 105,
            /// <summary>The not equals operator</summary>
            H_OPERATOR_NOT_EQUALS = 106,
            /// <summary>The less than or equals operator</summary>
            H_OPERATOR_LESS_THAN_OR_EQUALS = 107,
            /// <summary>The greater than or equals operator</summary>
            H_OPERATOR_GREATER_THAN_OR_EQUALS = 108,
            /// <summary>The number operator</summary>
            H_OPERATOR_NUMBER = 109,
            /// <summary>The label operator</summary>
            H_OPERATOR_LABEL = 110,
            /// <summary>The node operator</summary>
            H_OPERATOR_NODE = 111,
            /// <summary>The boolean operator</summary>
            H_OPERATOR_BOOLEAN = 112,
            /// <summary>Indentify operator result as error/undefined</summary>
            H_OPERATOR_ERROR = 113,
        }

        #region Ixsazo construction and destruction.
        /// <summary>
        /// User API, not to be called internally.
        /// Does not handle native memory.
        /// </summary>
        /// <param name="nativeExpression">Native object</param>
        /// <returns>SOLRIFEN object</returns>
        internal static unsafe Expression FromNative(void* nativeExpression)
        {
            // A null native expression maps to a null managed one rather than an error, so callers
            // can pass optional operands through.
            if (nativeExpression == null)
            {
                return null;
            }

            Operator op = (Operator)IxsazoNative.PassThrough.GetExpressionOperator(nativeExpression);
            // The native side reports failure as an error operator, so its pending error is raised
            // here before any type is chosen.
            if (op == Operator.H_OPERATOR_ERROR)
            {
                ExceptionIxsazo.ThrowException();
            }

            // Composite nodes (distributions, math, logic and arithmetic) carry an operand list.
            // Leaf nodes (number, label, node, boolean) carry a single value instead.
            bool isDistribution = IxsazoNative.PassThrough.IsCompositeExpression(nativeExpression);
            ExceptionIxsazo.ThrowException();

            if (isDistribution)
            {
                // This is a distribution. Handle all operands in operand list.
                void* nativeOperands = IxsazoNative.PassThrough.GetExpressionOperands(nativeExpression);
                ExceptionIxsazo.ThrowIfNull(nativeOperands);
                // Operands are converted recursively, so a whole native tree becomes a managed
                // tree sharing no native memory with it.
                ExpressionList operands = FromNativeList(nativeOperands);

                switch (op)
                {
                    case Operator.H_OPERATOR_NORMAL:
                        return new NormalDistribution(operands);

                    case Operator.H_OPERATOR_LOGNORMAL:
                        return new LogNormalDistribution(operands);

                    case Operator.H_OPERATOR_BETA:
                        return new BetaDistribution(operands);

                    case Operator.H_OPERATOR_GAMMA:
                        return new GammaDistribution(operands);

                    case Operator.H_OPERATOR_EXPONENTIAL:
                        return new ExponentialDistribution(operands);

                    case Operator.H_OPERATOR_WEIBULL:
                        return new WeibullDistribution(operands);

                    case Operator.H_OPERATOR_UNIFORM:
                        return new UniformDistribution(operands);

                    case Operator.H_OPERATOR_TRIANGULAR:
                        return new TriangularDistribution(operands);

                    case Operator.H_OPERATOR_PERT:
                        return new PERTDistribution(operands);

                    case Operator.H_OPERATOR_BINOMIAL:
                        return new BinomialDistribution(operands);

                    case Operator.H_OPERATOR_POISSON:
                        return new PoissonDistribution(operands);

                    case Operator.H_OPERATOR_NEGATIVEBINOMIAL:
                        return new NegativeBinomialDistribution(operands);

                    case Operator.H_OPERATOR_GEOMETRIC:
                        return new GeometricDistribution(operands);

                    case Operator.H_OPERATOR_DISTRIBUTION:
                        return new DistributionDistribution(operands);

                    case Operator.H_OPERATOR_NOISYOR:
                        return new NoisyOrDistribution(operands);

                    case Operator.H_OPERATOR_TRUNCATE:
                        return new TruncateExpression(operands);

                    case Operator.H_OPERATOR_MIN:
                        return new MinExpression(operands);

                    case Operator.H_OPERATOR_MAX:
                        return new MaxExpression(operands);

                    case Operator.H_OPERATOR_LOG:
                        return new LogExpression(operands);

                    case Operator.H_OPERATOR_LOG2:
                        return new Log2Expression(operands);

                    case Operator.H_OPERATOR_LOG10:
                        return new Log10Expression(operands);

                    case Operator.H_OPERATOR_EXP:
                        return new ExpExpression(operands);

                    case Operator.H_OPERATOR_SIN:
                        return new SinExpression(operands);

                    case Operator.H_OPERATOR_COS:
                        return new CosExpression(operands);

                    case Operator.H_OPERATOR_TAN:
                        return new TanExpression(operands);

                    case Operator.H_OPERATOR_SINH:
                        return new SinhExpression(operands);

                    case Operator.H_OPERATOR_COSH:
                        return new CoshExpression(operands);

                    case Operator.H_OPERATOR_TANH:
                        return new TanhExpression(operands);

                    case Operator.H_OPERATOR_SQRT:
                        return new SqrtExpression(operands);

                    case Operator.H_OPERATOR_ABS:
                        return new AbsExpression(operands);

                    case Operator.H_OPERATOR_FLOOR:
                        return new FloorExpression(operands);

                    case Operator.H_OPERATOR_CEIL:
                        return new CeilExpression(operands);

                    case Operator.H_OPERATOR_MOD:
                        return new ModExpression(operands);

                    case Operator.H_OPERATOR_IF:
                        return new IfExpression(operands);

                    case Operator.H_OPERATOR_AND:
                        return new AndExpression(operands);

                    case Operator.H_OPERATOR_OR:
                        return new OrExpression(operands);

                    case Operator.H_OPERATOR_NOT:
                        return new NotExpression(operands);

                    case Operator.H_OPERATOR_ADD:
                        return new AddExpression(operands);

                    case Operator.H_OPERATOR_SUBTRACT:
                        return new SubtractExpression(operands);

                    case Operator.H_OPERATOR_MULTIPLY:
                        return new MultiplyExpression(operands);

                    case Operator.H_OPERATOR_DIVIDE:
                        return new DivideExpression(operands);

                    case Operator.H_OPERATOR_POWER:
                        return new PowerExpression(operands);

                    case Operator.H_OPERATOR_NEGATE:
                        return new NegateExpression(operands);

                    case Operator.H_OPERATOR_EQUALS:
                        return new EqualsExpression(operands);

                    case Operator.H_OPERATOR_LESS_THAN:
                        return new LessThanExpression(operands);

                    case Operator.H_OPERATOR_GREATER_THAN:
                        return new GreaterThanExpression(operands);

                    case Operator.H_OPERATOR_NOT_EQUALS:
                        return new NotEqualsExpression(operands);

                    case Operator.H_OPERATOR_LESS_THAN_OR_EQUALS:
                        return new LessThanOrEqualsExpression(operands);

                    case Operator.H_OPERATOR_GREATER_THAN_OR_EQUALS:
                        return new GreaterThanOrEqualsExpression(operands);

                    // An operator that is valid but does not match its composite or leaf kind,
                    // such as a number flagged as composite, ends up here.
                    default:
                        throw new ExceptionError();
                }
            }
            else
            {
                // This is not a distribution.
                switch (op)
                {
                    case Operator.H_OPERATOR_NUMBER:
                        double number = IxsazoNative.PassThrough.GetExpressionNumber(nativeExpression);
                        ExceptionIxsazo.ThrowException();
                        return new NumberExpression(number);

                    case Operator.H_OPERATOR_LABEL:
                        string label = IxsazoNative.PassThrough.GetExpressionLabel(nativeExpression);
                        ExceptionIxsazo.ThrowException();
                        return new LabelExpression(label);

                    case Operator.H_OPERATOR_NODE:
                        // Node.FromPointer maps the native node to its managed wrapper. No error check
                        // follows here, unlike the other leaf cases.
                        return new NodeExpression(Node.FromPointer(IxsazoNative.PassThrough.GetExpressionNode(nativeExpression)));

                    case Operator.H_OPERATOR_BOOLEAN:
                        bool booleanValue = IxsazoNative.PassThrough.GetExpressionBoolean(nativeExpression);
                        ExceptionIxsazo.ThrowException();
                        return new BooleanExpression(booleanValue);

                    default:
                        throw new ExceptionError();
                }
            }
        }

        /// <summary>
        /// User API, not to be called internally.
        /// Does not handle native memory.
        /// </summary>
        /// <param name="nativeList">Native object</param>
        internal static unsafe ExpressionList FromNativeList(void* nativeList)
        {
            // The native list ends at its first null item. A list whose first item is null gives
            // an empty ExpressionList.
            ExpressionList list = new ExpressionList();

            int index = 0;
            void* item = IxsazoNative.PassThrough.GetExpressionListItem(nativeList, index);
            while (item != null)
            {
                // FromNative can throw partway through the list, and then no partial list is
                // returned.
                list.Add(FromNative(item));
                index = index + 1;
                item = IxsazoNative.PassThrough.GetExpressionListItem(nativeList, index);
            }

            return list;
        }
        #endregion

        /// <summary>
        /// Builds a fresh native expression that the caller owns and must delete.
        /// </summary>
        internal abstract unsafe void* ToNative();   // Handles native memory.

        /// <summary>
        /// Returns the expression as a string.
        /// </summary>
        /// <returns>The expression as a string</returns>
        public unsafe string ExpressionToString()
        {
            // The native tree exists only for printing and is deleted in finally, even when
            // producing the text throws.
            void* nativeExpression = ToNative();
            try
            {
                string text = IxsazoNative.PassThrough.ExpressionToString(nativeExpression);
                ExceptionIxsazo.ThrowException();
                return text;
            }
            finally
            {
                // Delete native object.
                IxsazoNative.PassThrough.DeleteExpression(nativeExpression);
            }
        }

        /// <summary>
        /// Parses a string to create an expression
        /// that represents the string.
        /// </summary>
        /// <param name="expression">String to convert</param>
        /// <param name="model">Model used to lookup node names</param>
        /// <param name="parseListener">
        /// a user defined listener
        /// that will be notified of any parse errors.
        /// </param>
        /// <returns>The expression</returns>
        public static unsafe Expression StringToExpression(string expression, Model model, ParseListener parseListener)
        {
            // All three arguments are required. A single null raises the argument-null error
            // before any native call.
            ExceptionIxsazo.ThrowArgumentIsNull(expression == null || model == null || parseListener == null);

            // An empty string is rejected here instead of being passed to the native parser.
            if (expression.Length < 1)
            {
                throw new ExceptionUsage(ExceptionMessages.EmptyString);
            }

            // Parse errors are reported through this callback into the listener while the native
            // parse runs.
            h_domain_parse_error_routine_t m_ParseError = new h_domain_parse_error_routine_t(parseListener.ParseError);

            void* nativeExpression = IxsazoNative.PassThrough.StringToExpression(expression, model.GetPointer(), m_ParseError);
            // A null result means parsing failed. Errors already reported to the listener are then
            // followed by this exception.
            ExceptionIxsazo.ThrowIfNull(nativeExpression);

            try
            {
                // Conversion copies everything into managed objects, so the native result can be
                // deleted straight afterwards.
                return FromNative(nativeExpression);
            }
            finally
            {
                // Always destroy native object.
                IxsazoNative.PassThrough.DeleteExpression(nativeExpression);
            }
        }

        /// <summary>
        /// Returns the operator associated with this expression.
        /// </summary>
        /// <returns>The operator</returns>
        public abstract Operator GetOperator();
    }

    /// <summary>
    /// Abstract base class for composite DAG expressions, i.e. DAG expressions that have one or more operands.
    /// </summary>
    public abstract class CompositeExpression : Expression
    {
        // Private copy of C# operands.
        internal ExpressionList operands = null;

        /// <summary>
        /// This constructor rejects a null list and any null element. The list is stored as given,
        /// so callers pass a list that no one else modifies.
        /// </summary>
        internal CompositeExpression(ExpressionList operands)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(operands);
            bool hasNull = operands.Contains(null);
            if (hasNull)
            {
                ExceptionIxsazo.ThrowArgumentIsNull(true);
            }

            this.operands = operands;
        }

        /// <summary>
        /// Returns the operands of this expression.
        /// </summary>
        /// <returns>A list containing the expressions</returns>
        public ExpressionList GetOperands()
        {
            // A copy is returned so callers cannot change this expression's operands.
            return new ExpressionList(operands);
        }

        internal override unsafe void* ToNative()
        {
            int index;

            // One extra slot holds the terminating null. For example, two operands need three
            // slots, laid out as a, b, null.
            void* nativeOperands = IxsazoNative.PassThrough.NewExpressionList(operands.Count + 1);
            ExceptionIxsazo.ThrowIfNull(nativeOperands);

            try
            {
                index = 0;
                // The list is terminated from the start, and a null is written after each operand.
                // As a result, if conversion fails partway, the cleanup loop stops right after the
                // last converted operand.
                IxsazoNative.PassThrough.SetExpressionListItem(nativeOperands, index, null);

                foreach (Expression operand in operands)
                {
                    // ToNative is recursive, so each operand builds its whole native subtree here.
                    IxsazoNative.PassThrough.SetExpressionListItem(nativeOperands, index++, operand.ToNative());
                    IxsazoNative.PassThrough.SetExpressionListItem(nativeOperands, index, null);
                }

                void* nativeExpression = IxsazoNative.PassThrough.NewCompositeExpression((IxsazoInterop.Enums.Operator)GetOperator(), nativeOperands);
                ExceptionIxsazo.ThrowIfNull(nativeExpression);

                return nativeExpression;
            }
            catch (ExceptionIxsazo exception)
            {
                // Only native operands already converted are deleted. Other exception types skip
                // this cleanup.
                void* nativeOperand;

                index = 0;
                while ((nativeOperand = IxsazoNative.PassThrough.GetExpressionListItem(nativeOperands, index++)) != null)
                {
                    IxsazoNative.PassThrough.DeleteExpression(nativeOperand);
                }

                throw exception;
            }
            finally
            {
                // Only the operand array is freed here. The operands in it are deleted only in the
                // catch block above.
                IxsazoNative.PassThrough.DeleteExpressionList(nativeOperands);
            }
        }
    }

    /// <summary>
    /// DAG class for representing the math expression fabs.
    /// </summary>
    public class AbsExpression : CompositeExpression
    {
        internal AbsExpression(ExpressionList operands) : base(operands)
        {
        }

        /// <summary>
        /// Constructor for creating an AbsExpression.
        /// </summary>
        /// <param name="argument">Single input argument</param>
        public AbsExpression(Expression argument) : base(new ExpressionList(argument))
        {
        }

        /// <summary>
        /// Returns the operator that identifies this expression.
        /// </summary>
        /// <returns>The operator</returns>
        public override Operator GetOperator()
        {
            return Operator.H_OPERATOR_ABS;
        }
    }

    /// <summary>
    /// DAG class for representing the math expression+.
    /// </summary>
    public class AddExpression : CompositeExpression
    {
        /// <summary>
        /// Constructor for creating an AddExpression.
        /// </summary>
        /// <param name="argument1">Left argument</param>
        /// <param name="argument2">Right argument</param>
        public AddExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
        {
        }

        internal AddExpression(ExpressionList operands) : base(operands)
        {
        }

        /// <summary>
        /// Returns the operator that identifies this expression.
        /// </summary>
        /// <returns>The operator</returns>
        public override Operator GetOperator()
        {
            return Operator.H_OPERATOR_ADD;
        }
    }

    /// <summary>
    /// DAG class for representing the boolean expression and.
    /// </summary>
    public class AndExpression : CompositeExpression
    {
        /// <summary>
        /// Constructor for creating an AndExpression.
        /// </summary>
        /// <param name="arguments">List of input arguments</param>
        public AndExpression(ExpressionList arguments) : base(new ExpressionList(arguments))
        {
        }

        /// <summary>
        /// Returns the operator that identifies this expression.
        /// </summary>
        /// <returns>The operator</returns>
        public override Operator GetOperator()
        {
            return Operator.H_OPERATOR_AND;
        }
    }

    /// <summary>
    /// A potential attribute has two strings; a key string and a value string.
    /// </summary>
    public class Attribute
    {
        /// <summary>
        /// Immutable copy of one native attribute. Both strings are read once when the object is
        /// built.
        /// </summary>
        private string attributeKey;   // Attribute key.
        private string attributeValue;   // Attribute value.

        private unsafe Attribute(void* nativeAttribute)
        {
            attributeKey = IxsazoNative.PassThrough.GetAttributeKey(nativeAttribute);  // Attribute key
            attributeValue = IxsazoNative.PassThrough.GetAttributeValue(nativeAttribute);  // Attribute value
            // An empty key or value is treated as a sign that the native read failed, and the
            // pending native error is raised.
            if (attributeKey.Length == 0 || attributeValue.Length == 0)
            {
                ExceptionIxsazo.ThrowException();
            }
        }

        /// <summary>
        /// Returns the key.
        /// </summary>
        /// <returns>Attribute key</returns>
        public string GetKey()
        {
            return attributeKey;
        }

        /// <summary>
        /// Returns the value.
        /// </summary>
        /// <returns>Attribute value</returns>
        public string GetValue()
        {
            return attributeValue;
        }

        /// <summary>
        /// Walks a native attribute chain from its head until the next pointer is null. A null head
        /// gives an empty list.
        /// </summary>
        internal static unsafe List<Attribute> FromNativeList(void* nativeAttribute)
        {
            List<Attribute> attributes = new List<Attribute>();
            while (nativeAttribute != null)
            {
                attributes.Add(new Attribute(nativeAttribute));
                nativeAttribute = IxsazoNative.PassThrough.GetNextAttribute(nativeAttribute);
            }
            // This checks for an error left by the final step to the next attribute, which ended
            // the loop.
            ExceptionIxsazo.ThrowException();
            return attributes;
        }
    }

    /// <summary>
    /// DAG class for representing the beta distribution.
    /// </summary>
    public class BetaDistribution : CompositeExpression
    {
        internal BetaDistribution(ExpressionList operands) : base(operands)
        {
        }

        /// <summary>
        /// Constructor for creating a Beta distribution and
        /// specifying shape parameters and minimum and maximum values.
        /// </summary>
        /// <param name="alpha">Shape parameter</param>
        /// <param name="beta">Shape parameter</param>
        /// <param name="a">Minimum</param>
        /// <param name="b">Maximum</param>
        public BetaDistribution(Expression alpha, Expression beta, Expression a, Expression b) : base(new ExpressionList(alpha, beta, a, b))
        {
        }

        /// <summary>
        /// Constructor for creating a Beta distribution and
        /// specifying shape parameters only.
        /// Distribution will range from 0 to 1.
        /// </summary>
        /// <param name="alpha">Shape parameter</param>
        /// <param name="beta">Shape parameter</param>
        public BetaDistribution(Expression alpha, Expression beta) : base(new ExpressionList(alpha, beta))
        {
        }

        /// <summary>
        /// Returns the operator that identifies this expression.
        /// </summary>
        /// <returns>The operator</returns>
        public override Operator GetOperator()
        {
            return Operator.H_OPERATOR_BETA;
        }
    }

    /// <summary>
    /// DAG class for representing the binomial distribution.
    /// </summary>
    public class BinomialDistribution : CompositeExpression
    {
        internal BinomialDistribution(ExpressionList operands) : base(operands)
        {
        }

        /// <summary>
        /// Constructor for creating a binomial distribution.
        /// </summary>
        /// <param name="n">Number of tests</param>
        /// <param name="p">Success probability</param>
        public BinomialDistribution(Expression n, Expression p) : base(new ExpressionList(n, p))
        {
        }

        /// <summary>
        /// Returns the operator that identifies this expression.
        /// </summary>
        /// <returns>The operator</returns>
        public override Operator GetOperator()
        {
            return Operator.H_OPERATOR_BINOMIAL;
        }
    }
}
