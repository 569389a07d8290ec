using System;

namespace SOLRIFEN
{
  /// <summary>
  /// Binding exception.
  /// 
  /// \sa Networkmodel: Network#compile().
  /// 
  /// </summary>
  ///
  public class ExceptionIllegalBinding : ExceptionIxsazo
  {

    /// <summary>
    /// Constructs an exception of type 'Illegal Binding'.
    /// 
    /// </summary>
    ///
    internal ExceptionIllegalBinding() :base(IxsazoInterop.Enums.h_error_t.h_error_illegal_binding)
    {
    }

    /// <summary>
    /// Constructs exception describing illegal bindings in the model.
    /// </summary>
    ///
    internal ExceptionIllegalBinding(string message): base(message)
    {
    }
  }

   /// <summary>
   /// Function is called with argument(s) not satisfying constraints on arguments.
   /// 
   /// \sa Table#enterRow(): Table#enterRow(), Table#enterCell(), NumericDoubleSet::insert, NumericDoubleSet::remove.
   /// 
   /// </summary>
   ///
   public class ExceptionInappropriateArguments : ExceptionIxsazo
   {

     /// <summary>
     /// Constructs an exception of type 'Inappropriate Arguments'.
     /// </summary>
     internal ExceptionInappropriateArguments() :base(IxsazoInterop.Enums.h_error_t.h_error_inappropriate)
     {
     }

     /// <summary>
     /// Constructs an exception with the given message.
     /// </summary>
     internal ExceptionInappropriateArguments(string message): base(message)
     {
     }
   }

    /// <summary>
    /// Internal inconsistency or underflow exception.
    /// 
    /// \sa Networkmodel: Network#propagate().
    /// 
    /// </summary>
    ///
    public class ExceptionInconsistencyOrUnderflow : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Inconsistency or underflow'.
        /// </summary>
        internal ExceptionInconsistencyOrUnderflow() : base(IxsazoInterop.Enums.h_error_t.h_error_inconsistency)
        {
        }

        /// <summary>
        /// Constructs exception describing an internal state inconsistency or underflow exception.
        /// </summary>
        internal ExceptionInconsistencyOrUnderflow(string message) : base(message)
        {
        }
    }

     /// <summary>
     /// Insufficient state range exception.
     /// 
     /// \sa StateLabelSet::addLabel.
     /// 
     /// </summary>
     ///
     public class ExceptionInsufficientStateRange : ExceptionIxsazo
     {
       /// <summary>
       /// Constructs an exception of type 'Insufficient State Range'.
       /// </summary>
       internal ExceptionInsufficientStateRange():base(IxsazoInterop.Enums.h_error_t.h_error_insufficient_state_range)
       {
       }

       /// <summary>
       /// Constructs exception reflecting the insufficient state range.
       /// </summary>
       internal ExceptionInsufficientStateRange(string message): base (message)
       {
       }
     }

    /// <summary>
    /// Invalid evidence exception.
    /// </summary>
    ///
    public class ExceptionInvalidEvidence : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Invalid evidence'.
        /// </summary>
        internal ExceptionInvalidEvidence() :base(IxsazoInterop.Enums.h_error_t.h_error_invalid_evidence)
        {
        }

        /// <summary>
        /// Constructs exception reflecting the invalid evidence.
        /// </summary>
        internal ExceptionInvalidEvidence(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Invalid expression exception.
    /// 
    /// \sa Network#parseExpression, Expression#propagate.
    /// 
    /// </summary>
    ///
    public class ExceptionInvalidExpression : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Invalid expression'.
        /// </summary>
        internal ExceptionInvalidExpression() : base(IxsazoInterop.Enums.h_error_t.h_error_expression)
        {
        }

        /// <summary>
        /// Constructs an exception reflecting the invalid expression.
        /// </summary>
        internal ExceptionInvalidExpression(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Invalid license exception.
    /// 
    /// A license is invalid if it has invalid syntax, has been tampered with, or
    /// it is not meant for the ixsazo Decision Engine.  Calling ixsazo.Domain#setLicenseNumber
    /// with a license number with a valid format will also trigger this exception
    /// if the version of the application is determined to be wrong. 
    /// 
    /// \sa ixsazo.Domain#setLicenseNumber.
    /// 
    /// </summary>
    /// 
    public class ExceptionInvalidLicense : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Invalid license'.
        /// 
        /// </summary>
        internal ExceptionInvalidLicense() : base(IxsazoInterop.Enums.h_error_t.h_error_invalid_license)
        {
        }

        /// <summary>
        /// Constructs an exception describing an invalid license.
        /// </summary>
        internal ExceptionInvalidLicense(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Invalid name exception.
    /// 
    /// \sa Domain#changeNodeNames
    /// 
    /// </summary>
    /// 
    public class ExceptionInvalidName : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Invalid Name'.
        /// 
        /// </summary>
        internal ExceptionInvalidName() :base(IxsazoInterop.Enums.h_error_t.h_error_name)
        {
        }

        /// <summary>
        /// Constructs an exception reflecting an invalid name.
        /// </summary>
        internal ExceptionInvalidName(string message):base(message)
        {
        }
    }

    /// <summary>
    /// Invalid probability potential exception.
    /// 
    /// \sa Network#compile().
    /// 
    /// </summary>
    /// 
    public class ExceptionInvalidProbabilityPotential : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Invalid Probability Potential'.
        /// 
        /// </summary>
        internal ExceptionInvalidProbabilityPotential():base(IxsazoInterop.Enums.h_error_t.h_error_conditional)
        {
        }

        /// <summary>
        /// Constructs an exception reflecting an invalid probability potential.
        /// 
        /// </summary> 
        internal ExceptionInvalidProbabilityPotential(string message):base(message)
        {
        }
    }

    /// <summary>
    /// Invalid state values exception.
    /// 
    /// \sa DiscreteChanceNode#setStateValue.
    /// 
    /// </summary>
    ///
    public class ExceptionInvalidStateValues : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Invalid state values'.
        /// 
        /// </summary>
        internal ExceptionInvalidStateValues() :base(IxsazoInterop.Enums.h_error_t.h_error_invalid_state_values)
        {
        }

        /// <summary>
        /// Constructs an exception reflecting an invalid state value.
        /// 
        /// </summary> 
        internal ExceptionInvalidStateValues(string message):base(message)
        {
        }
    }

    /// <summary>
    /// Locale exception.
    /// 
    /// \sa Domain#parseDomainFile, Urn#UrnNetLoader.
    /// 
    /// </summary>
    ///
    public class ExceptionLocale : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'locale'.
        /// 
        /// </summary>
        internal ExceptionLocale():base(IxsazoInterop.Enums.h_error_t.h_error_locale)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'locale'.
        /// 
        /// </summary> 
        internal ExceptionLocale(string message):base(message)
        {
        }
    }

    /// <summary>
    /// Low density exception.
    /// 
    /// \sa ContinuousChanceNode::parents_iterator.
    /// 
    /// </summary>
    ///
    public class ExceptionLowDensity : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Low Density'.
        /// 
        /// </summary>
        internal ExceptionLowDensity() : base(IxsazoInterop.Enums.h_error_t.h_error_density)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'Low Density'.
        /// 
        /// </summary> 
        internal ExceptionLowDensity(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Memory exception.
    /// 
    /// </summary>
    ///
    public class ExceptionMemory : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Memory'.
        /// 
        /// </summary>
        internal ExceptionMemory() : base(IxsazoInterop.Enums.h_error_t.h_error_memory)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'Memory'.
        /// 
        /// </summary> 
        internal ExceptionMemory(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Exp expression.
    /// 
    /// </summary> 
    public class ExpExpression : CompositeExpression
    {
        /// <summary>
        /// Used when an expression is rebuilt from an already assembled argument list. The list is
        /// passed on as is, not copied.
        /// </summary>
        internal ExpExpression(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Constructs an exponential expression with the given <paramref name="argument"/> as the exponent.
        /// 
        /// </summary>
        /// <param name="argument">
        /// An expression representing the exponent of the exponential expression.
        /// 
        /// </param>
        public ExpExpression(Expression argument) : base(new ExpressionList(argument))
        {
        }

        /// <summary>
        /// This operator code identifies the expression as exp when it is converted to native form.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_EXP;
            return @operator;
        }
    }

    /// <summary>
    /// No equilibrium exception.
    /// 
    /// \sa JunctionTree::junctionTreePropagate.
    /// 
    /// </summary>
    ///
    public class ExceptionNoEquilibrium : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'No Equilibrium'.
        /// </summary>
        internal ExceptionNoEquilibrium() : base(IxsazoInterop.Enums.h_error_t.h_error_equilibrium)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'No Equilibrium'.
        /// </summary>
        internal ExceptionNoEquilibrium(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Normalization exception.
    /// 
    /// \sa Network#propagate().
    /// 
    /// </summary>
    ///
    public class ExceptionNormalization : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Normalization'.
        /// 
        /// </summary>
        internal ExceptionNormalization() : base(IxsazoInterop.Enums.h_error_t.h_error_normalization)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'Normalization'.
        /// 
        /// </summary> 
        internal ExceptionNormalization(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Not compiled exception.
    /// 
    /// \sa Network#propagate().
    /// 
    /// </summary>
    ///
    public class ExceptionNotCompiled : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Not compiled'.
        /// 
        /// </summary>
        internal ExceptionNotCompiled() : base(IxsazoInterop.Enums.h_error_t.h_error_uncompiled)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'Not compiled'.
        /// 
        /// </summary> 
        internal ExceptionNotCompiled(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// No value exception.
    /// 
    /// \sa ContinuousNode#atomScalarMetric.
    /// 
    /// </summary>
    ///
    public class ExceptionNoValue : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'No value'.
        /// 
        /// </summary>
        internal ExceptionNoValue() : base(IxsazoInterop.Enums.h_error_t.h_error_novalue)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'No value'.
        /// 
        /// </summary> 
        internal ExceptionNoValue(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Object not alive exception.
    /// 
    /// \sa Network#propagate().
    /// 
    /// </summary>
    ///
    public class ExceptionObjectNotAlive : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Object Not Alive'.
        /// </summary>
        internal ExceptionObjectNotAlive() : base(ExceptionMessages.ObjectNotAlive)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'Object Not Alive'.
        /// </summary>
        internal ExceptionObjectNotAlive(string message) : base(message)
        {
        }
    }

    /// <summary>
      /// Overflow exception.
      /// 
      /// \sa Network#propagate().
      /// 
      /// </summary>
      ///
    public class ExceptionOverflow : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Overflow'.
        /// 
        /// </summary>
        internal ExceptionOverflow() : base(IxsazoInterop.Enums.h_error_t.h_error_overflow)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'Overflow'.
        /// 
        /// </summary> 
        internal ExceptionOverflow(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Parse exception.
    /// </summary>
    public class ExceptionParse : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Parse'.
        /// </summary>
        internal ExceptionParse() : base(IxsazoInterop.Enums.h_error_t.h_error_parse)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'Parse'.
        /// 
        /// </summary>
        /// <param name="message">
        /// Message describing the parse error.
        /// </param>
        internal ExceptionParse(string message) : base(message)
        {
        }
    }

    /// <summary>
      /// Rounding exception.
      /// 
      /// \sa Network#propagate().
      /// 
      /// </summary>
      ///
    public class ExceptionRounding : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Rounding'.
        /// </summary>
        internal ExceptionRounding() : base(IxsazoInterop.Enums.h_error_t.h_error_rounding)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'Rounding'.
        /// </summary>
        internal ExceptionRounding(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Size too large exception.
    /// 
    /// \sa ExceptionTableTooLarge.
    /// 
    /// </summary>
    ///
    public class ExceptionSizeTooLarge : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Size too large'.
        /// 
        /// </summary>
        internal ExceptionSizeTooLarge() : base(IxsazoInterop.Enums.h_error_t.h_error_size)
        {
        }

        /// <summary>
        /// Constructs an exception reflecting the size too large.
        /// 
        /// </summary> 
        internal ExceptionSizeTooLarge(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Syntax exception.
    /// </summary>
    ///
    public class ExceptionSyntax : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Syntax'.
        /// </summary>
        internal ExceptionSyntax() : base(IxsazoInterop.Enums.h_error_t.h_error_syntax)
        {
        }

        /// <summary>
        /// Constructs a syntax exception with the given message.
        /// </summary>
        /// <param name="message">
        /// Message describing the syntax error.
        /// </param>
        internal ExceptionSyntax(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Table too large exception.
    /// 
    /// \sa ExceptionSizeTooLarge.
    /// 
    /// </summary>
    ///
    public class ExceptionTableTooLarge : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Table too large'.
        /// 
        /// </summary>
        internal ExceptionTableTooLarge() : base(IxsazoInterop.Enums.h_error_t.h_error_table_too_large)
        {
        }

        /// <summary>
        /// Constructs an exception reflecting the table too large.
        /// 
        /// </summary> 
        internal ExceptionTableTooLarge(string message) : base(message)
        {
        }
    }

    /// <summary>
      /// Twice exception.
      /// </summary>
    public class ExceptionTwice : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Twice'.
        /// </summary>
        internal ExceptionTwice() : base(IxsazoInterop.Enums.h_error_t.h_error_twice)
        {
        }

        /// <summary>
        /// Constructs an instance of ExceptionTwice
        /// </summary>
        /// <param name="message"> Error message.</param>
        internal ExceptionTwice(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Usage exception.
    /// 
    /// \sa Class, Network, Node, Table
    /// 
    /// </summary>
    ///
    public class ExceptionUsage : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Usage'.
        /// 
        /// </summary>
        internal ExceptionUsage() : base(IxsazoInterop.Enums.h_error_t.h_error_usage)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'Usage'.
        /// 
        /// </summary> 
        internal ExceptionUsage(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Zero variance exception.
    /// 
    /// </summary>
    ///
    public class ExceptionZeroVariance : ExceptionIxsazo
    {
        /// <summary>
        /// Constructs an exception of type 'Zero variance'.
        /// 
        /// </summary>
        internal ExceptionZeroVariance() : base(IxsazoInterop.Enums.h_error_t.h_error_variance)
        {
        }

        /// <summary>
        /// Constructs an exception of type 'Zero variance'.
        /// 
        /// </summary> 
        internal ExceptionZeroVariance(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Exponential distribution.
    /// 
    /// </summary>
    public class ExponentialDistribution : CompositeExpression
    {

        /// <summary>
        /// Takes a prepared list with one argument (scale) or two (scale, location), matching the
        /// public constructors.
        /// </summary>
        internal ExponentialDistribution(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Constructs an exponential distribution with the given scale.
        /// 
        /// </summary>
        /// <param name="scale">
        /// An expression giving the scale of the exponential distribution.
        /// 
        /// </param>
        public ExponentialDistribution(Expression scale) : base(new ExpressionList(scale))
        {
        }

        /// <summary>
        /// Constructs an exponential distribution with the given scale and location.
        /// 
        /// </summary>
        /// <param name="scale">
        /// An expression giving the scale of the exponential distribution
        /// </param>
        /// <param name="location">
        /// An expression giving the location of the exponential distribution
        /// </param>
        public ExponentialDistribution(Expression scale, Expression location): base(new ExpressionList(scale, location))
        {
        }


        /// <summary>
        /// Returns the operator type.
        /// 
        /// </summary>
        /// <returns>
        /// the operator type
        /// </returns>
        public override Expression.Operator GetOperator()
        {
            // The same operator code is returned whether or not a location was given. The number
            // of arguments tells the two forms apart.
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_EXPONENTIAL;
            return @operator;
        }
    }


    public class Model
    {
        internal IxsazoInterop.ObjectHandle handle;

        /// <summary>
        /// Returns the native pointer behind this model. Every native call in this class goes
        /// through here, so using a deleted model throws ExceptionObjectNotAlive before any native
        /// code sees a stale pointer.
        /// </summary>
        internal unsafe void* GetPointer()
        {
            // The liveness check has to come before the pointer is read; after deletion the handle
            // may still hold a pointer that must not be passed on.
            if (!this.handle.IsAlive())
            {
                throw new ExceptionObjectNotAlive();
            }
            return this.handle.GetNativeObject();
        }

        /// <summary>
        /// Determine if this model is alive.
        /// 
        /// When a model node is deleted, e.g., through Model#delete or
        /// Node#delete, it still exists physically as an object in memory, but
        /// it becomes logically nonexistent.  Such a model node is said not to
        /// be alive.
        /// 
        /// \sa Model, Node, Expression, ExceptionObjectNotAlive
        /// 
        /// </summary>
        ///
        /// <returns> 
        /// 'true' if the model node is alive, otherwise 'false'.
        /// 
        /// </returns>
        public bool IsAlive()
        {
            return this.handle.IsAlive();
        }

        /// <summary>
        /// Wraps a native model that already exists, for example one reached through FromPointer. It
        /// does not create a new native model.
        /// </summary>
        internal unsafe Model(void* native)
        {
            // The handle must be assigned before GetPointer is called on the next line, because
            // GetPointer reads it.
            this.handle = new IxsazoInterop.ObjectHandle(this, native);
            // Registers this wrapper's handle with the native model. A later lookup through
            // FromPointer then returns this same managed object instead of a second wrapper.
            IxsazoNative.PassThrough.SetModelSlot(this.GetPointer(), IxsazoInterop.ObjectStore.Add(this.handle));
        }

        /// <summary>
        /// Construct a new empty model belonging to a network model.
        /// 
        /// Creates a new instance of Model, with an empty list of expressions.
        /// 
        /// </summary>
        /// <param name="belongsTo">
        /// Which network model this model will belong to.
        /// </param>
        /// <param name="modelNodes">
        /// This model is defined using the nodes in this list.
        /// 
        /// </param>
        ///
        public unsafe Model(Node belongsTo, NodeList modelNodes)
        {
            // anyNull is true when either argument is null, so a single ThrowArgumentIsNull call
            // covers both parameters.
            bool anyNull;
            if (belongsTo != null)
            {
                anyNull = modelNodes == null;
            }
            else
            {
                anyNull = true;
            }
            // This must run before the native call below, which dereferences both belongsTo and
            // modelNodes.
            ExceptionIxsazo.ThrowArgumentIsNull(anyNull);
            // The native model is built from belongsTo's pointer and a native form of the node
            // list. That node order fixes the expression indices used by GetExpression and
            // SetExpression.
            void* native = IxsazoNative.PassThrough.NewModel(belongsTo.GetPointer(), modelNodes.FillHBehavior());
            // A null result means the native side failed. The wrapper is never built around a null
            // pointer.
            ExceptionIxsazo.ThrowIfNull(native);
            this.handle = new IxsazoInterop.ObjectHandle(this, native);
            // Same registration as in the native-pointer constructor, so both ways of getting a
            // Model end up findable by FromPointer.
            IxsazoNative.PassThrough.SetModelSlot(this.GetPointer(), IxsazoInterop.ObjectStore.Add(this.handle));
        }

        /// <summary>
        /// Delete this model.
        /// 
        /// The node will become nonexistent (not alive).
        /// 
        /// </summary>
        /// <exception cref="ExceptionObjectNotAlive">
        /// If this model is not alive.
        /// 
        /// </exception>
        ///
        public unsafe void Delete()
        {
            // A model that is no longer alive throws rather than silently doing nothing. That
            // keeps a double Delete visible to the caller.
            if (this.IsAlive())
            {
                int @int = IxsazoNative.PassThrough.GetTableSlot(this.GetPointer());
                // The native status is checked right after the delete, so any engine error
                // surfaces as an ExceptionIxsazo subclass.
                ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.DeleteModel(this.GetPointer()));
                return;
            }
            throw new ExceptionObjectNotAlive();
        }

        /// <summary>
        /// Retrieve the list of nodes that the model is defined for.
        /// 
        /// The nodes are listed in the same order we obtain the expressions.
        /// 
        /// </summary>
        /// <returns>
        /// List of nodes.
        /// 
        /// </returns>
        public unsafe NodeList GetNodes()
        {
          
            // The returned NodeList is built from a fresh native list. Its order matches the
            // expression indices of this model.
            return new NodeList(IxsazoNative.PassThrough.GetModelNodes(this.GetPointer()));
        }

        /// <summary>
        /// Maps a native model pointer to its managed wrapper, so each native model has at most one
        /// Model object.
        /// </summary>
        internal static unsafe Model FromPointer(void* native)
        {
            Model Model;
            // A null pointer means the native call that produced it failed. The pending native
            // error is raised instead of returning a wrapper.
            bool flag = !((nuint)(nint)native == 0u);
            Model result;
            if (!flag)
            {
                ExceptionIxsazo.ThrowException();
                // Reached only if ThrowException finds no pending error, in which case the caller
                // gets null.
                result = null;
            }
            else
            {
                Model = null;
                // -1 means no managed wrapper has been registered for this native model yet.
                int slot = IxsazoNative.PassThrough.GetModelSlot(native);
                flag = !(slot == -1);
                if (!flag)
                {
                    // This path creates the wrapper, and its constructor registers it for later
                    // lookups.
                    Model = new Model(native);
                }
                else
                {
                     // Reuses the wrapper already registered under this index. This keeps object
                     // identity stable across repeated lookups.
                     Model = (Model)IxsazoInterop.ObjectStore.Get(slot).GetData();
                }
                result = Model;
            }
            return result;
        }

        /// <summary>
        /// Retrieve the size of the model. 
        /// 
        /// The size of the model only depends on the number of expressions defining
        /// it and the number of nodes the model is defined for, not the actual expressions
        /// or the number of nodes that we will evaluate the model for.
        /// 
        /// </summary>
        /// <returns> 
        /// The size of the model.
        /// 
        /// </returns>
        public unsafe uint GetSize()
        {
            // A uint return value cannot carry an error code, so the pending native error is
            // checked separately on the next line.
            uint size = IxsazoNative.PassThrough.GetModelSize(this.GetPointer());
            // Called with no argument, this checks the engine's pending error state. It must run
            // before the value is trusted.
            ExceptionIxsazo.ThrowException();
            return size;
        }

         ///
         /// <summary>
         /// Set the number of samples per interval.
         /// 
         /// The number of samples per interval determines how many data points
         /// are used during the evaluation of the model. The default value is 10.
         /// 
         /// A larger value is more accurate, but also slower to evaluate.
         /// 
         /// The new value does not affect an already existing evaluation,
         /// i.e., the interpretation of the argument of ixsazo.Model#setExpression
         /// (the samples) is unchanged.
         /// 
         /// </summary>
         /// <param name="count">
         /// The new number of samples per interval.
         /// 
         /// </param>
         /// <exception cref="ExceptionInappropriateArguments">
         /// If <paramref name="count"/> has invalid value.
         /// 
         /// </exception>
        public unsafe void SetNumberOfSamplesPerInterval(uint count)
        {
              // The native status code is turned into an exception. This is where an invalid count
              // comes back as ExceptionInappropriateArguments.
              ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetModelNumberOfSamplesPerInterval(this.GetPointer(), count));
        }

        /// <summary>
        /// Retrieve the number of samples per interval.
        /// 
        /// The number of samples per interval determines how many data points
        /// are used during the evaluation of the model.  The default value is 10.
        /// 
        /// </summary>
        /// <returns> 
        /// The number of samples per interval.
        /// 
        /// </returns>
        public unsafe uint GetNumberOfSamplesPerInterval()
        {
            // The native call uses a negative result to signal an error.
            int samples = IxsazoNative.PassThrough.GetModelNumberOfSamplesPerInterval(this.GetPointer());
            // This check comes before the cast below. Casting a negative int to uint would
            // otherwise wrap to a large count, for example -1 becoming 4294967295.
            ExceptionIxsazo.ThrowIfUnderZero(samples);
            return (uint)samples;
        }

        /// <summary>
        /// Retrieve the i'th expression in the definition of the model.
        /// 
        /// The order of the expressions is determined by the order in which the nodes
        /// are passed to the constructor Model#Model(ixsazo.Node,ixsazo.NodeList).
        /// 
        /// </summary>
        /// <param name="index">
        /// The index of the expression, starting at 0.
        /// 
        /// </param>
        /// <returns> 
        /// The corresponding expression.
        /// 
        /// </returns>
        public unsafe Expression GetExpression(uint index)
        {
              // index is not range-checked here. Bounds are left to the native side, which returns
              // null when the index is invalid.
              void* native = IxsazoNative.PassThrough.GetModelExpression(this.GetPointer(), index);
              ExceptionIxsazo.ThrowIfNull(native);
              // Goes through Expression.FromNative so the native expression is turned into the
              // matching managed Expression subclass.
              return Expression.FromNative(native);
        }

        /// <summary>
        /// Set the i'th expression in the definition of the model.
        /// 
        /// The order of the expressions is determined by the order in which the nodes
        /// are passed to the constructor Model#Model(ixsazo.Node, ixsazo.NodeList).
        /// 
        /// </summary>
        /// <param name="index">
        /// The index of the expression, starting at 0.
        /// 
        /// </param>
        /// <exception cref="ExceptionUsage">
        /// <paramref name="index"/> is outside bounds.
        /// 
        /// </exception>
        ///
        public unsafe void SetExpression(uint index, Expression expression)
        {
              // Builds a native copy of the managed expression tree. This must succeed before the
              // model is touched.
              void* native = expression.ToNative();
              // Raises any error from building the native expression before it is attached, so a
              // failed build never reaches the model.
              ExceptionIxsazo.ThrowException();
              try
              {
                    // On success the native expression is not released here; from this point it
                    // belongs to the model.
                    ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetModelExpression(this.GetPointer(), index, native));
              }
              catch (ExceptionIxsazo e)
              {
                    // Attaching failed, so the model never took the native expression. It is
                    // released here before the exception is rethrown, so it is not left behind.
                    IxsazoNative.PassThrough.DeleteExpression(native);
                    throw e;
              }

        }

        /// <summary>
        /// Set the i'th expression in the definition of the model.
        ///
        /// The order of the expressions is determined by the order in which the nodes
        /// are passed to the constructor Model#Model(ixsazo.Node,ixsazo.NodeList).
        ///
        /// The expression is given as a string, i.e., the syntax of the expression
        /// is the same as that of the commands that appear in an .net file.
        ///
        /// Some examples
        ///
        /// <ul>
        /// <li><tt>normal (0, 1)</tt>
        /// <li><tt>normal (X, 1)</tt>
        /// <li><tt>sum { X1, X2 }</tt>
        /// </ul>
        ///
        /// If the derived <tt>normal</tt> distribution class has been defined (as in Model),
        /// then we can use an expression like
        ///
        /// <ul>
        /// <li><tt>normal (0, 1, 10)</tt>
        /// <li><tt>normal (X, Y, Z)</tt>
        /// </ul>
        /// </summary>
        /// <param name="index">
        /// The index value of the expression to be set.
        /// </param>
        /// <param name="expression">
        /// A string representing the expression to be set.
        /// </param>
        /// <param name="parseListener">
        /// A ParseListener used to extract additional information about errors which occurred while parsing.
        /// </param>
        /// <exception cref="ExceptionUsage">
        /// In case the given <paramref name="index"/> is outside bounds.
        /// </exception>
        public void SetExpression(uint index, string expression, ParseListener parseListener)
        {
            // Parsing is done against this model, so names in the string are resolved in its
            // context. Parse errors are reported to parseListener.
            Expression exp = Expression.StringToExpression(expression, this, parseListener);
            // Delegates to the Expression overload, so index checks and native cleanup on failure
            // are the same for both forms.
            SetExpression(index, exp);
        }
    }

    /// <summary>
    /// A list of expressions.
    /// </summary>
    public class ExpressionList : System.Collections.Generic.List<Expression>
    {
        /// <summary>
        /// Constructs an empty expression list.
        /// </summary>
        public ExpressionList()
        {
        }

        /// <summary>
        /// Copies the elements into a new list. Later changes to the caller's list do not change
        /// the arguments of an expression built from it.
        /// </summary>
        internal ExpressionList(ExpressionList arguments):base()
        {
            AddRange(arguments);
        }

        /// <summary>
        /// Fixed-arity helpers keep the argument order. Each operator reads its operands by
        /// position, so swapping arguments changes the meaning.
        /// </summary>
        internal ExpressionList(Expression e1)
        {
            Add(e1);
        }

        internal ExpressionList(Expression e1, Expression e2)
        {
            // e1 is stored first. For two-argument operators such as comparisons, mod and gamma,
            // it is the left or first parameter.
            Add(e1);
            Add(e2);
        }

        internal ExpressionList(Expression e1, Expression e2, Expression e3)
        {
            // The order here is significant for IfExpression: condition, then the first branch,
            // then the second branch.
            Add(e1);
            Add(e2);
            Add(e3);
        }

        internal ExpressionList(Expression e1, Expression e2, Expression e3, Expression e4)
        {
            Add(e1);
            Add(e2);
            Add(e3);
            Add(e4);
        }
    }


    /// <summary>
    /// Floor expression.
    /// 
    /// </summary>
    public class FloorExpression : CompositeExpression
    {
        /// <summary>
        /// Internal constructor for a prepared one-element argument list.
        /// </summary>
        internal FloorExpression(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Constructs a floor expression with the given <paramref name="argument"/> as the operand.
        /// 
        /// </summary>
        /// <param name="argument">
        /// An expression representing the floor operand of the floor expression.
        /// 
        /// </param>
        public FloorExpression(Expression argument) : base(new ExpressionList(argument))
        {
        }

        /// <summary>
        /// Operator code for floor.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_FLOOR;
            return @operator;
        }

    }


    /// <summary>
    /// Gamma distribution.
    /// 
    /// </summary>
    public class GammaDistribution : CompositeExpression
    {
        /// <summary>
        /// Takes a prepared list with two arguments (shape, scale) or three (shape, scale,
        /// location).
        /// </summary>
        internal GammaDistribution(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Constructs a gamma distribution with the given shape and scale.
        /// 
        /// </summary>
        /// <param name="shape">
        /// An expression giving the shape of the gamma distribution.
        /// 
        /// </param>
        /// <param name="scale">
        /// An expression giving the scale of the gamma distribution.
        /// 
        /// </param>
        public GammaDistribution(Expression shape, Expression scale) : base(new ExpressionList(shape, scale))
        {
        }

        /// <summary>
        /// Constructs a gamma distribution with the given shape, scale and location.
        /// 
        /// </summary>
        /// <param name="shape">
        /// An expression giving the shape of the gamma distribution.
        /// 
        /// </param>
        /// <param name="scale">
        /// An expression giving the scale of the gamma distribution.
        /// </param>
        /// <param name="location">
        /// An expression giving the location of the gamma distribution.
        /// 
        /// </param>
        public GammaDistribution(Expression shape, Expression scale, Expression location) : base(new ExpressionList(shape, scale, location))
        {
        }

        public override Expression.Operator GetOperator()
        {
            // The operator code is the same for both arities; the argument count tells them apart.
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_GAMMA;
            return @operator;
        }
    }

    /// <summary>
    /// Geometric distribution.
    /// 
    /// </summary>
    public class GeometricDistribution : CompositeExpression
    {
        /// <summary>
        /// Takes a prepared list holding only the probability argument.
        /// </summary>
        internal GeometricDistribution(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Geometric distribution.
        /// 
        /// </summary>
        /// <param name="p">
        /// An expression giving the prob of the geometric distribution.
        /// 
        /// </param>
        public GeometricDistribution(Expression p) : base(new ExpressionList(p))
        {
        }

        /// <summary>
        /// Returns the operator type.
        /// 
        /// </summary>
        /// <returns>
        /// the operator type
        /// </returns>
        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_GEOMETRIC;
            return @operator;
        }
    }

    /// <summary>
    /// Greater than expression.
    /// 
    /// </summary>
    public class GreaterThanExpression : CompositeExpression
    {
        /// <summary>
        /// Constructs a bigger than expression.
        /// 
        /// </summary>
        /// <param name="argument1">
        /// An expression representing a bigger than operator.
        /// 
        /// </param>
        /// <param name="argument2">
        /// An expression representing a bigger than operator.
        /// 
        /// </param>
        public GreaterThanExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
        {
        }


        /// <summary>
        /// Takes a prepared list of two arguments, left operand first.
        /// </summary>
        internal GreaterThanExpression(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Returns the operator type.
        /// 
        /// </summary>
        /// <returns>
        /// the operator type
        /// </returns>
        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_GREATER_THAN;
            return @operator;
        }

    }


    /// <summary>
    /// Greater than or equal expression.
    /// 
    /// </summary>
    public class GreaterThanOrEqualsExpression : CompositeExpression
    {
        /// <summary>
        /// Constructs a bigger than or equal expression.
        /// 
        /// </summary>
        /// <param name="argument1">
        /// An expression representing a bigger than or equal operator.
        /// 
        /// </param>
        /// <param name="argument2">
        /// An expression representing a bigger than or equal operator.
        /// 
        /// </param>
        public GreaterThanOrEqualsExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
        {
        }

        /// <summary>
        /// Takes a prepared list of two arguments, left operand first.
        /// </summary>
        internal GreaterThanOrEqualsExpression(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Operator code for the greater-than-or-equals comparison.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_GREATER_THAN_OR_EQUALS;
            return @operator;
        }

    }

    /// <summary>
    /// Holds fixed message texts used when an exception is raised on the managed side rather than
    /// coming from the engine.
    /// </summary>
    internal class ExceptionMessages
    {
        public ExceptionMessages()
        {
        }

        /// <summary>
        /// Used by the parameterless ExceptionObjectNotAlive constructor, which GetPointer throws for
        /// a deleted object.
        /// </summary>
        public static string ObjectNotAlive = "Object Not Alive Exception";
        public static string ArgumentNotAlive = "Argument Not Alive Exception";
        public static string ArgumentIsNull = "Argument is 'null'";
        public static string NegativeElement = "An element in the array is negative";
        public static string IndexOutOfBounds = "Index out of bounds";
        public static string SizeMismatch = "size mismatch";
        public static string ArrayExceedsTableBounds = "Array exceeds table bounds";
        public static string EmptyString = "String is empty";
    }

    /// <summary>
    /// If expression.
    /// 
    /// </summary>
    public class IfExpression : CompositeExpression
    {
        /// <summary>
        /// Takes a prepared list in the order condition, first branch, second branch.
        /// </summary>
        internal IfExpression(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Constructs an if expression.
        /// 
        /// </summary>
        public IfExpression(Expression conditional, Expression first, Expression second) : base(new ExpressionList(conditional, first, second))
        {
        }

        /// <summary>
        /// Returns the operator type.
        /// 
        /// </summary>
        /// <returns>
        /// the operator type
        /// </returns>
        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_IF;
            return @operator;
        }
    }


    /// <summary>
    /// A node that places an instance of one class inside another class. Its inputs and outputs are
    /// tied to nodes of the instance class.
    /// </summary>
    public class InstanceNode : Node
    {
        /// <summary>
        /// Constructs a new instance node and adds this to the given <paramref name="home"/> class.
        /// </summary>
        /// <param name="home">The <paramref name="instanceOf"/> will be an instance of this class</param>
        /// <param name="instanceOf">Defines the class self.</param>
        /// <exception cref="ExceptionArgumentIsNull">if the given namespace and/or node is null.</exception>
        /// <exception cref="ExceptionArgumentNotAlive">if namespaces and/or node is not alive.</exception>
        /// <exception cref="ExceptionUsage">
        /// if <paramref name="home"/> is an instance of one of the constructors whose domain check fails, 
        /// if the kind of class is not consistent with the kind of the class in which this instance node is placed, 
        /// or if <paramref name="instanceOf"/> is a subclass and this instance node would not be contained in an instance node instance of
        /// the superclass of <paramref name="instanceOf"/>.
        /// </exception>
        public unsafe InstanceNode(Class home, Class instanceOf)
        {
            // anyNull is true when either class argument is null, so both are reported by one
            // ThrowArgumentIsNull call.
            bool anyNull;
            if (home != null)
            {
                anyNull = (instanceOf == null);
            }
            else
            {
                anyNull = true;
            }
            ExceptionIxsazo.ThrowArgumentIsNull(anyNull);
            bool anyNotAlive;

            // Runs only after the null check above has passed, because it calls methods on both
            // arguments.
            if (home.IsAlive())
            {
                anyNotAlive = !instanceOf.IsAlive();
            }
            else
            {
                anyNotAlive = true;
            }
            // Both classes must be alive before their native pointers are read below.
            ExceptionIxsazo.ThrowArgumentNotAlive(anyNotAlive);
            void* native;

            // The native instance node is created inside home as an instance of instanceOf. A null
            // result means the engine rejected the combination.
            native = IxsazoNative.PassThrough.NewInstanceNode(home.GetPointer(), instanceOf.GetPointer());
            ExceptionIxsazo.ThrowIfNull(native);
            // The handle is assigned before GetPointer is called on the next line.
            this.handle = new IxsazoInterop.ObjectHandle(this, native);
            // Registers this wrapper with the native node, so later lookups of the same node
            // return this object.
            IxsazoNative.PassThrough.SetNodeSlot(this.GetPointer(), IxsazoInterop.ObjectStore.Add(this.handle));
        }

        /// <summary>
        /// Wraps a native node that already exists, without creating a new one.
        /// </summary>
        internal unsafe InstanceNode(void* native) : base(native)
        {
        }

        /// <summary>
        /// Retrieve the category of the node.
        /// 
        /// </summary>
        /// <returns>
        /// The category.
        /// 
        /// </returns>
        public override Node.Category GetCategory()
        {
            // Always reports the instance category. Code that dispatches on GetCategory depends on
            // this fixed value.
            return Node.Category.H_CATEGORY_INSTANCE;
        }

        /// <summary>
        /// Get the node kind.
        /// This method always returns the value <tt>Node::H_KIND_DISCRETE</tt>.
        /// 
        /// </summary>
        /// <returns> 
        /// The discrete kind.
        /// 
        /// </returns>
        public override Node.Kind GetKind()
        {
            return Node.Kind.H_KIND_DISCRETE;
        }

        /// <summary>
        /// Retrieve the node that is connected to the formal input node in this instance node.
        /// 
        /// </summary>
        /// <param name="formalInput">
        /// The formal input in the instance class of this instance node.
        /// 
        /// </param>
        /// <returns> 
        /// The actual node in this instance node corresponding to the given formal input
        /// 
        /// </returns>
        public unsafe Node GetInput(Node formalInput)
        {
            Node node;
            // The argument is checked for null and liveness before its native pointer is used.
            ExceptionIxsazo.ThrowArgumentIsNull(formalInput);
            ExceptionIxsazo.ThrowArgumentNotAlive(!formalInput.IsAlive());
            void* native;
            // A null result means formalInput has no connected actual node in this instance, or
            // the call failed.
            native = IxsazoNative.PassThrough.GetNodeInput(this.GetPointer(), formalInput.GetPointer());
            ExceptionIxsazo.ThrowIfNull(native);
            // Goes through the registry lookup, so an existing wrapper for the actual node is
            // reused.
            node = Node.FromPointer(native);
            return node;
        }

        /// <summary>
        /// Get the instance class of this instance node.
        /// 
        /// </summary>
        /// <returns> 
        /// The instance class of this instance node
        /// 
        /// </returns>
        public unsafe Class GetInstanceClass()
        {
            void* native;

            // The instance class is read from the native node. A null result raises the pending
            // error.
            native = IxsazoNative.PassThrough.GetNodeInstanceClass(this.GetPointer());
            ExceptionIxsazo.ThrowIfNull(native);
            return Class.FromPointer(native);
        }

        /// <summary>
        /// Retrieve the node replacing the given output node in this instance node.
        /// 
        /// </summary>
        /// <param name="output">
        /// An output node in the class of this instance.
        /// </param>
        /// <returns> 
        /// The actual node placed in this instance node corresponding to <paramref name="output"/>.
        /// </returns>
        public unsafe Node GetOutput(Node output)
        {
            Node node;
            ExceptionIxsazo.ThrowArgumentIsNull(output);
            // The output node must be alive before its native pointer is passed on.
            ExceptionIxsazo.ThrowArgumentNotAlive(!output.IsAlive());
            // The result is wrapped through the registry lookup, so a node that already has a
            // wrapper keeps the same managed object.
            node = Node.FromPointer(IxsazoNative.PassThrough.GetNodeOutput(this.GetPointer(), output.GetPointer()));
            return node;
        }

        /// <summary>
        /// Retrieve the output nodes defined on this instance node.
        /// 
        /// </summary>
        /// <returns> 
        /// The output nodes in this instance node
        /// 
        /// </returns>
        public unsafe NodeList GetOutputs()
        {
            void* native;
            void* outputs;
            NodeList list;
            // The outputs are taken from the instance class, not from the node directly, so this
            // also fails if the class cannot be retrieved.
            native = IxsazoNative.PassThrough.GetNodeInstanceClass(this.GetPointer());
            ExceptionIxsazo.ThrowIfNull(native);
            outputs = IxsazoNative.PassThrough.GetClassOutputs(native);
            // The list is built from the native output list of the instance class.
            list = new NodeList(outputs);
            return list;
        }

        /// <summary>
        /// Connect a node to a formal input in this instance node.
        /// 
        /// </summary>
        /// <param name="formalInput">
        /// Input node located in the instance class of this instance node, that is to be replaced.
        /// 
        /// </param>
        /// <param name="actualInput">
        /// The actual input node connected to <paramref name="formalInput"/>.
        /// 
        /// </param>
        /// <exception cref="ExceptionArgumentIsNull">
        /// If <paramref name="formalInput"/> and/or <paramref name="actualInput"/> is null.
        /// </exception>
        /// <exception cref="ExceptionArgumentNotAlive">
        /// If <paramref name="formalInput"/>and/or <paramref name="actualInput"/> is not alive.
        /// </exception>
        /// <exception cref="ExceptionUsage">
        /// If this instance node already has an input +
        /// for the <paramref name="formalInput"/>, or if the kind of
        /// <paramref name="actualInput"/> is not consistent with the kind of
        /// <paramref name="formalInput"/>, or if <paramref name="actualInput"/>
        /// is already an output node, or if <paramref name="actualInput"/> is an
        /// output node in the instance class sibling of this instance node, or if
        /// it was attempted to make a cycle of instance nodes and instance classes.
        /// </exception>
        public unsafe void SetInput(Node formalInput, Node actualInput)
        {
            // anyNull is true when either node is null, so one call reports both.
            bool anyNull;
            if (formalInput != null)
            {
                anyNull = (actualInput == null);
            }
            else
            {
                anyNull = true;
            }
            ExceptionIxsazo.ThrowArgumentIsNull(anyNull);
            bool anyNotAlive;
            // Runs only after both references are known to be non-null.
            if (formalInput.IsAlive())
            {
                anyNotAlive = !actualInput.IsAlive();
            }
            else
            {
                anyNotAlive = true;
            }
            ExceptionIxsazo.ThrowArgumentNotAlive(anyNotAlive);
            // The engine performs the kind, output and cycle checks listed in the summary. A
            // rejection comes back as a status code and is thrown here.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeInput(this.GetPointer(), formalInput.GetPointer(), actualInput.GetPointer()));
        }

        /// <summary>
        /// Substitute this instance class.
        /// 
        /// Replaces the instance class of this instance node with <paramref name="newClass"/>.
        /// New instance nodes are created for <paramref name="newClass"/> and each subclass of
        /// <paramref name="newClass"/>-
        /// 
        /// </summary>
        /// <param name="newClass">
        /// The new class for this instance.
        /// 
        /// </param>
        /// <exception cref="ExceptionObjectNotAlive">
        /// If this node is not alive.
        /// </exception>
        /// <exception cref="ExceptionInappropriateArguments">
        /// If <paramref name="newClass"/>is not a subclass of
        /// the class of this instance node.
        /// </exception>
        public unsafe void SubstituteClass(Class newClass)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(newClass);
            ExceptionIxsazo.ThrowArgumentIsNull(newClass);
            // The engine checks the subclass requirement and replaces the instance class. A
            // failure status becomes an exception.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SubstituteNodeClass(this.GetPointer(), newClass.GetPointer()));
        }

        /// <summary>
        /// Remove a node connection from a formal input in this instance node.
        /// 
        /// If the argument has previously been passed on to Instance#setInput(), then that node is removed,
        /// otherwise, the method has no effect.
        /// 
        /// </summary>
        /// <param name="formalInput">
        /// Node located in the instance class of this instance node, that is to be reverted from an input
        /// to a normal node.
        /// 
        /// </param>
        /// <exception cref="ExceptionArgumentIsNull">
        /// If <c>formalInput</c> is null.
        /// 
        /// </exception>
        /// <exception cref="ExceptionArgumentNotAlive">
        /// If <c>formalInput</c> is not alive.
        /// 
        /// </exception>
        public unsafe void UnsetInput(Node formalInput)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(formalInput);
            ExceptionIxsazo.ThrowArgumentNotAlive(!formalInput.IsAlive());
            // If formalInput has no connection the engine does nothing, and its status is still
            // checked.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.UnsetNodeInput(this.GetPointer(), formalInput.GetPointer()));
        }
    }

     /// <summary>
    /// Class representing a discrete chance node with numeric, continuous, labelled states .
    /// </summary>
    public class IntervalDCNode : DiscreteChanceNode, NumericDiscreteNode
    {
        /// <summary>
        /// Constructs a new interval chance node to be added to the given network model and assigned default values.
        /// </summary>
        /// <param name="belongsTo">
        /// The intended belonging network model.
        /// </param>
        public IntervalDCNode(NetworkModel belongsTo) : base(belongsTo, IxsazoInterop.Enums.NodeSubtype.Interval)
        {

        }


        /// <summary>
        /// Wraps an existing native interval chance node without creating a new one.
        /// </summary>
        internal unsafe IntervalDCNode(void* native) : base(native)
        {
        }

        /// <summary>
        /// Retrieve the state index corresponding to the given value.
        /// 
        /// </summary>
        /// <param name="value">
        /// the given value.
        /// </param>
        /// <returns> 
        /// The corresponding state index.
        /// 
        /// </returns>
        public unsafe uint GetStateIndex(double value)
        {
            // The native call returns a negative value when value falls in no state or the call
            // fails.
            int state = IxsazoNative.PassThrough.GetNodeStateIndexFromValue(this.GetPointer(), value);
            // This check comes before the cast, so an error result is not turned into a very large
            // uint index.
            ExceptionIxsazo.ThrowIfUnderZero(state);
            return (uint)state;
        }


        /// <summary>
        /// Retrieve the value of state <paramref name="s"/>.
        /// 
        /// </summary>
        /// <param name="s">
        /// The state index.
        /// </param>
        /// <returns> 
        /// given state value.
        /// </returns>
        /// <exception cref="ExceptionNoValue"> 
        /// if <paramref name="s"/> has no value.
        /// </exception>
        public unsafe double GetStateValue(uint s)
        {
            // The state value is read from the native node. A missing value is reported through
            // the check on the next line.
            double value = IxsazoNative.PassThrough.GetNodeStateValue(this.GetPointer(), s);
            ExceptionIxsazo.ThrowIfUnderZero(value);
            return value;
        }

        /// <summary>
        /// Set the state value of state <paramref name="s"/>.
        ///
        /// If we have the state value for one state, we automatically know the state values for the
        /// neighbouring states. Setting <paramref name="v"/>, will also define the range of values
        /// associated with state <paramref name="s"/>.
        /// </summary>
        /// <param name="s">
        /// The state index.
        /// </param>
        /// <param name="v">
        /// The new state.
        /// </param>
        /// <exception cref="ExceptionInvalidStateValues">
        /// If new state value <paramref name="v"/> is not in the correct range.
        /// </exception>
        public unsafe void SetStateValue(uint s, double v)
        {
           
            // The engine validates that v is in the required range relative to the neighbouring
            // states. A rejection comes back as a status code and becomes an exception.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeStateValue(this.GetPointer(), s, v));
        }
    }

    /// <summary>
    /// Decision-node counterpart of IntervalDCNode, with the same state index and state value
    /// methods.
    /// </summary>
    public class IntervalDDNode : DiscreteDecisionNode, NumericDiscreteNode
    {
        /// <summary>
        /// Created with the same subtype code as IntervalDCNode, which makes it a numeric interval
        /// node and not a labelled one.
        /// </summary>
        public IntervalDDNode(NetworkModel belongsTo) : base(belongsTo, IxsazoInterop.Enums.NodeSubtype.Interval)
        {
        }

        /// <summary>
        /// Wraps an existing native interval decision node.
        /// </summary>
        internal unsafe IntervalDDNode(void* native) : base(native)
        {
        }

        /// <summary>
        /// Retrieve the state index corresponding to value <tt>v</tt>.
        /// 
        /// </summary>
        /// <param name="value">
        /// The specified value.
        /// </param>
        /// <returns> 
        /// The corresponding state index.
        /// 
        /// </returns>
        public unsafe uint GetStateIndex(double value)
        {
            // A negative result means no matching state or an error. It is checked before the cast
            // to uint.
            int state = IxsazoNative.PassThrough.GetNodeStateIndexFromValue(this.GetPointer(), value);
            ExceptionIxsazo.ThrowIfUnderZero(state);
            return (uint)state;
        }


        /// <summary>
        /// Retrieve the value of state <paramref name="s"/>.
        /// 
        /// </summary>
        /// <param name="s">
        /// The state index.
        /// </param>
        /// <returns> 
        /// given state value.
        /// </returns>
        /// <exception cref="ExceptionNoValue"> 
        /// if state <paramref name="s"/> has no value.
        /// </exception>
        public unsafe double GetStateValue(uint s)
        {
            double value = IxsazoNative.PassThrough.GetNodeStateValue(this.GetPointer(), s);
            // A negative value throws only if the engine also reports an error.
            ExceptionIxsazo.ThrowIfUnderZero(value);
            return value;
        }

        /// <summary>
        /// Set the state value of state <c>s</c>.
        /// </summary>
        /// <param name="s">
        /// The state index.
        /// </param>
        /// <param name="v">
        /// The new state value.
        /// </param>
        /// <exception cref="ExceptionInvalidStateValues">
        /// If state of bounds, or if new value is not in correct range
        /// </exception>
        public unsafe void SetStateValue(uint s, double v)
        {
            // The engine validates the state index and the range. A failure status becomes an
            // exception.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeStateValue(this.GetPointer(), s, v));
        }
    }

    /// <summary>
    /// Class representing a junction tree in the network.
    /// 
    /// A junction tree of cliques is an undirected tree in which the cliques of the
    /// network are the nodes such that the cliques satisfy the running intersection
    /// property:
    /// For cliques C_1 and C_2 in the junction tree and for any clique C_3 on the
    /// path between C_1 and C_2, it holds that C_1 intersection C_2 is a subset of
    /// C_3.
    ///
    /// For examples of how to use class JunctionTree, see examples
    /// - <code>tutorial/tutorial4-2.cs</code>,
    /// - <code>jt-evidence.cs</code>, <code>jt-marginals.cs</code>,
    /// - <code>jt-certainty.cs</code>, <code>jt-inference.cs</code>, <code>jt-mpe.cs</code>, <code>jt-cpe.cs</code>,
    /// - <code>jt-map.cs</code>, <code>jt-sample.cs</code>,
    /// - <code>info-hmm.cs</code>,
    /// - <code>jt-probability.cs</code>, and
    /// - <code>jt-findings-sequence.cs</code>.
    ///
    /// </summary>
    ///
    public class JunctionTree
    {
        /// <summary>
        /// Handle linking this wrapper to its native junction tree. Its liveness decides whether
        /// any method can reach native code.
        /// </summary>
        internal IxsazoInterop.ObjectHandle handle;
        /// <summary>
        /// Returns the native pointer only while the tree is alive, so a deleted tree throws
        /// ExceptionObjectNotAlive before any native call.
        /// </summary>
        internal unsafe void* GetPointer()
        {
            if (!this.handle.IsAlive())
            {
                throw new ExceptionObjectNotAlive();
            }
            return this.handle.GetNativeObject();
        }

        /// <summary>
        /// Determine if this junction tree is alive.
        /// 
        /// When a network is deleted, e.g., through Domain#delete, it still
        /// exists physically as an object in memory, but it becomes logically
        /// nonexistent.  Such a network is said not to be alive.
        /// 
        /// \sa Domain, ExceptionObjectNotAlive
        /// 
        /// </summary>
        ///
        /// <returns> 
        /// 'true' if the junction tree is alive, otherwise 'false'.
        /// 
        /// </returns>
        public bool IsAlive()
        {
            return this.handle.IsAlive();
        }

        internal unsafe JunctionTree(void* native)
        {
            // Unlike Model, this constructor rejects a null pointer itself, so no JunctionTree is
            // ever built around null.
            ExceptionIxsazo.ThrowIfNull(native);
            this.handle = new IxsazoInterop.ObjectHandle(this, native);
              // Registers this wrapper, so repeated lookups of the same native tree return one
              // managed object.
              IxsazoNative.PassThrough.SetJunctionTreeSlot(this.GetPointer(), IxsazoInterop.ObjectStore.Add(this.handle));
        }

        /// <summary>
        /// Maps a native tree pointer to its single wrapper. A null pointer raises the pending
        /// native error, and -1 means no wrapper is registered yet.
        /// </summary>
        internal static unsafe JunctionTree FromPointer(void* native)
        {
            JunctionTree JunctionTree;
            bool flag = !((nuint)(nint)native == 0u);
            JunctionTree result;
            if (!flag)
            {
                ExceptionIxsazo.ThrowException();
                result = null;
            }
            else
            {
                JunctionTree = null;
                // A value of -1 means this native tree has never been wrapped.
                int slot = IxsazoNative.PassThrough.GetJunctionTreeSlot(native);
                flag = !(slot == -1);
                if (!flag)
                {
                    JunctionTree = new JunctionTree(native);
                }
                else
                {
                        // Reuses the wrapper registered under this index, so object identity is
                        // preserved.
                        JunctionTree = (JunctionTree)IxsazoInterop.ObjectStore.Get(slot).GetData();
                }
                result = JunctionTree;
            }
            return result;
        }


        /// <summary>
        /// Determine if cg evidence has been propagated in this tree.
        /// 
        /// </summary>
        ///
        /// <returns> 
        /// 'true' if cg evidence has been propagated in this tree.
        /// 
        /// </returns>
        /// <exception cref="ExceptionObjectNotAlive">
        /// If this junction tree is no longer alive.
        /// </exception>
        public unsafe bool CgEvidenceIsPropagated()
        {
            bool result;
            // A bool result cannot signal failure by itself, so the pending error is checked on
            // the next line.
            bool value = IxsazoNative.PassThrough.JunctionTreeCgEvidenceIsPropagated(this.GetPointer());
            ExceptionIxsazo.ThrowException();
            result = value;
            return result;
        }

        /// <summary>
        /// Test if the equilibrium of this tree is <c>equilibrium</c>.
        /// 
        /// </summary>
        /// <param name="equilibrium">
        /// The equilibrium to test for.
        /// </param>
        /// <returns> 
        /// 'true' if equilibrium is <c>equilibrium</c>, otherwise 'false'.
        /// 
        /// </returns>
        /// <exception cref="ExceptionObjectNotAlive">
        /// If this junction tree is no longer alive.
        /// </exception>
        public unsafe bool EquilibriumIs(Domain.Equilibrium equilibrium)
        {
            
            bool result;
            // The enum is passed to native code as its integer value, so the managed enum values
            // must match the engine's codes.
            bool value = IxsazoNative.PassThrough.JunctionTreeEquilibriumIs(this.GetPointer(), (int)equilibrium);
            ExceptionIxsazo.ThrowException();
            result = value;
            return result;
        }

        /// <summary>
        /// Determine if evidence has been propagated in this tree.
        /// 
        /// </summary>
        ///
        /// <returns> 
        /// 'true' if evidence has been propagated in this tree.
        /// 
        /// </returns>
        /// <exception cref="ExceptionObjectNotAlive">
        /// if this junction tree is no longer alive.
        /// </exception>
        public unsafe bool EvidenceIsPropagated()
        {
            bool result;
            bool value = IxsazoNative.PassThrough.JunctionTreeEvidenceIsPropagated(this.GetPointer());
            ExceptionIxsazo.ThrowException();
            result = value;
            return result;
        }

        /// <summary>
        /// Test if this tree has the specified evidence mode
        /// <c>mode</c>.
        /// 
        /// </summary>
        /// <param name="mode">
        /// The evidence mode
        /// </param>
        /// <returns> 
        /// True if this tree has the evidence mode, else false.
        /// </returns>
        /// <exception cref="ExceptionObjectNotAlive">
        /// If this junction tree is no longer alive.
        /// </exception>
        public unsafe bool EvidenceModeIs(Domain.EvidenceMode mode)
        {
            bool result;
            // The mode is passed as its integer value, so the managed enum values must match the
            // engine's codes.
            bool value = IxsazoNative.PassThrough.JunctionTreeEvidenceModeIs(this.GetPointer(), (int)mode);
            ExceptionIxsazo.ThrowException();
            result = value;
            return result;
        }

        /// <summary>
        /// Determine if evidence needs to be propagated in this tree.
        /// 
        /// </summary>
        ///
        /// <returns> 
        /// 'true' if new evidence or evidence is no longer propagated
        /// in this tree.
        /// 
        /// </returns>
        /// <exception cref="ExceptionObjectNotAlive">
        /// If this junction tree is no longer alive.
        /// </exception>
        public unsafe bool EvidenceToPropagate()
        {
            bool result;
            bool value = IxsazoNative.PassThrough.JunctionTreeEvidenceToPropagate(this.GetPointer());
            ExceptionIxsazo.ThrowException();
            result = value;
            return result;
        }

        /// <summary>
        /// Retrieve the cliques of this tree.
        /// 
        /// </summary>
        ///
        /// <returns> 
        /// List of cliques.
        /// 
        /// </returns>
        public unsafe CliqueList GetCliques()
        {
            CliqueList result;
            // The native clique list is turned into a managed CliqueList.
            void* native = IxsazoNative.PassThrough.GetJunctionTreeCliques(this.GetPointer());
            result = new CliqueList(native);
            return result;
        }

        /// <summary>
        /// Retrieve the conflict of this tree.
        /// 
        /// </summary>
        /// <returns> 
        /// The conflict (non-negative).
        /// 
        /// </returns>
        /// <exception cref="ExceptionObjectNotAlive">
        /// If this junction tree is no longer alive.
        /// </exception>
        public unsafe double GetConflict()
        {
            // The conflict is never negative, so the native call uses a negative value to signal
            // an error.
            double value = IxsazoNative.PassThrough.GetJunctionTreeConflict(this.GetPointer());
            // Turns a negative conflict value into the pending exception.
            ExceptionIxsazo.ThrowIfUnderZero(value);
            return value;
        }

        /// <summary>
        /// Retrieve the root of this tree.
        /// 
        /// </summary>
        ///
        /// <returns> 
        /// The root of the tree.
        /// 
        /// </returns>
        /// <exception cref="ExceptionObjectNotAlive">
        /// If this junction tree is not alive.
        /// </exception>
        public unsafe Clique GetRoot()
        {
            // The native root pointer is mapped through the clique registry, so the same Clique
            // object is returned on repeated calls.
            return Clique.FromPointer(IxsazoNative.PassThrough.GetJunctionTreeRoot(this.GetPointer()));
        }
        /// <summary>
        /// Determine if likelihood has been propagated in this tree.
        /// 
        /// </summary>
        ///
        /// <returns> 
        /// 'true' if likelihood has been propagated in this tree.
        /// 
        /// </returns>
        /// <exception cref="ExceptionObjectNotAlive">
        /// If this junction tree is no longer alive.
        /// </exception>
        public unsafe bool LikelihoodIsPropagated()
        {
            
            bool result;
            bool value = IxsazoNative.PassThrough.JunctionTreeLikelihoodIsPropagated(this.GetPointer());
            ExceptionIxsazo.ThrowException();
            result = value;
            return result;
        }

        /// <summary>
        /// Propagate evidence in this tree.
        /// 
        /// </summary>
        /// <remarks>
        /// Propagating with the maximum consistent subset evidence mode
        /// (ixsazo.Domain.EvidenceMode.H_EVIDENCE_MODE_MAXIMUM_OF_SUBSET)
        /// and an equilibrium which is not max (ixsazo.Domain.Equilibrium.H_EQUILIBRIUM_SUM or ixsazo.Domain.Equilibrium.H_EQUILIBRIUM_MAX)
        /// will result in the network having been propagated assuming evidence e_{max}
        /// (i.e., ixsazo.JunctionTree.GetMaximizationEvidence) rather than evidence
        /// e.
        /// </remarks>
        /// <param name="equilibrium">              The requested equilibrium type
        ///
        /// </param>
        /// <param name="evidenceMode">             The requested evidence mode
        ///
        /// </param>
        /// <exception cref="ExceptionZeroVariance">
        /// If the network contains a zero variance CG node. Description of the exception strings:
        /// <code>Variable with zero variance:  name</code>,
        /// 
        /// </exception>
        /// <exception cref="ExceptionMemory">
        /// If there is insufficient memory to perform the requested propagation. Description of the exception strings:
        /// <code>Insufficient memory</code>,
        /// 
        /// </exception>
        /// <exception cref="ExceptionRounding">
        /// If probabilities are rounded to <c>0</c> during the propagation. Description of the exception strings:
        /// <code>Rounding to zero\nDivide by .0e.. nan</code>,
        /// 
        /// </exception>
        /// <exception cref="ExceptionNormalization">
        /// If the normalization fails because normalization division by 0 (variance 0 for SCG gamma nodes) \sa IXSAZO_INFERENCE_EXPT_COND. Description of the exception strings:
        /// <code>Sum of normalization is zero,Updating division by zero</code>,
        /// 
        /// </exception>
        /// <exception cref="ExceptionIxsazo"> 
        /// if other error occurs
        /// 
        /// </exception>
        public unsafe void Propagate(Domain.Equilibrium equilibrium, Domain.EvidenceMode evidenceMode)
        {
             // Both enums are passed as their integer codes. Any propagation failure, such as zero
             // variance, memory, rounding or normalization, comes back as a status code and is
             // thrown as the matching exception.
             ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.PropagateJunctionTree(this.GetPointer(), (int)equilibrium, (int)evidenceMode));
        }

        /// <summary>
        /// Determine if table propagation is necessary in this tree.
        /// 
        /// </summary>
        ///
        /// <returns> 
        /// 'true' if table propagation is necessary in this tree.
        /// 
        /// </returns>
        /// <exception cref="ExceptionObjectNotAlive">
        /// If this junction tree is no longer alive.
        /// </exception>
        public unsafe bool TablesToPropagate()
        {
            bool result;
            bool value = IxsazoNative.PassThrough.JunctionTreeTablesToPropagate(this.GetPointer());
            ExceptionIxsazo.ThrowException();
            result = value;
            return result;
        }


        /// <summary>
        /// Return the total size of the CG tables in this tree.
        /// 
        /// This method returns the total size of the CG tables in all the cliques,
        /// including currently empty tables. The returned size is the total number
        /// of elements needed to store all the CG tables.
        /// This is the number of memory units (floats in the current version of the
        /// Ixsazo engine) to store the tables in memory, but it is not the number of
        /// bytes currently used by the CG tables.
        /// 
        /// </summary>
        /// <returns> 
        /// The total CG size of this tree.
        /// 
        /// </returns>
        /// <exception cref="ExceptionObjectNotAlive">
        /// If this junction tree is not alive.
        /// </exception>
        public unsafe uint GetTotalCGSize()
        {
            uint result;
            // A uint result cannot carry an error, so the pending native error is checked right
            // after.
            uint uInt = IxsazoNative.PassThrough.GetJunctionTreeTotalCGSize(this.GetPointer());
            ExceptionIxsazo.ThrowException();
            result = uInt;
            return result;
        }


        /// <summary>
        /// Return the total size of the tables in this tree.
        /// 
        /// This method returns the total size of the (marginal) tables
        /// in all the cliques, including currently empty tables. The returned 
        /// size is the total number of elements needed to store all the 
        /// marginal tables. This is the number of memory units
        /// (floats in the current version of the Ixsazo engine) to store the tables
        /// in memory, but it is not the number of bytes currently used by the tables.
        /// 
        /// </summary>
        /// <returns>
        /// The total size of the tables in this tree.
        /// 
        /// </returns>
        public unsafe uint GetTotalSize()
        {
            uint result;
            // The same pattern as GetTotalCGSize: read the value, then check for a pending error.
            uint uInt = IxsazoNative.PassThrough.GetJunctionTreeTotalSize(this.GetPointer());
            ExceptionIxsazo.ThrowException();
            result = uInt;
            return result;
        }


    }

    /// <summary>
    /// A list of JunctionTrees.
    /// </summary>
    public class JunctionTreeList : System.Collections.Generic.List<JunctionTree>
    {
        /// <summary>
        /// Constructs an empty junction tree list.
        /// </summary>
        public JunctionTreeList()
        {
        }

        /// <summary>
        /// Builds the list by walking a native chain of trees. A null first pointer throws, so this
        /// constructor never produces an empty list.
        /// </summary>
        internal unsafe JunctionTreeList(void* first)
        {
            ExceptionIxsazo.ThrowIfNull(first);
            void* ptr = first;
            // Stops at the null pointer that ends the native chain.
            while (!((nuint)(nint)ptr == 0u))
            {
                // Goes through the registry lookup, so trees that already have wrappers keep the
                // same objects.
                base.Add(JunctionTree.FromPointer(ptr));
                // Moves to the next tree in the native chain.
                ptr = IxsazoNative.PassThrough.GetNextJunctionTree(ptr);
            }
        }

        /// <summary>
        /// Collects the native handles of the listed trees, in list order.
        /// </summary>
        internal System.Collections.Generic.List<IxsazoInterop.ObjectHandle> GetHandles()
        {
            System.Collections.Generic.List<IxsazoInterop.ObjectHandle> list = new System.Collections.Generic.List<IxsazoInterop.ObjectHandle>();
            System.Collections.Generic.List<JunctionTree>.Enumerator enumerator = this.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                     JunctionTree current = enumerator.Current;
                     list.Add(current.handle);
                }
            }
            finally
            {
                // The enumerator is disposed even if reading a handle throws.
                enumerator.Dispose();
            }
            return list;
        }
    }

    /// <summary>
    /// Expression denoting a string label.
    /// 
    /// </summary>
    public class LabelExpression : ConstantExpression
    {
        /// <summary>
        /// Holds the label text. The constructor guarantees it is never null.
        /// </summary>
        internal string value;


        /// <summary>
        /// Constructs a state label with a value equal to <paramref name="label"/>.
        /// 
        /// </summary>
        /// <param name="label">
        /// The initial state label.
        /// 
        /// </param>
        /// <exception cref="ExceptionArgumentIsNull">
        /// If <c>label</c> is <c>null</c>
        /// </exception>
        public LabelExpression(string label)
        {
            // A null label is rejected here, so ToNative never passes null to native code.
            ExceptionIxsazo.ThrowArgumentIsNull(label);
            this.value = label;
        }

        /// <summary>
        /// Returns the state label of this label expression.
        /// 
        /// </summary>
        /// <returns> label 
        /// </returns>
        public string GetLabel()
        {
            return this.value;
        }

        /// <summary>
        /// Returns the operator of this expression.
        /// 
        /// </summary>
        /// <returns> H_OPERATOR_LABEL 
        /// </returns>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_LABEL;
        }

        /// <summary>
        /// Builds a new native label expression from the stored text on every call. Ownership of
        /// the result follows the callers, as in Model.SetExpression.
        /// </summary>
        internal override unsafe void* ToNative()
        {
            void* native;

            // The native call copies the label from the managed string.
            native = IxsazoNative.PassThrough.NewLabelExpression(this.value);
            // A null result means the native side could not create the label expression, and the
            // pending error is raised.
            ExceptionIxsazo.ThrowIfNull(native);
            return native;
        }
    }


    /// <summary>
    /// Class representing a discrete chance node with labelled states .
    /// </summary>
    public class LabelledDCNode : DiscreteChanceNode
    {
        /// <summary>
        /// Constructs a new labelled chance node to be added to the given network model and assigned default values.
        /// </summary>
        /// <param name="belongsTo">
        /// The intended belonging network model.
        /// </param>
        public LabelledDCNode(NetworkModel belongsTo) : base(belongsTo, IxsazoInterop.Enums.NodeSubtype.Label)
        {
        }
        
        /// <summary>
        /// Wraps an existing native labelled chance node without creating a new one.
        /// </summary>
        internal unsafe LabelledDCNode(void* native) : base(native)
        {
        }
    }


    /// <summary>
    /// Class representing a decision node with labelled states .
    /// </summary>
    public class LabelledDDNode : DiscreteDecisionNode
    {
        /// <summary>
        /// Constructs a new labelled decision node to be added to the given network model and assigned default values.
        /// </summary>
        /// <param name="belongsTo">
        /// The intended belonging network model.
        /// </param>
        public LabelledDDNode(NetworkModel belongsTo) : base(belongsTo, IxsazoInterop.Enums.NodeSubtype.Label)
        {
        }

        /// <summary>
        /// Wraps an existing native labelled decision node.
        /// </summary>
        internal unsafe LabelledDDNode(void* native) : base(native)
        {
        }
    }

    /// <summary>
    /// Less than expression.
    /// 
    /// </summary>
    public class LessThanExpression : CompositeExpression
    {
        /// <summary>
        /// Constructs a smaller than expression.
        /// 
        /// </summary>
        /// <param name="argument1">
        /// An expression representing a smaller than operator.
        /// 
        /// </param>
        /// <param name="argument2">
        /// An expression representing a smaller than operator.
        /// 
        /// </param>
        public LessThanExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
        {
        }

        /// <summary>
        /// Takes a prepared list of two arguments, left operand first.
        /// </summary>
        internal LessThanExpression(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Returns the operator type.
        /// 
        /// </summary>
        /// <returns>
        /// the operator type
        /// </returns>
        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_LESS_THAN;
            return @operator;
        }
    }

    /// <summary>
    /// Less than or equals expression.
    /// 
    /// </summary>
    public class LessThanOrEqualsExpression : CompositeExpression
    {
        /// <summary>
        /// Constructs a smaller than or equals expression.
        /// 
        /// </summary>
        /// <param name="argument1">
        /// An expression representing a smaller than or equals operator.
        /// 
        /// </param>
        /// <param name="argument2">
        /// An expression representing a smaller than or equals operator.
        /// 
        /// </param>
        public LessThanOrEqualsExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
        {
        }

        /// <summary>
        /// Takes a prepared list of two arguments, left operand first.
        /// </summary>
        internal LessThanOrEqualsExpression(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Operator code for the less-than-or-equals comparison.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_LESS_THAN_OR_EQUALS;
            return @operator;
        }
    }

    /// <summary>
    /// Log base 10 expression.
    /// 
    /// </summary>
    public class Log10Expression : CompositeExpression
    {
        /// <summary>
        /// Takes a prepared list holding the one operand.
        /// </summary>
        internal Log10Expression(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Constructs a logarithm expression in base 10 with the given <paramref name="argument"/> as the logarithm operand.
        /// 
        /// </summary>
        /// <param name="argument">
        /// An expression representing the logarithm operand of the logarithm expression.
        /// 
        /// </param>
        public Log10Expression(Expression argument) : base(new ExpressionList(argument))
        {
        }

        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_LOG10;
            return @operator;
        }
    }

    /// <summary>
    /// Log base 2 expression.
    /// 
    /// </summary>
    public class Log2Expression : CompositeExpression
    {
        /// <summary>
        /// Takes a prepared list holding the one operand.
        /// </summary>
        internal Log2Expression(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Constructs a logarithm expression in base 2 with the given <paramref name="argument"/> as the logarithm operand.
        /// 
        /// </summary>
        /// <param name="argument">
        /// An expression representing the logarithm operand of the logarithm expression.
        /// 
        /// </param>
        public Log2Expression(Expression argument) : base(new ExpressionList(argument))
        {
        }

        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_LOG2;
            return @operator;
        }
    }

    /// <summary>
    /// Log expression.
    /// 
    /// </summary>
    public class LogExpression : CompositeExpression
    {
        /// <summary>
        /// Takes a prepared list holding the one operand.
        /// </summary>
        internal LogExpression(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Constructs a logarithm expression with the given <paramref name="argument"/> as the logarithm operand.
        /// 
        /// </summary>
        /// <param name="argument">
        /// An expression representing the logarithm operand of the logarithm expression.
        /// 
        /// </param>
        public LogExpression(Expression argument) : base(new ExpressionList(argument))
        {
        }

        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_LOG;
            return @operator;
        }
    }

    /// <summary>
    /// Lognormal distribution.
    /// 
    /// </summary>
    public class LogNormalDistribution : CompositeExpression
    {
        /// <summary>
        /// Takes a prepared list with two arguments (mean, variance) or three (mean, variance,
        /// location).
        /// </summary>
        internal LogNormalDistribution(ExpressionList arguments) : base(arguments)
        {
        }

        /// <summary>
        /// Constructs a lognormal distribution with the given mean and variance.
        /// 
        /// </summary>
        /// <param name="mean">
        /// An expression giving the mean parameter of the lognormal distribution.
        /// 
        /// </param>
        /// <param name="variance">
        /// An expression giving the variance of the lognormal distribution.
        /// 
        /// </param>
        public LogNormalDistribution(Expression mean, Expression variance) : base(new ExpressionList(mean, variance))
        {
        }

        /// <summary>
        /// Constructs a lognormal distribution with the given mean, variance, and location.
        /// 
        /// </summary>
        /// <param name="mean">
        /// An expression giving the mean parameter of the lognormal distribution.
        /// 
        /// </param>
        /// <param name="variance">
        /// An expression giving the variance of the lognormal distribution.
        /// 
        /// </param>
        /// <param name="location">
        /// An expression giving the location of the lognormal distribution.
        /// 
        /// </param>
        public LogNormalDistribution(Expression mean, Expression variance, Expression location) : base(new ExpressionList(mean, variance, location))
        {
        }

        /// <summary>
        /// The same operator code is returned for both arities; the argument count tells them
        /// apart.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            Expression.Operator @operator = Expression.Operator.H_OPERATOR_LOGNORMAL;
            return @operator;
        }
    }





}
