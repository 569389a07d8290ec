using System;
using System.IO;
using System.Collections.Generic;
using IxsazoInterop;
using IxsazoInterop.Types;
using static IxsazoNative.NativeMethods;

namespace SOLRIFEN {

/// <summary>
/// The class <CODE>Domain</CODE> is a specialization of
/// <CODE>NetworkModel</CODE> that include IXSAZO functionality. 
/// More specifically, <CODE>Domain</CODE> supports
/// administration of a IXSAZO domain, triangulation, propagation,
/// learning and simulation.
/// </summary> 
public class Domain : NetworkModel, ICloneable {
    /// <summary>
    /// The enumeration <CODE>TriangulationMethod</CODE> enumerates the triangulation
    /// methods.
    /// </summary>
    public enum TriangulationMethod {
        /// <summary>
        /// The values start at 15 and run consecutively to 19, and each is cast directly to
        /// h_triangulation_method_t, so they must stay numerically aligned with the native
        /// enumeration.
        /// </summary>
        H_TM_CLIQUE_SIZE = 15,
        H_TM_CLIQUE_WEIGHT,
        H_TM_FILL_IN_SIZE,
        H_TM_FILL_IN_WEIGHT,
        H_TM_TOTAL_WEIGHT
    }

    /// <summary>
    /// The enumeration <CODE>Equilibrium</CODE> enumerates the equilibrium kinds.
    /// </summary>
    public enum Equilibrium {
        /// <summary>
        /// Values 10 to 12 are passed to the native calls as plain ints, so renumbering or
        /// reordering them changes which equilibrium the engine sees.
        /// </summary>
        H_EQUILIBRIUM_NONE = 10,
        H_EQUILIBRIUM_SUM,
        H_EQUILIBRIUM_MAX
    }

    /// <summary>
    /// The enumeration <CODE>EvidenceMode</CODE> enumerates the evidence modes.
    /// </summary>
    public enum EvidenceMode {
        /// <summary>
        /// Values 20 and 21 are passed as ints to the native propagate and mode test calls and must
        /// match the numbering the engine expects.
        /// </summary>
        H_EVIDENCE_MODE_NORMAL = 20,
        H_EVIDENCE_MODE_FAST_RETRACTION
    }

    /// <summary>
    /// Constructs an empty domain.
    /// </summary>
    public unsafe Domain() {
        // A null pointer means the native call failed, so ThrowIfNull turns the pending engine
        // error code into a typed exception before any handle is created.
        void *domainPtr = h_domain_new();
        ExceptionIxsazo.ThrowIfNull(domainPtr);
        // The handle is created before user data is set, because GetPointer() reads the native pointer
        // through handle.
        handle = new IxsazoInterop.ObjectHandle(this, domainPtr);
        // The native domain stores the managed handle as user data so that native callbacks and
        // lookups can get back to this wrapper object.
        IxsazoNative.PassThrough.SetDomainSlot(GetPointer(), IxsazoInterop.ObjectStore.Add(handle));
    }

    /// <summary>
    /// Constructs a domain that is an instance of the Class <CODE>cls</CODE>.
    /// </summary>
    /// <param name="cls"><CODE>Class</CODE> object that specifies the class of
    /// which this Domain is an instance.</param>
    public unsafe Domain(Class cls) {
        // The class must be non-null and still alive, because passing a deleted class pointer to
        // the native instance call would reference freed native memory.
        ExceptionIxsazo.ThrowArgumentIsNull(cls);
        ExceptionIxsazo.ThrowArgumentNotAlive(!cls.IsAlive());
        void *domainPtr = h_domain_new_instance(cls.GetPointer());
        ExceptionIxsazo.ThrowIfNull(domainPtr);
        handle = new IxsazoInterop.ObjectHandle(this, domainPtr);
        IxsazoNative.PassThrough.SetDomainSlot(GetPointer(), IxsazoInterop.ObjectStore.Add(handle));
    }

    /// <summary>
    /// Constructs a domain from the HKB file specified by the
    /// parameter <CODE>hkbFileName</CODE>, where
    /// <CODE>password</CODE> is the password of the HKB file.
    /// </summary>
    /// <param name="hkbFileName">Name of the HKB file.</param>
    /// <param name="password">Password of the HKB file.</param>
    public unsafe Domain(string hkbFileName, string password) {
        // Both arguments are required, and a null password is rejected rather than treated as
        // empty; the single-argument overload supplies an empty password instead.
        if (hkbFileName == null || password == null) {
            ExceptionIxsazo.ThrowArgumentIsNull(true);
        }
        void *domainPtr = h_domain_new_kb(hkbFileName, password);
        ExceptionIxsazo.ThrowIfNull(domainPtr);
        handle = new IxsazoInterop.ObjectHandle(this, domainPtr);
        IxsazoNative.PassThrough.SetDomainSlot(GetPointer(), IxsazoInterop.ObjectStore.Add(handle));
    }
    /// <summary>
    /// Constructs a domain from the HKB file specified by the
    /// parameter <CODE>hkbFileName</CODE>, where
    /// the HKB file has an empty password.
    /// </summary>
    /// <param name="hkbFileName">Name of the HKB file.</param>
    public Domain(string hkbFileName) : this(hkbFileName, "") {}

    /// <summary>
    /// Constructs a domain from the NET file specified by the
    /// parameter <CODE>netFileName</CODE>, where
    /// <CODE>parseListener</CODE> is the parse listener object.
    /// </summary>
    /// <param name="netFileName">Name of the NET file.</param>
    /// <param name="parseListener">Parse listener.</param>
    public unsafe Domain(string netFileName, ParseListener parseListener) {
        if (netFileName == null || parseListener == null) {
            ExceptionIxsazo.ThrowArgumentIsNull(true);
        }
        // The delegate wraps the listener's ParseError so that the native parser can report errors
        // through the managed listener while the file is read.
        h_domain_parse_error_routine_t errorRoutine =
            new h_domain_parse_error_routine_t(parseListener.ParseError);
        void *domainPtr = h_domain_new_net(netFileName, errorRoutine);
        ExceptionIxsazo.ThrowIfNull(domainPtr);
        handle = new IxsazoInterop.ObjectHandle(this, domainPtr);
        IxsazoNative.PassThrough.SetDomainSlot(GetPointer(), IxsazoInterop.ObjectStore.Add(handle));
    }

    /// <summary>
    /// Deletes this domain.
    /// </summary>
    public override unsafe void Delete() {
        // Deleting a domain that is no longer alive throws ExceptionObjectNotAlive instead of
        // passing a stale pointer to the engine.
        if (IsAlive()) {
            // A negative count means the engine could not delete the domain; its error code tells
            // why. Afterwards the domain is no longer alive, so nothing reads it again.
            int count = h_domain_delete(GetPointer());
            ExceptionIxsazo.ThrowIfUnderZero(count);
        }
        else {
            throw new ExceptionObjectNotAlive();
        }
    }

    /// <summary>
    /// Adapts the tables of this domain.
    /// </summary>
    public unsafe void Adapt() {
        ExceptionIxsazo.ThrowException(h_domain_adapt(GetPointer()));
    }

    /// <summary>
    /// Creates a duplicate of this domain.
    /// </summary>
    /// <returns>The created duplicate.</returns>
    public unsafe object Clone() {
        // MemberwiseClone copies the fields, including the old handle, so the clone is given
        // a new handle to the duplicated native domain before it is returned.
        Domain result = (Domain) MemberwiseClone();
        void *domainPtr = h_domain_duplicate(GetPointer());
        ExceptionIxsazo.ThrowIfNull(domainPtr);
        result.handle = new IxsazoInterop.ObjectHandle(result, domainPtr);
        // The clone's user data must point at its own handle; otherwise native lookups from the
        // duplicate would resolve to the original wrapper.
        IxsazoNative.PassThrough.SetDomainSlot(result.GetPointer(), IxsazoInterop.ObjectStore.Add(result.handle));
        return result;
    }

    /// <summary>
    /// Compiles this domain.
    /// </summary>
    public unsafe void Compile() {
        ExceptionIxsazo.ThrowException(h_domain_compile(GetPointer()));
    }

    /// <summary>
    /// Triangulates the underlying network using the triangulation method
    /// <CODE>method</CODE> if the domain is not already triangulated. 
    /// This method also initializes the domain data structures and
    /// forms the potentials associated with the cliques in the resulting
    /// junction tree.
    /// </summary>
    /// <param name="method">The triangulation method to be used.</param>
    public unsafe void Triangulate(TriangulationMethod method) {
        ExceptionIxsazo.ThrowException(
            h_domain_triangulate(GetPointer(), (h_triangulation_method_t) method));
    }

    /// <summary>
    /// Triangulates the underlying network with respect to the elimination
    /// order given as an argument, if the domain is not already triangulated.
    /// This method also initializes the domain data structures and
    /// forms the potentials associated with the cliques in the resulting
    /// junction tree.
    /// </summary>
    /// <param name="order"> elimination order.</param>
    public unsafe void Triangulate(NodeList order) {
        // A null order throws NullReferenceException here rather than the usage exception that the
        // other overloads raise.
        ExceptionIxsazo.ThrowException(
            h_domain_triangulate_order(GetPointer(), order.FillHBehavior()));
    }

    /// <summary>
    /// Triangulates the underlying network using the triangulation method
    /// <CODE>method</CODE> if the domain is not already triangulated. 
    /// This method also initializes the domain data structures and
    /// forms the potentials associated with the cliques in the resulting
    /// junction tree.
    /// </summary>
    /// <param name="method">The triangulation method to be used.</param>
    public void Compile(TriangulationMethod method) {
        Triangulate(method);
        Compile();
    }

    /// <summary>
    /// Triangulates the underlying network if the domain is not already 
    /// triangulated. 
    /// This method also initializes the domain data structures and
    /// forms the potentials associated with the cliques in the resulting
    /// junction tree.
    /// </summary>
    public void Triangulate() {
        // The default method is fill-in weight.
        Triangulate(TriangulationMethod.H_TM_FILL_IN_WEIGHT);
    }

    /// <summary>
    /// Approximates the distributions represented within this domain within
    /// the error bound <CODE>epsilon</CODE>.
    /// </summary>
    /// <param name="epsilon"> error bound.</param>
    /// <returns> estimate of actual approximation error.</returns>
    public unsafe double Approximate(double epsilon) {
        // The native call signals failure with a negative result, so a negative value means an
        // engine error and is converted to an exception.
        double result = h_domain_approximate(GetPointer(), epsilon);
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return result;
    }

    /// <summary>
    /// Reports whether continuous evidence has been incorporated and
    /// propagated.
    /// </summary>
    /// <returns> <TT>true</TT> if continuous evidence has been incorporated and
    /// propagated, and otherwise <TT>false</TT>.</returns>
    public unsafe bool CgEvidenceIsPropagated() {
        // The boolean result cannot carry a failure signal, so the global error code is checked
        // after the call; the value is kept in a temporary until that check passes.
        bool result = h_domain_cg_evidence_is_propagated(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Compresses the probability tables in this domain in order to save
    /// memory space and runtime.
    /// </summary>
    /// <returns> estimate of the error incurred.</returns>
    public unsafe double Compress() {
        // A negative return is the failure signal; an error estimate of zero or more is passed
        // through unchanged.
        double result = h_domain_compress(GetPointer());
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return result;
    }

    /// <summary>
    /// Enters a case in the domain and sets up the inference engine such
    /// that the evidence given by this case will be entered and propagated
    /// the next time <CODE>Propagate</CODE> is called.
    /// </summary>
    /// <param name="caseIndex">Index of the case in the set connected to
    /// this domain.</param>
    public unsafe void EnterCase(uint caseIndex) {
        ExceptionIxsazo.ThrowException(h_domain_enter_case(GetPointer(), caseIndex));
    }

    /// <summary>
    /// Reports whether this domain is currently at the equilibrium specified
    /// by the argument <CODE>equilibrium</CODE>.
    /// </summary>
    /// <param name="equilibrium">Equilibrium type to test against.</param>
    /// <returns> <TT>true</TT> if this domain is at the correct equilibrium,
    /// otherwise <TT>false</TT>.</returns>
    public unsafe bool EquilibriumIs(Equilibrium equilibrium) {
        bool result =
            h_domain_equilibrium_is(
                GetPointer(),
                (int) equilibrium);
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Reports whether evidence has been incorporated into this domain and
    /// propagated.
    /// </summary>
    /// <returns> <TT>true</TT> if evidence has been incorporated and
    /// propagated, and otherwise <TT>false</TT>.</returns>
    public unsafe bool EvidenceIsPropagated() {
        bool result = h_domain_evidence_is_propagated(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Reports whether the current evidence mode is equal to the
    /// argument <CODE>evidenceMode</CODE>.
    /// </summary>
    /// <param name="evidenceMode">Evidence mode to test against.</param> 
    /// <returns> <TT>true</TT> if the evidence mode is equal to the argument
    /// <CODE>evidenceMode</CODE>, otherwise <TT>false</TT>.</returns>
    public unsafe bool EvidenceModeIs(EvidenceMode evidenceMode) {
        bool result =
            h_domain_evidence_mode_is(
                GetPointer(),
                (int) evidenceMode);
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Returns <TT>true</TT> if and only if evidence has been entered
    /// that has not yet been incorporated by the inference engine.
    /// </summary>
    /// <returns> <TT>true</TT> if evidence entered that has not yet
    /// been incorporated by the inference engine,
    /// otherwise <TT>false</TT>.</returns>
    public unsafe bool EvidenceToPropagate() {
        bool result = h_domain_evidence_to_propagate(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Returns the Akaike information criterion for this domain.
    /// </summary>
    /// <returns> AIC.</returns>
    public unsafe double GetAIC() {
        double result = h_domain_get_AIC(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Returns the Bayesian information criterion for this domain.
    /// </summary>
    /// <returns> BIC.</returns>
    public unsafe double GetBIC() {
        double result = h_domain_get_BIC(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Returns the approximation constant of this domain.
    /// </summary>
    /// <returns> approximation constant.</returns>
    public unsafe double GetApproximationConstant() {
        double result = h_domain_get_approximation_constant(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Returns the count of the case <CODE>caseIndex</CODE> in the
    /// set connected to this domain.
    /// </summary>
    /// <param name="caseIndex">Index of the case in the set connected to
    /// this domain.</param>
    /// <returns> case count.</returns>
    public unsafe double GetCaseCount(uint caseIndex) {
        // Counts are never negative, so a negative value is read as an error signal.
        double result = h_domain_get_case_count(GetPointer(), caseIndex);
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return result;
    }

    /// <summary>
    /// Returns the concurrency level in multi-threaded execution of this domain.
    /// </summary>
    /// <returns> concurrency level.</returns>
    public unsafe uint GetConcurrencyLevel() {
        // The native function returns int and uses negative values for errors; only after the
        // check is the cast to uint free of wraparound.
        int result = h_domain_get_concurrency_level(GetPointer());
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return (uint) result;
    }

    /// <summary>
    /// Returns the conflict value obtained during last propagation.
    /// </summary>
    /// <returns> conflict.</returns>
    public unsafe double GetConflict() {
        // A negative conflict value is treated as an engine error rather than as a valid result.
        double result = h_domain_get_conflict(GetPointer());
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return result;
    }

    /// <summary>
    /// Returns the set of <I>d</I>-connected nodes relative to a set of nodes
    /// hard and a set of nodes soft.
    /// </summary>
    /// <param name="source"> set of nodes.</param>
    /// <param name="hard"> set of nodes.</param>
    /// <param name="soft"> set of nodes.</param>
    /// <returns> set of nodes.</returns>
    public unsafe NodeList GetDConnectedNodes(
        NodeList source,
        NodeList hard,
        NodeList soft) {
        // All three lists are required; the two-argument overload passes an empty soft set instead
        // of null.
        if (source == null || hard == null || soft == null) {
            ExceptionIxsazo.ThrowArgumentIsNull(true);
        }
        NodeList result =
            new NodeList(
                h_domain_get_d_connected_nodes(
                    GetPointer(),
                    source.FillHBehavior(),
                    hard.FillHBehavior(),
                    soft.FillHBehavior()));
        return result;
    }

    /// <summary>
    /// Returns the set of <I>d</I>-connected nodes relative to a set of nodes
    /// hard and a set of nodes soft, where soft is implicitly empty.
    /// </summary>
    /// <param name="source"> set of nodes.</param>
    /// <param name="hard"> set of nodes.</param>
    /// <returns> set of nodes.</returns>
    public unsafe NodeList GetDConnectedNodes(
        NodeList source,
        NodeList hard) {
        if (source == null || hard == null) {
            ExceptionIxsazo.ThrowArgumentIsNull(true);
        }
        // An empty list stands in for the soft set, which gives the same query as passing an empty
        // soft list explicitly.
        NodeList result =
            new NodeList(
                h_domain_get_d_connected_nodes(
                    GetPointer(),
                    source.FillHBehavior(),
                    hard.FillHBehavior(),
                    new List<IxsazoInterop.ObjectHandle>()));
        return result;
    }

    /// <summary>
    /// Returns the set of <I>d</I>-separated nodes relative to a set of nodes
    /// hard and a set of nodes soft.
    /// </summary>
    /// <param name="source"> set of nodes.</param>
    /// <param name="hard"> set of nodes.</param>
    /// <param name="soft"> set of nodes.</param>
    /// <returns> set of nodes.</returns>
    public unsafe NodeList GetDSeparatedNodes(
        NodeList source,
        NodeList hard,
        NodeList soft) {
        if (source == null || hard == null || soft == null) {
            ExceptionIxsazo.ThrowArgumentIsNull(true);
        }
        NodeList result =
            new NodeList(
                h_domain_get_d_separated_nodes(
                    GetPointer(),
                    source.FillHBehavior(),
                    hard.FillHBehavior(),
                    soft.FillHBehavior()));
        return result;
    }

    /// <summary>
    /// Returns the set of <I>d</I>-separated nodes relative to a set of nodes
    /// hard and a set of nodes soft, where soft is implicitly empty.
    /// </summary>
    /// <param name="source"> set of nodes.</param> 
    /// <param name="hard"> set of nodes.</param>
    /// <returns> set of nodes.</returns>
    public unsafe NodeList GetDSeparatedNodes(
        NodeList source,
        NodeList hard) {
        if (source == null || hard == null) {
            ExceptionIxsazo.ThrowArgumentIsNull(true);
        }
        NodeList result =
            new NodeList(
                h_domain_get_d_separated_nodes(
                    GetPointer(),
                    source.FillHBehavior(),
                    hard.FillHBehavior(),
                    new List<IxsazoInterop.ObjectHandle>()));
        return result;
    }

    /// <summary>
    /// Returns the elimination order in the triangulation of the underlying
    /// graph.
    /// </summary>
    /// <returns> elimination order.</returns>
    public unsafe NodeList GetEliminationOrder() {
        NodeList result =
            new NodeList(h_domain_get_elimination_order(GetPointer()));
        return result;
    }

    /// <summary>
    /// Returns the grain size for job scheduling in multi-threaded 
    /// execution of this domain.
    /// </summary>
    /// <returns> grain size.</returns>
    public unsafe uint GetGrainSize() {
        int result = h_domain_get_grain_size(GetPointer());
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return (uint) result;
    }

    /// <summary>
    /// Returns a <CODE>JunctionTreeList</CODE> object with the
    /// junction trees in the domain.
    /// </summary>
    /// <returns><CODE>JunctionTreeList</CODE> object.</returns>
    public unsafe JunctionTreeList GetJunctionTrees() {
        JunctionTreeList result;
        // The native pointer is wrapped without a null check, so any failure is left to
        // JunctionTreeList.
        void *list_ptr = h_domain_get_junction_trees(GetPointer());
        result = new JunctionTreeList(list_ptr);
        return result;
    }

    /// <summary>
    /// Returns the log-likelihood value obtained during last learning process.
    /// </summary>
    /// <returns> log-likelihood.</returns>
    public unsafe double GetLogLikelihood() {
        double result = h_domain_get_log_likelihood(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Returns the log-likelihood tolerance threshold value.
    /// </summary>
    /// <returns> log-likelihood tolerance threshold.</returns>
    public unsafe double GetLogLikelihoodTolerance() {
        double result = h_domain_get_log_likelihood_tolerance(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Returns log<SUB>e</SUB> of the normalization constant P(e).
    /// </summary> 
    /// <returns> log<SUB>e</SUB> of P(e).</returns>
    public unsafe double GetLogNormalizationConstant() {
        double result = h_domain_get_log_normalization(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Returns a table with the probabilities for the Cartesian product
    /// of the nodes in the list <CODE>nodes</CODE>.
    /// </summary>
    /// <param name="nodes">List of nodes.</param>
    /// <returns> requested table.</returns>
    public unsafe Table GetMarginal(NodeList nodes) {
        // Only the list reference itself is checked for null; the marginal is built from the
        // native pointer by Table.GetTable.
        ExceptionIxsazo.ThrowArgumentIsNull(nodes);
        Table result = Table.GetTable(
            h_domain_get_marginal(GetPointer(), nodes.FillHBehavior()));
        return result;
    }

    /// <summary>
    /// Returns the maximal number of iterations used in EM learning of
    /// parameters/tables from data.
    /// </summary>
    /// <returns> maximal number of EM iterations.</returns>
    public unsafe uint GetMaxNumberOfEMIterations() {
        int result = h_domain_get_max_number_of_EM_iterations(GetPointer());
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return (uint) result;
    }

    /// <summary>
    /// Returns the maximal number of separators used in the inference
    /// engine.
    /// </summary>
    /// <returns> maximal number of separators.</returns>
    public unsafe uint GetMaxNumberOfSeparators() {
        int result = h_domain_get_max_number_of_separators(GetPointer());
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return (uint) result;
    }

    /// <summary>
    /// Returns a normal deviate with specified mean and variance.
    /// </summary>
    /// <param name="mean">Mean.</param>
    /// <param name="variance">Variance.</param>
    /// <returns> requested sample value.</returns>
    public unsafe double GetNormalDeviate(double mean, double variance) {
        // A negative deviate throws only if the engine also reports an error.
        double result = h_domain_get_normal_deviate(GetPointer(), mean, variance);
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return result;
    }

    /// <summary>
    /// Returns the scale factor of the table representing P(U) where U
    /// is the set of discrete nodes.
    /// </summary>
    /// <returns> requested scale factor.</returns>
    public unsafe double GetNormalizationConstant() {
        double result = h_domain_get_normalization(GetPointer());
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return result;
    }

    /// <summary>
    /// Returns the number of cases in the set connected to this domain.
    /// </summary>
    /// <returns> number of cases.</returns>
    public unsafe uint GetNumberOfCases() {
        int result = h_domain_get_number_of_cases(GetPointer());
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return (uint) result;
    }

    /// <summary>
    /// Returns the significance level used in structural machine learning.
    /// </summary>
    /// <returns> significance level.</returns>
    public unsafe double GetSignificanceLevel() {
        double result = h_domain_get_significance_level(GetPointer());
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return result;
    }

    /// <summary>
    /// Returns a uniform deviate using the random number generator
    /// in this domain.
    /// </summary>
    /// <returns> sampled value.</returns> 
    public unsafe double GetUniformDeviate() {
        // A negative result is read as an error, since a uniform deviate never falls below zero.
        double result = h_domain_get_uniform_deviate(GetPointer());
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return result;
    }

    /// <summary>
    /// Initializes the inference engine.
    /// </summary>
    public unsafe void Initialize() {
        ExceptionIxsazo.ThrowException(h_domain_initialize(GetPointer()));
    }

    /// <summary>
    /// Returns <TT>true</TT> if the domain is compiled.
    /// </summary>
    /// <returns> <TT>true</TT> if the domain is compiled, and otherwise 
    /// <TT>false</TT>.</returns> 
    public unsafe bool IsCompiled() {
        bool result = h_domain_is_compiled(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Reports whether this domain has been compressed.
    /// </summary>
    /// <returns> <TT>true</TT> if compressed, otherwise <TT>false</TT>.</returns>
    public unsafe bool IsCompressed() {
        bool result = h_domain_is_compressed(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Learns CPTs for class variables using the attached cases.
    /// </summary>
    public unsafe void LearnClassTables() {
        ExceptionIxsazo.ThrowException(h_domain_learn_class_tables(GetPointer()));
    }

    /// <summary>
    /// Learns structure using the attached cases and expert and
    /// structural constraints.
    /// </summary>
    public unsafe void LearnStructure() {
        ExceptionIxsazo.ThrowException(h_domain_learn_structure(GetPointer()));
    }

    /// <summary>
    /// Learns CPTs from data when complete or incomplete data cases are
    /// employed.
    /// </summary>
    public unsafe void LearnTables() {
        ExceptionIxsazo.ThrowException(h_domain_learn_tables(GetPointer()));
    }

    /// <summary>
    /// Reports whether static findings have been incorporated and
    /// propagated.
    /// </summary>
    /// <returns> <TT>true</TT> if static findings have been incorporated and
    /// propagated, and otherwise <TT>false</TT>.</returns>
    private unsafe bool LikelihoodIsPropagated() {
        // This is private, so static-finding propagation status is not part of the public API.
        bool result = h_domain_likelihood_is_propagated(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Adds a new case to the set of cases connected to this domain.
    /// </summary>
    /// <returns> index of the newly added case in the connected
    /// set of cases.</returns>
    public unsafe uint NewCase() {
        // The native call returns the new case index, or a negative value on failure; the index is
        // cast to uint only after that check.
        int result = h_domain_new_case(GetPointer());
        ExceptionIxsazo.ThrowIfUnderZero(result);
        return (uint) result;
    }

    /// <summary>
    /// Parses the case data from the file specified by file name 
    /// <CODE>fileName</CODE> and adds the parsed data as a new case
    /// to the set of cases connected to this domain.
    /// </summary>
    /// <param name="fileName"> file name.</param>
    /// <param name="parseListener">Parse listener.</param>
    public unsafe void ParseCase(string fileName, ParseListener parseListener) {
        if (fileName == null || parseListener == null) {
            ExceptionIxsazo.ThrowArgumentIsNull(true);
        }
        // The delegate is used only for the duration of the native call and is not stored.
        h_domain_parse_error_routine_t errorRoutine =
            new h_domain_parse_error_routine_t(parseListener.ParseError);
        ExceptionIxsazo.ThrowException(
            h_domain_parse_case(GetPointer(), fileName, errorRoutine));
    }

    /// <summary>
    /// Parses all case specifications from the file specified by
    /// file name <CODE>fileName</CODE> and adds the parsed data as
    /// new cases to the set of cases connected to this domain.
    /// </summary>
    /// <param name="fileName">File name.</param>
    /// <param name="parseListener">Parse listener.</param>
    public unsafe void ParseCases(string fileName,
                                  ParseListener parseListener) {
        if (fileName == null || parseListener == null) {
            ExceptionIxsazo.ThrowArgumentIsNull(true);
        }
        h_domain_parse_error_routine_t errorRoutine =
            new h_domain_parse_error_routine_t(parseListener.ParseError);
        ExceptionIxsazo.ThrowException(
            h_domain_parse_cases(GetPointer(), fileName, errorRoutine));
    }

    /// <summary>
    /// Propagates potentials until convergence is obtained.
    /// </summary>
    /// <param name="equilibrium">Required state of equilibrium on completion.</param>
    /// <param name="evidenceMode">Evidence mode.</param>
    public unsafe void Propagate(Equilibrium equilibrium,
                                 EvidenceMode evidenceMode) {
        // Both enumerations are passed as plain ints, so their numeric values must match what the
        // engine expects.
        ExceptionIxsazo.ThrowException(
            h_domain_propagate(
                GetPointer(),
                (int) equilibrium,
                (int) evidenceMode));
    }

    /// <summary>
    /// Resets the inference engine. All findings and evidence entered
    /// are forgotten, and all memory used by the inference engine is
    /// freed.
    /// </summary>
    public unsafe void ResetInferenceEngine() {
        ExceptionIxsazo.ThrowException(
            h_domain_reset_inference_engine(GetPointer()));
    }

    /// <summary>
    /// Retracts findings for all discrete nodes.
    /// </summary>
    public unsafe void RetractFindings() {
        ExceptionIxsazo.ThrowException(h_domain_retract_findings(GetPointer()));
    }

    /// <summary>
    /// Saves this domain as an HKB file with file name specified by the
    /// parameter <CODE>fileName</CODE>.
    /// </summary>
    /// <param name="fileName"> file name.</param>
    public unsafe void SaveAsKB(string fileName) {
        ExceptionIxsazo.ThrowArgumentIsNull(fileName);
        // This overload always saves without encryption and with an empty password.
        ExceptionIxsazo.ThrowException(
            h_domain_save_as_kb(GetPointer(), fileName, "", false));
    }

    /// <summary>
    /// Saves this domain as an encrypted HKB file with file name specified by the
    /// parameter <CODE>fileName</CODE> and <CODE>password</CODE>.
    /// </summary>
    /// <param name="fileName"> file name.</param>
    /// <param name="password"> password.</param>
    public unsafe void SaveAsKB(string fileName, string password) {
        ExceptionIxsazo.ThrowArgumentIsNull(fileName);
        // Encryption is always requested here; a null password is not checked before the native
        // call.
        ExceptionIxsazo.ThrowException(
            h_domain_save_as_kb(GetPointer(), fileName, password, true));
    }

    /// <summary>
    /// Saves the set of cases connected to this domain as a DAT file
    /// with the file name specified by the parameter
    /// <CODE>fileName</CODE>.
    /// </summary>
    /// <param name="fileName"> file name.</param>
    public unsafe void SaveCase(string fileName) {
        ExceptionIxsazo.ThrowArgumentIsNull(fileName);
        ExceptionIxsazo.ThrowException(
            h_domain_save_case(GetPointer(), fileName));
    }

    /// <summary>
    /// Saves this domain in memory.
    /// </summary>
    public unsafe void SaveToMemory() {
        ExceptionIxsazo.ThrowException(h_domain_save_to_memory(GetPointer()));
    }

    /// <summary>
    /// Seeds the random number generator in this domain with the
    /// seed <CODE>seed</CODE>.
    /// </summary>
    /// <param name="seed">Random number generator seed.</param>
    public unsafe void SeedRandom(uint seed) {
        ExceptionIxsazo.ThrowException(h_domain_seed_random(GetPointer(), seed));
    }

    /// <summary>
    /// Sets the case count for the case with the index
    /// <CODE>caseIndex</CODE>.
    /// </summary>
    /// <param name="caseIndex">Index of the case in the set connected to
    /// this domain for which the case count is to be set.</param>
    /// <param name="caseCount">Case count.</param>
    public unsafe void SetCaseCount(uint caseIndex, double caseCount) {
        ExceptionIxsazo.ThrowException(
            h_domain_set_case_count(GetPointer(), caseIndex, caseCount));
    }

    /// <summary>
    /// Sets the concurrency level to be used in multi-threaded
    /// execution of this domain.
    /// </summary>
    /// <param name="level"> concurrency level.</param>
    public unsafe void SetConcurrencyLevel(uint level) {
        ExceptionIxsazo.ThrowException(
            h_domain_set_concurrency_level(GetPointer(), level));
    }

    /// <summary>
    /// Sets the grain size for job scheduling in multi-threaded
    /// execution of this domain.
    /// </summary>
    /// <param name="size"> grain size.</param>
    public unsafe void SetGrainSize(uint size) {
        ExceptionIxsazo.ThrowException(h_domain_set_grain_size(GetPointer(), size));
    }

    /// <summary>
    /// Sets the log-likelihood tolerance threshold.
    /// </summary>
    /// <param name="tolerance"> log-likelihood tolerance threshold.</param>
    public unsafe void SetLogLikelihoodTolerance(double tolerance) {
        ExceptionIxsazo.ThrowException(
            h_domain_set_log_likelihood_tolerance(GetPointer(), tolerance));
    }

    /// <summary>
    /// Sets the maximal number of iterations to be used in the EM learning
    /// of parameters/tables from data.
    /// </summary>
    /// <param name="count"> maximal number of EM iterations.</param>
    public unsafe void SetMaxNumberOfEMIterations(uint count) {
        ExceptionIxsazo.ThrowException(
            h_domain_set_max_number_of_EM_iterations(GetPointer(), count));
    }

    /// <summary>
    /// Sets the maximal number of separators allowed in the inference
    /// engine.
    /// </summary>
    /// <param name="count"> maximal number of separators.</param>
    public unsafe void SetMaxNumberOfSeparators(uint count) {
        ExceptionIxsazo.ThrowException(
            h_domain_set_max_number_of_separators(GetPointer(), count));
    }

    /// <summary>
    /// Sets the number of cases connected to this domain.
    /// </summary>
    /// <param name="count"> number of cases.</param>
    public unsafe void SetNumberOfCases(uint count) {
        ExceptionIxsazo.ThrowException(
            h_domain_set_number_of_cases(GetPointer(), count));
    }

    /// <summary>
    /// Sets the significance level in structural machine learning.
    /// </summary>
    /// <param name="probability"> significance level.</param>
    public unsafe void SetSignificanceLevel(double probability) {
        ExceptionIxsazo.ThrowException(
            h_domain_set_significance_level(GetPointer(), probability));
    }

    /// <summary>
    /// Simulates a joint case for the domain.
    /// </summary>
    public unsafe void Simulate() {
        ExceptionIxsazo.ThrowException(h_domain_simulate(GetPointer()));
    }

    /// <summary>
    /// Returns <TT>true</TT> if and only if findings have been entered
    /// that have not yet been incorporated by the inference engine.
    /// </summary>
    /// <returns> <TT>true</TT> if findings that have not yet been
    /// incorporated by the inference engine, otherwise <TT>false</TT>.</returns>
    public unsafe bool TablesToPropagate() {
        bool result = h_domain_tables_to_propagate(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Uncompiles the domain.
    /// </summary>
    public unsafe void Uncompile() {
        ExceptionIxsazo.ThrowException(h_domain_uncompile(GetPointer()));
    }

    /// <summary>
    /// Reports whether this domain is triangulated.
    /// </summary>
    /// <returns> <TT>true</TT> if triangulated, otherwise <TT>false</TT>.</returns>
    public unsafe bool IsTriangulated() {
        bool result = h_domain_is_triangulated(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    // methods related to influence diagrams
    /// <summary>
    /// Returns a list with the sensitivity set of this domain.
    /// </summary>
    /// <returns> sensitivity set.</returns>
    public unsafe NodeList GetSensitivitySet() {
        // The list wrapper is built from the returned pointer without an error check.
        return new NodeList(h_domain_get_sensitivity_set(GetPointer()));
    }

    /// <summary>
    /// Returns a list with the sensitivity set of the utility node
    /// <CODE>output</CODE>.
    /// </summary>
    /// <param name="output">Utility node.</param>
    /// <returns> sensitivity set.</returns>
    public unsafe NodeList GetSensitivitySet(uint output) {
        NodeList result =
            new NodeList(h_domain_get_sensitivity_set_output(GetPointer(), output));
        return result;
    }

    /// <summary>
    /// Returns the expected utility.
    /// </summary>
    /// <returns> expected utility.</returns>
    public unsafe double GetExpectedUtility() {
        double result = h_domain_get_expected_utility(GetPointer());
        ExceptionIxsazo.ThrowException();
        return result;
    }

    /// <summary>
    /// Policies for all decisions are updated 
    /// based on this domain and its implied model.
    /// </summary>
    public unsafe void UpdatePolicies() {
        ExceptionIxsazo.ThrowException(h_domain_update_policies(GetPointer()));
    }
}
}
