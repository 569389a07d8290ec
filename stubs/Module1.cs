// STAND-IN for the IXSAZO engine's native entry points that IxsazoNative.PassThrough forwards to (the engine
// is not in the repo; 004's Module1*.cs is an incomplete decompiled copy of it and is not built).
// An entry point that no job of this program reaches sets the engine's error code to a usage error
// and returns its failure value, so that the wrapper throws its own exception.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IxsazoInterop.Enums;

internal static unsafe partial class Module1
{
    /// <summary>The engine's last error code, read back by GetErrorCode.</summary>
    internal static h_ex_error_t Fail()
    {
        IxsazoInterop.ObjectStore.LastError = (int)h_error_t.h_error_usage;
        return (h_ex_error_t)h_error_t.h_error_usage;
    }

    // Strings and node lists as the engine takes them: native copies that the caller frees.
    internal static sbyte* dio(string text) { return (sbyte*)Marshal.StringToHGlobalAnsi(text); }
    internal static void dip(sbyte* text) { Marshal.FreeHGlobal((System.IntPtr)text); }
    internal static string dim(sbyte* text) { return text == null ? null : new string(text); }
    internal static void free(void* block) { Marshal.FreeHGlobal((System.IntPtr)block); }
    internal static NativeNode** din(List<IxsazoInterop.ObjectHandle> nodes)
    {
        NativeNode** array = (NativeNode**)Marshal.AllocHGlobal(sizeof(void*) * (nodes.Count + 1));
        for (int i = 0; i < nodes.Count; i++)
            array[i] = (NativeNode*)nodes[i].GetNativeObject();
        array[nodes.Count] = null;
        return array;
    }

    /// <summary>
    /// Each entry point from here to the end ignores its arguments and does no engine work, where
    /// the engine would act on the node, domain, table, class or expression it is given. Instead it
    /// records the usage error through Fail and returns a failure value: -1, 0, null, the usage
    /// code, or -1 cast to Operator or Constraint. Void entry points return nothing after recording
    /// the error.
    /// </summary>
    internal static int NodeHasExperienceTable(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t RemoveNodeFromOutputs(NativeNode* a) { return Fail(); }
    internal static h_ex_error_t SetClassName(NativeClass* a, sbyte* b) { return Fail(); }
    internal static void* GetNextJunctionTree(NativeJunctionTree* a) { Fail(); return null; }
    internal static int hhh5717(NativeDomain* a) { Fail(); return -1; }
    internal static double GetJunctionTreeConflict(NativeJunctionTree* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh5739(NativeDomain* a, uint b) { return Fail(); }
    internal static double hhh5741(NativeTable* a, uint b, NativeNode* c) { Fail(); return -1; }
    internal static void* hhh5811(NativeDomain* a) { Fail(); return null; }
    internal static h_ex_error_t hhh5854(NativeNode* a, uint b, uint c, double* d, double* e, double* f, double* g) { return Fail(); }
    internal static void* GetNodeInstance(NativeNode* a) { Fail(); return null; }
    internal static sbyte* GetDomainAttribute(NativeDomain* a, sbyte* b) { Fail(); return null; }
    internal static double GetNodeMean(NativeNode* a) { Fail(); return -1; }
    internal static int hhh5929(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh5971(NativeDomain* a, uint b) { return Fail(); }
    internal static void* hhh5977(NativeTable* a) { Fail(); return null; }
    internal static double GetNodeGamma(NativeNode* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t SetNodeAlpha(NativeNode* a, double b, uint c) { return Fail(); }
    internal static int GetNodeStateCount(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t SetDomainAttribute(NativeDomain* a, sbyte* b, sbyte* c) { return Fail(); }
    internal static double hhh6078(NativeDomain* a, double b, double c) { Fail(); return -1; }
    internal static double hhh6145(NativeDomain* a) { Fail(); return -1; }
    internal static uint hhh6150(NativeTable* a, uint* b) { Fail(); return 0; }
    internal static h_ex_error_t hhh6201(NativeDomain* a, NativeNode** b, uint* c) { return Fail(); }
    internal static h_ex_error_t hhh6206(NativeDomain* a, uint b) { return Fail(); }
    internal static void* GetCliqueNeighbors(NativeClique* a) { Fail(); return null; }
    internal static double GetNodeEntropy(NativeNode* a) { Fail(); return -1; }
    internal static void* GetCliqueMembers(NativeClique* a) { Fail(); return null; }
    internal static void* GetExpressionNode(NativeExpression* a) { Fail(); return null; }
    internal static h_ex_error_t hhh6277(NativeDomain* a, h_triangulation_method_t b) { return Fail(); }
    internal static void* GetNodeDistribution(NativeNode* a) { Fail(); return null; }
    internal static int hhh6317(NativeDomain* a, Equilibrium b) { Fail(); return -1; }
    internal static sbyte* GetClassName(NativeClass* a) { Fail(); return null; }
    internal static sbyte* hhh6408(h_error_t a) { Fail(); return null; }
    internal static int JunctionTreeEvidenceToPropagate(NativeJunctionTree* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh6444(NativeDomain* a, uint b) { return Fail(); }
    internal static int hhh6457(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t DeleteExpression(NativeExpression* a) { return Fail(); }
    internal static int IsCompositeExpression(NativeExpression* a) { Fail(); return -1; }
    internal static h_ex_error_t GenerateDomainTables(NativeDomain* a) { return Fail(); }
    internal static void* hhh6585(NativeDomain* a) { Fail(); return null; }
    internal static double hhh6595(NativeTable* a, uint b, NativeNode* c) { Fail(); return -1; }
    internal static uint GetJunctionTreeTotalSize(NativeJunctionTree* a) { Fail(); return 0; }
    internal static void* hhh6605(NativeDomain* a, uint b) { Fail(); return null; }
    internal static h_ex_error_t OpenDomainLogFile(void* a, string b, bool c) { return Fail(); }
    internal static h_ex_error_t hhh6644(NativeDomain* a, sbyte* b, NativeNode** c, int* d, int e, sbyte* f, sbyte* g) { return Fail(); }
    internal static void* hhh6654(NativeClass* a) { Fail(); return null; }
    internal static h_ex_error_t SwitchNodeParent(NativeNode* a, NativeNode* b, NativeNode* c) { return Fail(); }
    internal static h_ex_error_t hhh6708(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t SetModelNumberOfSamplesPerInterval(NativeModel* a, uint b) { return Fail(); }
    internal static int hhh6750(NativeDomain* a) { Fail(); return -1; }
    internal static sbyte* GetAttributeValue(NativeAttribute* a) { Fail(); return null; }
    internal static void* GetExpressionOperands(NativeExpression* a) { Fail(); return null; }
    internal static h_ex_error_t DeleteNode(NativeNode* a) { return Fail(); }
    internal static void* GetNodeOutput(NativeNode* a, NativeNode* b) { Fail(); return null; }
    internal static int hhh6963(NativeDomain* a) { Fail(); return -1; }
    internal static double hhh6981(NativeDomain* a) { Fail(); return -1; }
    internal static void* hhh6996(NativeClass* a) { Fail(); return null; }
    internal static int hhh7049(NativeDomain* a) { Fail(); return -1; }
    internal static void* hhh7073(NativeDomain* a, NativeNode** b, NativeNode** c, NativeNode** d) { Fail(); return null; }
    internal static double hhh7116(NativeDomain* a, uint b) { Fail(); return -1; }
    internal static double hhh7196(NativeDomain* a) { Fail(); return -1; }
    internal static void SetJunctionTreeSlot(NativeJunctionTree* a, int b) { Fail(); }
    internal static void* GetNodeInput(NativeNode* a, NativeNode* b) { Fail(); return null; }
    internal static h_error_t SaveDomainWithPassword(NativeDomain* a, sbyte* b, sbyte* c) { return (h_error_t)Fail(); }
    internal static h_ex_error_t hhh7380(NativeDomain* a, Equilibrium b, EvidenceMode c) { return Fail(); }
    internal static h_ex_error_t AddNodeToInputs(NativeNode* a) { return Fail(); }
    internal static void* hhh7451(NativeDomain* a, NativeNode** b) { Fail(); return null; }
    internal static int hhh7510(NativeDomain* a) { Fail(); return -1; }
    internal static double hhh7531(NativeDomain* a) { Fail(); return -1; }
    internal static sbyte* GetAttributeKey(NativeAttribute* a) { Fail(); return null; }
    internal static uint hhh7545(NativeTable* a) { Fail(); return 0; }
    internal static sbyte* GetExpressionLabel(NativeExpression* a) { Fail(); return null; }
    internal static int hhh7594(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh7724(NativeClass* a, void* b) { return Fail(); }
    internal static int GetModelNumberOfSamplesPerInterval(NativeModel* a) { Fail(); return -1; }
    internal static int hhh7774(NativeDomain* a) { Fail(); return -1; }
    internal static int NodeCaseIsSet(NativeNode* a, uint b) { Fail(); return -1; }
    internal static void* CloneNode(NativeNode* a) { Fail(); return null; }
    internal static int GetNodeStateIndex(NativeNode* a, sbyte* b) { Fail(); return -1; }
    internal static uint GetModelSize(NativeModel* a) { Fail(); return 0; }
    internal static void* NewInstanceNode(NativeClass* a, NativeClass* b) { Fail(); return null; }
    internal static h_ex_error_t DeleteClass(NativeClass* a) { return Fail(); }
    internal static int JunctionTreeEvidenceModeIs(NativeJunctionTree* a, EvidenceMode b) { Fail(); return -1; }
    internal static int GetNodeSampledState(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t AddNodeToOutputs(NativeNode* a) { return Fail(); }
    internal static double* GetTableData(NativeTable* a) { Fail(); return null; }
    internal static void SetTableSlot(NativeTable* a, int b) { Fail(); }
    internal static void* GetNodeModel(NativeNode* a) { Fail(); return null; }
    internal static h_ex_error_t hhh8245(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t SaveClassCollectionAsNet(NativeClassCollection* a, sbyte* b) { return Fail(); }
    internal static void* GetNextNode(NativeNode* a) { Fail(); return null; }
    internal static h_ex_error_t ReverseNodeEdge(NativeNode* a, NativeNode* b) { return Fail(); }
    internal static void* GetModelExpression(NativeModel* a, uint b) { Fail(); return null; }
    internal static void* GetClassOutputs(NativeClass* a) { Fail(); return null; }
    internal static void* GetClassInputs(NativeClass* a) { Fail(); return null; }
    internal static int hhh8480(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh8518(NativeDomain* a) { return Fail(); }
    internal static int JunctionTreeTablesToPropagate(NativeJunctionTree* a) { Fail(); return -1; }
    internal static void SetModelSlot(NativeModel* a, int b) { Fail(); }
    internal static h_ex_error_t GetNodePosition(NativeNode* a, int* b, int* c) { return Fail(); }
    internal static void* GetCliqueJunctionTree(NativeClique* a) { Fail(); return null; }
    internal static double hhh8716(NativeDomain* a) { Fail(); return -1; }
    internal static double hhh8754(NativeDomain* a) { Fail(); return -1; }
    /// <summary>
    /// The class-insertion and parse-error callbacks passed here are never invoked, so a caller
    /// sees only the returned usage error and receives no class or parse message through them.
    /// </summary>
    internal static h_ex_error_t ParseClasses(string a, void* b, IxsazoInterop.ClassInsertRoutine c, IxsazoInterop.h_domain_parse_error_routine_t d) { return Fail(); }
    internal static h_ex_error_t EnterNodeValue(NativeNode* a, double b) { return Fail(); }
    internal static int GetTableSlot(NativeTable* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh8957(NativeDomain* a, sbyte* b) { return Fail(); }
    internal static void* GetNodeMaster(NativeNode* a) { Fail(); return null; }
    internal static void* GetNodeSource(NativeNode* a) { Fail(); return null; }
    internal static void* GetNodeHomeDomain(NativeNode* a) { Fail(); return null; }
    internal static void* GetNextAttribute(NativeAttribute* a) { Fail(); return null; }
    internal static double GetNodePropagatedValue(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh9279(NativeDomain* a, NativeNode** b) { return Fail(); }
    internal static uint hhh9284(int a, uint b) { Fail(); return 0; }
    internal static void SetCliqueSlot(NativeClique* a, int b) { Fail(); }
    internal static h_ex_error_t hhh9440(NativeDomain* a) { return Fail(); }
    internal static void* GetClassByName(NativeClassCollection* a, sbyte* b) { Fail(); return null; }
    internal static void* GetJunctionTreeCliques(NativeJunctionTree* a) { Fail(); return null; }
    internal static void* GetClassCollection(NativeClass* a) { Fail(); return null; }
    internal static double GetNodeExpectedUtility(NativeNode* a, uint b) { Fail(); return -1; }
    internal static void* hhh9717(double a) { Fail(); return null; }
    internal static int JunctionTreeCgEvidenceIsPropagated(NativeJunctionTree* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh9782(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t hhh9856(NativeDomain* a) { return Fail(); }
    internal static int JunctionTreeEquilibriumIs(NativeJunctionTree* a, Equilibrium b) { Fail(); return -1; }
    internal static void* GetClassInstances(NativeClass* a) { Fail(); return null; }
    internal static double hhh9908(NativeTable* a, uint b, NativeNode* c, NativeNode* d) { Fail(); return -1; }
    internal static void* NewCompositeExpression(Operator a, NativeExpression** b) { Fail(); return null; }
    internal static int GetCliqueSlot(NativeClique* a) { Fail(); return -1; }
    internal static int GetClassCollectionSlot(NativeClassCollection* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh10058(NativeDomain* a, uint b) { return Fail(); }
    internal static h_ex_error_t hhh10111(NativeClassCollection* a, void* b) { return Fail(); }
    internal static h_ex_error_t DeleteClassCollection(NativeClassCollection* a) { return Fail(); }
    internal static int GetExpressionBoolean(NativeExpression* a) { Fail(); return -1; }
    internal static sbyte* GetNodeAttribute(NativeNode* a, sbyte* b) { Fail(); return null; }
    internal static int NodeEvidenceToPropagate(NativeNode* a) { Fail(); return -1; }
    internal static uint hhh10339(NativeTable* a) { Fail(); return 0; }
    internal static double GetNodePropagatedFinding(NativeNode* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t EnterNodeFinding(NativeNode* a, uint b, double c) { return Fail(); }
    internal static void* hhh10408(NativeDomain* a, NativeNode** b, NativeNode** c, NativeNode** d) { Fail(); return null; }
    internal static h_ex_error_t SubstituteNodeClass(NativeNode* a, NativeClass* b) { return Fail(); }
    internal static double GetNodeBelief(NativeNode* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t SetNodeCaseValue(NativeNode* a, uint b, double c) { return Fail(); }
    internal static double GetNodeAlpha(NativeNode* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t SetNodeStateValue(NativeNode* a, uint b, double c) { return Fail(); }
    internal static void* hhh10560(uint a) { Fail(); return null; }
    internal static void* GetNodeHomeClass(NativeNode* a) { Fail(); return null; }
    internal static void* GetNodeJunctionTree(NativeNode* a) { Fail(); return null; }
    internal static int NodeHasFadingTable(NativeNode* a) { Fail(); return -1; }
    internal static void* NewModel(NativeNode* a, NativeNode** b) { Fail(); return null; }
    internal static void* hhh10774(NativeDomain* a) { Fail(); return null; }
    internal static sbyte* GetNodeName(NativeNode* a) { Fail(); return null; }
    internal static h_ex_error_t RemoveNodeParent(NativeNode* a, NativeNode* b) { return Fail(); }
    internal static void* hhh10881(NativeDomain* a) { Fail(); return null; }
    internal static h_ex_error_t SetNodeGamma(NativeNode* a, double b, uint c) { return Fail(); }
    internal static int hhh10933(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh10964(NativeDomain* a, void* b) { return Fail(); }
    internal static h_ex_error_t hhh11001(NativeDomain* a) { return Fail(); }
    internal static void* StringToExpression(string a, void* b, IxsazoInterop.h_domain_parse_error_routine_t c) { Fail(); return null; }
    internal static void* hhh11081() { Fail(); return null; }
    internal static h_ex_error_t PropagateJunctionTree(NativeJunctionTree* a, Equilibrium b, EvidenceMode c) { return Fail(); }
    internal static int NodeEvidenceIsEntered(NativeNode* a) { Fail(); return -1; }
    internal static sbyte* GetNodeStateLabel(NativeNode* a, uint b) { Fail(); return null; }
    internal static int JunctionTreeLikelihoodIsPropagated(NativeJunctionTree* a) { Fail(); return -1; }
    internal static int GetNodeCaseState(NativeNode* a, uint b) { Fail(); return -1; }
    internal static int GetNodeStateIndexFromValue(NativeNode* a, double b) { Fail(); return -1; }
    internal static int GetJunctionTreeSlot(NativeJunctionTree* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh11340(NativeDomain* a, double b) { return Fail(); }
    internal static h_ex_error_t hhh11380(NativeTable* a, NativeNode** b) { return Fail(); }
    internal static double hhh11382(NativeDomain* a) { Fail(); return -1; }
    internal static double GetNodeMutualInformation(NativeNode* a, NativeNode* b) { Fail(); return -1; }
    internal static h_ex_error_t hhh11462(NativeTable* a) { return Fail(); }
    internal static void* GetNodeAttributes(NativeNode* a) { Fail(); return null; }
    internal static double hhh11525(NativeDomain* a) { Fail(); return -1; }
    internal static sbyte* GetNodeLabel(NativeNode* a) { Fail(); return null; }
    internal static int JunctionTreeEvidenceIsPropagated(NativeJunctionTree* a) { Fail(); return -1; }
    internal static double hhh11672(NativeDomain* a) { Fail(); return -1; }
    internal static uint GetJunctionTreeTotalCGSize(NativeJunctionTree* a) { Fail(); return 0; }
    internal static h_ex_error_t hhh11680(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t SetNodeInput(NativeNode* a, NativeNode* b, NativeNode* c) { return Fail(); }
    internal static void* NewBooleanExpression(int a) { Fail(); return null; }
    internal static int hhh11822(NativeDomain* a) { Fail(); return -1; }
    internal static void* GetModelNodes(NativeModel* a) { Fail(); return null; }
    internal static void* ParseNodes(void* a, string b, IxsazoInterop.h_domain_parse_error_routine_t c) { Fail(); return null; }
    internal static double GetNodeEnteredValue(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh11931(NativeDomain* a, uint b) { return Fail(); }
    internal static h_ex_error_t hhh11937(NativeDomain* a) { return Fail(); }
    internal static double GetNodeEnteredFinding(NativeNode* a, uint b) { Fail(); return -1; }
    internal static void* GetNodeInstanceClass(NativeNode* a) { Fail(); return null; }
    internal static double GetNodeBeta(NativeNode* a, NativeNode* b, uint c) { Fail(); return -1; }
    internal static int NodeLikelihoodIsEntered(NativeNode* a) { Fail(); return -1; }
    internal static double hhh12054(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh12057(NativeDomain* a, uint b, double c) { return Fail(); }
    internal static h_ex_error_t hhh12122(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t RemoveNodeFromInputs(NativeNode* a) { return Fail(); }
    internal static double hhh12150(NativeDomain* a, double b) { Fail(); return -1; }
    internal static sbyte* GetDomainName(NativeDomain* a) { Fail(); return null; }
    internal static double hhh12179(NativeDomain* a) { Fail(); return -1; }
    internal static void* hhh12315(sbyte* a, sbyte* b) { Fail(); return null; }
    internal static void* NewClassCollection() { Fail(); return null; }
    internal static h_ex_error_t SetNodeBeta(NativeNode* a, double b, NativeNode* c, uint d) { return Fail(); }
    internal static int NodeEvidenceIsPropagated(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh12412(NativeTable* a, uint* b, uint c) { return Fail(); }
    internal static h_ex_error_t UnsetNodeInput(NativeNode* a, NativeNode* b) { return Fail(); }
    internal static void* GetClassCollectionMembers(NativeClassCollection* a) { Fail(); return null; }
    internal static h_ex_error_t GenerateNodeTable(NativeNode* a) { return Fail(); }
    internal static h_ex_error_t ComputeNodeSensitivityData(NativeNode* a, uint b) { return Fail(); }
    internal static h_ex_error_t GetNodeParameters(NativeNode* a, uint b, double* c, double* d, double* e, double* f) { return Fail(); }
    internal static void* GetJunctionTreeRoot(NativeJunctionTree* a) { Fail(); return null; }
    internal static double GetNodeSampledValue(NativeNode* a) { Fail(); return -1; }
    internal static double GetNodeCaseValue(NativeNode* a, uint b) { Fail(); return -1; }
    internal static void* NewClass(NativeClassCollection* a) { Fail(); return null; }
    internal static double hhh12797(NativeDomain* a) { Fail(); return -1; }
    internal static double GetExpressionNumber(NativeExpression* a) { Fail(); return -1; }
    internal static void* GetDomainAttributes(NativeDomain* a) { Fail(); return null; }
    internal static void* NewLabelExpression(sbyte* a) { Fail(); return null; }
    internal static void* GetNodeParents(NativeNode* a) { Fail(); return null; }
    internal static double GetNodeStateValue(NativeNode* a, uint b) { Fail(); return -1; }
    internal static void* hhh13011(NativeClassCollection* a) { Fail(); return null; }
    internal static h_ex_error_t GetNodeSize(NativeDomain* a, uint* b, uint* c) { return Fail(); }
    internal static void* GetNodeChildren(NativeNode* a) { Fail(); return null; }
    internal static h_ex_error_t SetNodeCaseState(NativeNode* a, uint b, uint c) { return Fail(); }
    internal static void* hhh13174(NativeDomain* a) { Fail(); return null; }
    internal static h_ex_error_t hhh13188(NativeDomain* a) { return Fail(); }
    internal static double GetNodeVariance(NativeNode* a) { Fail(); return -1; }
    internal static Operator GetExpressionOperator(NativeExpression* a) { Fail(); return (Operator)(-1); }
    internal static h_ex_error_t DeleteModel(NativeModel* a) { return Fail(); }
    internal static sbyte* hhh13273(h_error_t a) { Fail(); return null; }
    internal static h_ex_error_t hhh13288(NativeDomain* a) { return Fail(); }
    internal static int hhh13359(NativeDomain* a) { Fail(); return -1; }
    internal static void CloseDomainLogFile(NativeDomain* a) { Fail(); }
    internal static sbyte* ExpressionToString(NativeExpression* a) { Fail(); return null; }
    internal static int NodeLikelihoodIsPropagated(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t SetNodeAttribute(NativeNode* a, sbyte* b, sbyte* c) { return Fail(); }
    internal static h_ex_error_t hhh13482(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t hhh13555(NativeDomain* a, uint b) { return Fail(); }
    internal static h_ex_error_t hhh13594(NativeDomain* a, double b) { return Fail(); }
    internal static int hhh13627(NativeDomain* a, EvidenceMode b) { Fail(); return -1; }
    internal static h_ex_error_t SetNodeEdgeConstraint(NativeNode* a, NativeNode* b, Constraint c) { return Fail(); }
    internal static void* hhh13712(NativeNode* a) { Fail(); return null; }
    internal static int hhh13716(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t SetModelExpression(NativeModel* a, uint b, NativeExpression* c) { return Fail(); }
    internal static void SetClassCollectionSlot(NativeClassCollection* a, int b) { Fail(); }
    internal static Constraint GetNodeEdgeConstraint(NativeNode* a, NativeNode* b) { Fail(); return (Constraint)(-1); }
    internal static void* GetFirstNode(NativeDomain* a) { Fail(); return null; }
    internal static int GetModelSlot(NativeModel* a) { Fail(); return -1; }
    internal static h_ex_error_t UnsetNodeCase(NativeNode* a, uint b) { return Fail(); }
}
