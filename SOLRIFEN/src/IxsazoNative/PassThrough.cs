/*
 * Wraps the static native entry points on Module1 so managed code can use them through untyped
 * void* handles. Most methods call the Module1 member of the same name, reinterpreting each void*
 * as the native pointer type that parameter expects. Managed strings are converted with dio and
 * handed to dip after the call, lists go through din and are released with Module1.free, and
 * native strings come back through dim. Integer flags become bool by a test against zero, and
 * status codes are cast to h_ex_error_t. The class holds no state, so any ordering between calls
 * is set by the native side, not here.
 */
using System.Collections.Generic;
using IxsazoInterop.Enums;

namespace IxsazoNative
{
    /// <summary>
    /// There are no fields. All state lives in the native objects behind the pointers, so the same
    /// handle used from two places refers to the same native object.
    /// </summary>
    class PassThrough
    {
        /// <summary>
        /// Returns Module1's pointer untyped and unchanged; a null result is passed back as null.
        /// </summary>
        public unsafe static void* hhh11081()
        {
            return (Module1.hhh11081());
        }
        /// <summary>
        /// Casts Module1's code to the managed h_error_t. An enum cast does no range check, so a
        /// code the managed enum does not name still arrives as its raw number.
        /// </summary>
        public unsafe static IxsazoInterop.Enums.h_error_t GetErrorCode()
        {
            return (IxsazoInterop.Enums.h_error_t)(Module1.GetErrorCode());
        }
        /// <summary>
        /// Casts the managed code to the type Module1 takes, then passes the returned native string
        /// to dim to get the managed result.
        /// </summary>
        public unsafe static string hhh13273(IxsazoInterop.Enums.h_error_t a)
        {
            return Module1.dim(Module1.hhh13273((h_error_t)a));
        }
        /// <summary>
        /// Has the same shape as hhh13273, with the same cast and the same dim conversion, but
        /// calls a different Module1 entry point.
        /// </summary>
        public unsafe static string hhh6408(IxsazoInterop.Enums.h_error_t a)
        {
            return Module1.dim(Module1.hhh6408((h_error_t)a));
        }
        /// <summary>
        /// Nothing checks what a points to. It is reinterpreted as NativeDomain*, so a node or
        /// class handle passed here is misread rather than rejected, and the same holds for every
        /// void* cast in this class.
        /// </summary>
        public unsafe static h_ex_error_t hhh8245(void* a)
        {
            return ((h_ex_error_t)Module1.hhh8245((NativeDomain*)a));
        }
        /// <summary>
        /// The returned pointer is the collection handle that NewClass, DeleteClassCollection,
        /// GetClassByName, GetClassCollectionMembers and SaveClassCollectionAsNet take as their
        /// first argument.
        /// </summary>
        public unsafe static void* NewClassCollection()
        {
            return (Module1.NewClassCollection());
        }
        /// <summary>
        /// The native status is cast to h_ex_error_t, the same conversion that each
        /// h_ex_error_t-returning method here applies.
        /// </summary>
        public unsafe static h_ex_error_t DeleteClassCollection(void* a)
        {
            return ((h_ex_error_t)Module1.DeleteClassCollection((NativeClassCollection*)a));
        }
        /// <summary>
        /// a must be a class collection handle, for example the one from NewClassCollection. The
        /// untyped result is a class handle.
        /// </summary>
        public unsafe static void* NewClass(void* a)
        {
            return (Module1.NewClass((NativeClassCollection*)a));
        }
        /// <summary>
        /// a is reinterpreted as NativeClass*, so it must be a class handle and not a collection or
        /// node handle.
        /// </summary>
        public unsafe static h_ex_error_t DeleteClass(void* a)
        {
            return ((h_ex_error_t)Module1.DeleteClass((NativeClass*)a));
        }
        /// <summary>
        /// Takes a class handle and returns Module1's pointer untyped.
        /// </summary>
        public unsafe static void* hhh6996(void* a)
        {
            return (Module1.hhh6996((NativeClass*)a));
        }
        /// <summary>
        /// a is reinterpreted as NativeNode*; the result is a status, not a pointer.
        /// </summary>
        public unsafe static h_ex_error_t DeleteNode(void* a)
        {
            return ((h_ex_error_t)Module1.DeleteNode((NativeNode*)a));
        }
        /// <summary>
        /// The string is converted with dio, the native call runs, and only then does the converted
        /// value go to dip. This keeps it available for the whole call. SetNodeLabel, SetClassName,
        /// SaveDomain and the other single-string setters follow this same order.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeName(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.SetNodeName((NativeNode*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
        /// <summary>
        /// Builds the result with new string(char*) instead of dim, so Module1.GetNodeName must
        /// return a char* to null-terminated UTF-16 text. The constructor copies characters up to
        /// the first null.
        /// </summary>
        public unsafe static string GetNodeName(void* a)
        {
            return (new string(Module1.GetNodeName((NativeNode*)(a))));
        }
        /// <summary>
        /// a is a domain handle. The three managed enums are cast to the types Module1 takes, and
        /// the bool e is sent as an int: true becomes 1 and false becomes 0.
        /// </summary>
        public unsafe static void* CreateNode(void* a, IxsazoInterop.Enums.NodeCategory b, IxsazoInterop.Enums.NodeKind c, IxsazoInterop.Enums.NodeSubtype d, bool e)
        {
            return (Module1.CreateNode((NativeDomain*)a, (NodeCategory)b, (NodeKind)c, (NodeSubtype)d, (int)(e ? 1 : 0)));
        }
        /// <summary>
        /// Starts a walk over a domain's nodes: the node returned here is passed to GetNextNode,
        /// and each result of that is passed to GetNextNode again. What marks the end is whatever
        /// Module1 returns after the last node.
        /// </summary>
        public unsafe static void* GetFirstNode(void* a)
        {
            return (Module1.GetFirstNode((NativeDomain*)a));
        }
        /// <summary>
        /// Takes a node handle, not a domain handle, and returns the next node pointer untyped.
        /// </summary>
        public unsafe static void* GetNextNode(void* a)
        {
            return (Module1.GetNextNode((NativeNode*)a));
        }
        /// <summary>
        /// Casts the native category to the managed enum with no range check. GetNodeKind and
        /// GetNodeSubtype below do the same for their enums.
        /// </summary>
        public unsafe static IxsazoInterop.Enums.NodeCategory GetNodeCategory(void* a)
        {
            return ((IxsazoInterop.Enums.NodeCategory)Module1.GetNodeCategory((NativeNode*)a));
        }
        public unsafe static IxsazoInterop.Enums.NodeKind GetNodeKind(void* a)
        {
            return ((IxsazoInterop.Enums.NodeKind)Module1.GetNodeKind((NativeNode*)a));
        }
        public unsafe static IxsazoInterop.Enums.NodeSubtype GetNodeSubtype(void* a)
        {
            return ((IxsazoInterop.Enums.NodeSubtype)Module1.GetNodeSubtype((NativeNode*)a));
        }
        /// <summary>
        /// Only a is reinterpreted, as NativeDomain*; b reaches Module1 still as void*, so its type
        /// is checked nowhere here.
        /// </summary>
        public unsafe static h_ex_error_t hhh10964(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.hhh10964((NativeDomain*)a, b));
        }
        /// <summary>
        /// Same as hhh10964, except that a is a class collection handle.
        /// </summary>
        public unsafe static h_ex_error_t hhh10111(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.hhh10111((NativeClassCollection*)a, b));
        }
        /// <summary>
        /// Takes a domain handle and returns Module1's pointer untyped.
        /// </summary>
        public unsafe static void* hhh10774(void* a)
        {
            return (Module1.hhh10774((NativeDomain*)a));
        }
        /// <summary>
        /// Takes a class collection handle and returns Module1's pointer untyped.
        /// </summary>
        public unsafe static void* hhh13011(void* a)
        {
            return (Module1.hhh13011((NativeClassCollection*)a));
        }
        /// <summary>
        /// Takes a class handle and returns Module1's pointer untyped.
        /// </summary>
        public unsafe static void* hhh6654(void* a)
        {
            return (Module1.hhh6654((NativeClass*)a));
        }
        /// <summary>
        /// a becomes NativeClass* and b is passed on as void*.
        /// </summary>
        public unsafe static h_ex_error_t hhh7724(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.hhh7724((NativeClass*)a, b));
        }
        /// <summary>
        /// The int index goes to the native domain unchanged; no range check is made here.
        /// GetDomainSlot reads the slot through Module1.
        /// </summary>
        public unsafe static void SetDomainSlot(void* dom, int index)
        {
            Module1.SetDomainSlot((NativeDomain*)dom, index);
        }
        public unsafe static int GetDomainSlot(void* dom)
        {
            return (Module1.GetDomainSlot((NativeDomain*)dom));
        }
        /// <summary>
        /// The same slot pattern as SetDomainSlot, applied to a class collection handle.
        /// </summary>
        public unsafe static void SetClassCollectionSlot(void* a, int b)
        {
            Module1.SetClassCollectionSlot((NativeClassCollection*)a, b);
        }
        public unsafe static int GetClassCollectionSlot(void* a)
        {
            return (Module1.GetClassCollectionSlot((NativeClassCollection*)a));
        }
        /// <summary>
        /// The same slot pattern, applied to a node handle. GetNodeSlot reads it back through
        /// Module1.
        /// </summary>
        public unsafe static void SetNodeSlot(void* a, int b)
        {
            Module1.SetNodeSlot((NativeNode*)a, b);
        }
        public unsafe static int GetNodeSlot(void* a)
        {
            return (Module1.GetNodeSlot((NativeNode*)a));
        }
        /// <summary>
        /// Both arguments are class handles, since a and b are each cast to NativeClass*. The
        /// result is returned untyped.
        /// </summary>
        public unsafe static void* NewInstanceNode(void* a, void* b)
        {
            return (Module1.NewInstanceNode((NativeClass*)a, (NativeClass*)b));
        }
        /// <summary>
        /// The order matters: child goes first and parent second, and both are node handles.
        /// Swapping them passes the nodes to Module1 in the opposite roles.
        /// </summary>
        public unsafe static h_ex_error_t AddParent(void* child, void* parent)
        {
            return ((h_ex_error_t)Module1.AddParent((NativeNode*)child, (NativeNode*)parent));
        }
        /// <summary>
        /// Takes a node handle and returns the native status cast to h_ex_error_t.
        /// </summary>
        public unsafe static h_ex_error_t AddNodeToInputs(void* a)
        {
            return ((h_ex_error_t)Module1.AddNodeToInputs((NativeNode*)a));
        }
        /// <summary>
        /// Same as AddNodeToInputs, but calls the outputs entry point.
        /// </summary>
        public unsafe static h_ex_error_t AddNodeToOutputs(void* a)
        {
            return ((h_ex_error_t)Module1.AddNodeToOutputs((NativeNode*)a));
        }
        /// <summary>
        /// Returns Module1's node pointer untyped.
        /// </summary>
        public unsafe static void* CloneNode(void* node)
        {
            return (Module1.CloneNode((NativeNode*)node));
        }
        /// <summary>
        /// The native int flag becomes a bool: any nonzero value, such as 1 or -1, gives true, and
        /// only 0 gives false. Every bool-returning method here that calls Module1 uses this same
        /// test.
        /// </summary>
        public unsafe static bool NodeEvidenceIsEntered(void* a)
        {
            return ((0 != Module1.NodeEvidenceIsEntered((NativeNode*)a) ? 1 : 0) != 0);
        }
        public unsafe static bool NodeEvidenceIsPropagated(void* a)
        {
            return ((0 != Module1.NodeEvidenceIsPropagated((NativeNode*)a) ? 1 : 0) != 0);
        }
        public unsafe static bool NodeEvidenceToPropagate(void* node)
        {
            return ((0 != Module1.NodeEvidenceToPropagate((NativeNode*)node) ? 1 : 0) != 0);
        }
        /// <summary>
        /// The native string from Module1 is turned into a managed string through dim, the same
        /// route GetAttributeValue takes.
        /// </summary>
        public unsafe static string GetAttributeKey(void* attribute)
        {
            return Module1.dim(Module1.GetAttributeKey((NativeAttribute*)attribute));
        }
        public unsafe static string GetAttributeValue(void* attribute)
        {
            return Module1.dim(Module1.GetAttributeValue((NativeAttribute*)attribute));
        }
        /// <summary>
        /// Takes an attribute handle, reinterpreted as NativeAttribute*, and returns the next
        /// pointer untyped.
        /// </summary>
        public unsafe static void* GetNextAttribute(void* attribute)
        {
            return (Module1.GetNextAttribute((NativeAttribute*)attribute));
        }
        /// <summary>
        /// Takes a node handle and returns Module1's attribute pointer untyped.
        /// </summary>
        public unsafe static void* GetNodeAttributes(void* node)
        {
            return (Module1.GetNodeAttributes((NativeNode*)node));
        }
        /// <summary>
        /// The key is converted, used and handed to dip before dim reads the returned pointer b.
        /// After dip, only b is read.
        /// </summary>
        public unsafe static string GetNodeAttribute(void* node, string key)
        {
            var a = Module1.dio(key);
            var b = Module1.GetNodeAttribute((NativeNode*)node, a);
            Module1.dip(a);
            return Module1.dim(b);
        }
        /// <summary>
        /// Despite the parameter name node, the handle is cast to NativeDomain*, so a domain handle
        /// must be passed. The marshalling order is the same as in GetNodeAttribute.
        /// </summary>
        public unsafe static string GetDomainAttribute(void* node, string key)
        {
            var a = Module1.dio(key);
            var b = Module1.GetDomainAttribute((NativeDomain*)node, a);
            Module1.dip(a);
            return Module1.dim(b);
        }
        /// <summary>
        /// Returns Module1's pointer untyped; items of a pointer array can be read with the
        /// ListItem methods.
        /// </summary>
        public unsafe static void* GetNodeChildren(void* a)
        {
            return (Module1.GetNodeChildren((NativeNode*)a));
        }
        /// <summary>
        /// Reads entry b of a native pointer array directly, without calling Module1. For b = 3 it
        /// reads the pointer 3 * sizeof(void*) bytes past a, which is 24 bytes in a 64-bit process.
        /// b is not checked against the array length, so it must lie inside the array.
        /// </summary>
        public unsafe static void* hhh8277(void* a, int b)
        {
            return ((void**)a)[b];
        }
        /// <summary>
        /// Uses exactly the same unchecked indexing as hhh8277; only the name differs.
        /// </summary>
        public unsafe static void* GetClassListItem(void* a, int b)
        {
            return ((void**)a)[b];
        }
        /// <summary>
        /// The two nodes are passed in the order given, node_a then node_b. The native constraint
        /// is cast to the managed Constraint enum without a range check.
        /// </summary>
        public unsafe static IxsazoInterop.Enums.Constraint GetNodeEdgeConstraint(void* node_a, void* node_b)
        {
            return ((IxsazoInterop.Enums.Constraint)Module1.GetNodeEdgeConstraint((NativeNode*)node_a, (NativeNode*)node_b));
        }
        /// <summary>
        /// Takes a node handle and returns the domain pointer untyped.
        /// </summary>
        public unsafe static void* GetNodeHomeDomain(void* a)
        {
            return (Module1.GetNodeHomeDomain((NativeNode*)a));
        }
        /// <summary>
        /// Takes a node handle and returns the class pointer untyped.
        /// </summary>
        public unsafe static void* GetNodeHomeClass(void* node)
        {
            return (Module1.GetNodeHomeClass((NativeNode*)node));
        }
        public unsafe static void* GetNodeInstance(void* a)
        {
            return (Module1.GetNodeInstance((NativeNode*)a));
        }
        /// <summary>
        /// Despite the parameter name dom, the handle is cast to NativeJunctionTree*.
        /// GetJunctionTreeSlot likewise takes a junction tree handle.
        /// </summary>
        public unsafe static void SetJunctionTreeSlot(void* dom, int index)
        {
            Module1.SetJunctionTreeSlot((NativeJunctionTree*)dom, index);
        }
        public unsafe static int GetJunctionTreeSlot(void* dom)
        {
            return (Module1.GetJunctionTreeSlot((NativeJunctionTree*)dom));
        }
        /// <summary>
        /// Takes a node handle and returns the junction tree pointer untyped.
        /// </summary>
        public unsafe static void* GetNodeJunctionTree(void* node)
        {
            return (Module1.GetNodeJunctionTree((NativeNode*)node));
        }
        /// <summary>
        /// Unlike GetNodeName, which uses new string(char*), the label comes back through dim.
        /// </summary>
        public unsafe static string GetNodeLabel(void* node)
        {
            return Module1.dim(Module1.GetNodeLabel((NativeNode*)node));
        }
        public unsafe static void* GetNodeMaster(void* node)
        {
            return (Module1.GetNodeMaster((NativeNode*)node));
        }
        public unsafe static void* GetNodeParents(void* a)
        {
            return (Module1.GetNodeParents((NativeNode*)a));
        }
        /// <summary>
        /// b and c are passed straight through as int*. The caller supplies the memory they point
        /// to, for example the addresses of two int locals.
        /// </summary>
        public unsafe static h_ex_error_t GetNodePosition(void* a, int* b, int* c)
        {
            return ((h_ex_error_t)Module1.GetNodePosition((NativeNode*)a, b, c));
        }
        /// <summary>
        /// The two ints go to Module1 by value, in the order b then c.
        /// </summary>
        public unsafe static h_ex_error_t SetNodePosition(void* a, int b, int c)
        {
            return ((h_ex_error_t)Module1.SetNodePosition((NativeNode*)a, b, c));
        }
        public unsafe static void* GetNodeSource(void* a)
        {
            return (Module1.GetNodeSource((NativeNode*)a));
        }
        /// <summary>
        /// Uses the same zero test as the evidence flags above; GetNodeLikelihoodIsPropagated below
        /// does likewise.
        /// </summary>
        public unsafe static bool NodeLikelihoodIsEntered(void* a)
        {
            return ((0 != Module1.NodeLikelihoodIsEntered((NativeNode*)a) ? 1 : 0) != 0);
        }
        public unsafe static bool NodeLikelihoodIsPropagated(void* a)
        {
            return ((0 != Module1.NodeLikelihoodIsPropagated((NativeNode*)a) ? 1 : 0) != 0);
        }
        /// <summary>
        /// Takes a node handle; RemoveNodeFromOutputs below has the same shape.
        /// </summary>
        public unsafe static h_ex_error_t RemoveNodeFromInputs(void* a)
        {
            return ((h_ex_error_t)Module1.RemoveNodeFromInputs((NativeNode*)a));
        }
        public unsafe static h_ex_error_t RemoveNodeFromOutputs(void* a)
        {
            return ((h_ex_error_t)Module1.RemoveNodeFromOutputs((NativeNode*)a));
        }
        /// <summary>
        /// Both handles are nodes and keep their order: a first, b second.
        /// </summary>
        public unsafe static h_ex_error_t RemoveNodeParent(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.RemoveNodeParent((NativeNode*)a, (NativeNode*)b));
        }
        /// <summary>
        /// The edge is given by two node handles, in the order a, b; swapping them passes the other
        /// direction.
        /// </summary>
        public unsafe static h_ex_error_t ReverseNodeEdge(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.ReverseNodeEdge((NativeNode*)a, (NativeNode*)b));
        }
        /// <summary>
        /// Two strings are converted in the order b then c, and handed to dip in reverse, with c's
        /// converted form e released first. Both stay available for the whole native call.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeAttribute(void* a, string b, string c)
        {
            var d = Module1.dio(b);
            var e = Module1.dio(c);
            var f = Module1.SetNodeAttribute((NativeNode*)a, d, e);
            Module1.dip(e);
            Module1.dip(d);
            return ((h_ex_error_t)f);
        }
        /// <summary>
        /// The managed Constraint is cast to the type Module1 takes with no range check, so an
        /// undefined numeric value passes straight through.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeEdgeConstraint(void* a, void* b, IxsazoInterop.Enums.Constraint c)
        {
            return ((h_ex_error_t)Module1.SetNodeEdgeConstraint((NativeNode*)a, (NativeNode*)b, (Constraint)c));
        }
        /// <summary>
        /// Follows the same dio, call, dip order as SetNodeName.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeLabel(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.SetNodeLabel((NativeNode*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
        /// <summary>
        /// All three arguments are node handles and reach Module1 in the order a, b, c.
        /// </summary>
        public unsafe static h_ex_error_t SwitchNodeParent(void* a, void* b, void* c)
        {
            return ((h_ex_error_t)Module1.SwitchNodeParent((NativeNode*)a, (NativeNode*)b, (NativeNode*)c));
        }
        /// <summary>
        /// b is a uint, so a negative int can only reach this method through an explicit cast,
        /// where -1 would become 4294967295.
        /// </summary>
        public unsafe static bool NodeCaseIsSet(void* a, uint b)
        {
            return ((0 != Module1.NodeCaseIsSet((NativeNode*)a, b) ? 1 : 0) != 0);
        }
        /// <summary>
        /// The uint b and the double c are passed unchanged; nothing here checks that b is within
        /// range for the node.
        /// </summary>
        public unsafe static h_ex_error_t EnterNodeFinding(void* a, uint b, double c)
        {
            return ((h_ex_error_t)Module1.EnterNodeFinding((NativeNode*)a, b, c));
        }
        public unsafe static h_ex_error_t GenerateNodeTable(void* a)
        {
            return ((h_ex_error_t)Module1.GenerateNodeTable((NativeNode*)a));
        }
        /// <summary>
        /// Returns Module1's double as is. The uint index b reaches Module1 without a range check.
        /// </summary>
        public unsafe static double GetNodeBelief(void* a, uint b)
        {
            return (Module1.GetNodeBelief((NativeNode*)a, b));
        }
        /// <summary>
        /// Returns Module1's int without any conversion.
        /// </summary>
        public unsafe static int GetNodeCaseState(void* a, uint b)
        {
            return (Module1.GetNodeCaseState((NativeNode*)a, b));
        }
        public unsafe static double GetNodeEnteredFinding(void* a, uint b)
        {
            return (Module1.GetNodeEnteredFinding((NativeNode*)a, b));
        }
        public unsafe static double GetNodeEntropy(void* a)
        {
            return (Module1.GetNodeEntropy((NativeNode*)a));
        }
        /// <summary>
        /// The table slot pattern matches the domain and node slot methods, applied to a
        /// NativeTable*.
        /// </summary>
        public unsafe static void SetTableSlot(void* table, int index)
        {
            Module1.SetTableSlot((NativeTable*)table, index);
        }
        public unsafe static int GetTableSlot(void* table)
        {
            return (Module1.GetTableSlot((NativeTable*)table));
        }
        /// <summary>
        /// Takes a node handle and returns the table pointer untyped; NodeHasExperienceTable below
        /// gives a bool for the same node.
        /// </summary>
        public unsafe static void* GetExperienceTable(void* a)
        {
            return (Module1.GetExperienceTable((NativeNode*)a));
        }
        /// <summary>
        /// Takes a node handle and returns the table pointer untyped; NodeHasFadingTable below
        /// gives the matching bool.
        /// </summary>
        public unsafe static void* GetFadingTable(void* a)
        {
            return (Module1.GetFadingTable((NativeNode*)a));
        }
        /// <summary>
        /// Both arguments are node handles, passed in the order a, b.
        /// </summary>
        public unsafe static double GetNodeMutualInformation(void* a, void* b)
        {
            return (Module1.GetNodeMutualInformation((NativeNode*)a, (NativeNode*)b));
        }
        /// <summary>
        /// Returns an int, while SetStateCount takes a uint. Passing this count back there needs an
        /// explicit cast.
        /// </summary>
        public unsafe static int GetNodeStateCount(void* a)
        {
            return (Module1.GetNodeStateCount((NativeNode*)a));
        }
        public unsafe static double GetNodePropagatedFinding(void* a, uint b)
        {
            return (Module1.GetNodePropagatedFinding((NativeNode*)a, b));
        }
        /// <summary>
        /// Returns Module1's int without any conversion.
        /// </summary>
        public unsafe static int GetNodeSampledState(void* node)
        {
            return Module1.GetNodeSampledState((NativeNode*)node);
        }
        /// <summary>
        /// Returns Module1's int as is, with no status cast. The label's converted form is handed
        /// to dip before returning.
        /// </summary>
        public unsafe static int GetNodeStateIndex(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.GetNodeStateIndex((NativeNode*)a, c);
            Module1.dip(c);
            return d;
        }
        /// <summary>
        /// The uint index b is forwarded, and the returned native string is converted with dim.
        /// </summary>
        public unsafe static string GetNodeStateLabel(void* a, uint b)
        {
            return Module1.dim(Module1.GetNodeStateLabel((NativeNode*)a, b));
        }
        public unsafe static void* GetNodeTable(void* a)
        {
            return (Module1.GetNodeTable((NativeNode*)a));
        }
        /// <summary>
        /// Converts the native flag to bool with the usual zero test.
        /// </summary>
        public unsafe static bool NodeHasExperienceTable(void* a)
        {
            return ((0 != Module1.NodeHasExperienceTable((NativeNode*)a) ? 1 : 0) != 0);
        }
        public unsafe static bool NodeHasFadingTable(void* a)
        {
            return ((0 != Module1.NodeHasFadingTable((NativeNode*)a) ? 1 : 0) != 0);
        }
        /// <summary>
        /// Takes a node handle and returns the native status cast to h_ex_error_t.
        /// </summary>
        public unsafe static h_ex_error_t RetractFindings(void* a)
        {
            return ((h_ex_error_t)Module1.RetractFindings((NativeNode*)a));
        }
        public unsafe static h_ex_error_t SelectState(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.SelectState((NativeNode*)a, b));
        }
        /// <summary>
        /// Both b and c are uints and are passed in that order.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeCaseState(void* a, uint b, uint c)
        {
            return ((h_ex_error_t)Module1.SetNodeCaseState((NativeNode*)a, b, c));
        }
        /// <summary>
        /// b is a uint, so a negative count cannot arrive here without an explicit cast.
        /// </summary>
        public unsafe static h_ex_error_t SetStateCount(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.SetStateCount((NativeNode*)a, b));
        }
        /// <summary>
        /// b is forwarded as is. The label c is converted with dio and handed to dip once the call
        /// returns.
        /// </summary>
        public unsafe static h_ex_error_t SetStateLabel(void* a, uint b, string c)
        {
            var d = Module1.dio(c);
            var e = Module1.SetStateLabel((NativeNode*)a, b, d);
            Module1.dip(d);
            return ((h_ex_error_t)e);
        }
        public unsafe static h_ex_error_t UnsetNodeCase(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.UnsetNodeCase((NativeNode*)a, b));
        }
        /// <summary>
        /// The uint b is forwarded with no range check, and the double is returned unchanged.
        /// </summary>
        public unsafe static double GetNodeExpectedUtility(void* a, uint b)
        {
            return (Module1.GetNodeExpectedUtility((NativeNode*)a, b));
        }
        public unsafe static double GetNodeStateValue(void* a, uint b)
        {
            return (Module1.GetNodeStateValue((NativeNode*)a, b));
        }
        /// <summary>
        /// Takes a double and returns Module1's int as is.
        /// </summary>
        public unsafe static int GetNodeStateIndexFromValue(void* a, double b)
        {
            return (Module1.GetNodeStateIndexFromValue((NativeNode*)a, b));
        }
        /// <summary>
        /// The order is node, uint index, then double value.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeStateValue(void* a, uint b, double c)
        {
            return ((h_ex_error_t)Module1.SetNodeStateValue((NativeNode*)a, b, c));
        }
        /// <summary>
        /// The double b goes to Module1 unchanged.
        /// </summary>
        public unsafe static h_ex_error_t EnterNodeValue(void* a, double b)
        {
            return ((h_ex_error_t)Module1.EnterNodeValue((NativeNode*)a, b));
        }
        /// <summary>
        /// Takes only an index b; compare SetNodeAlpha, where the value comes before the index.
        /// </summary>
        public unsafe static double GetNodeAlpha(void* a, uint b)
        {
            return (Module1.GetNodeAlpha((NativeNode*)a, b));
        }
        /// <summary>
        /// The second node b comes before the index c, while SetNodeBeta puts the double value
        /// first.
        /// </summary>
        public unsafe static double GetNodeBeta(void* a, void* b, uint c)
        {
            return (Module1.GetNodeBeta((NativeNode*)a, (NativeNode*)b, c));
        }
        public unsafe static double GetNodeGamma(void* a, uint b)
        {
            return (Module1.GetNodeGamma((NativeNode*)a, b));
        }
        /// <summary>
        /// Returns Module1's double without conversion, as do GetNodeVariance and the other
        /// single-node double getters.
        /// </summary>
        public unsafe static double GetNodeMean(void* a)
        {
            return (Module1.GetNodeMean((NativeNode*)a));
        }
        public unsafe static double GetNodeCaseValue(void* a, uint b)
        {
            return (Module1.GetNodeCaseValue((NativeNode*)a, b));
        }
        /// <summary>
        /// The order is node, uint index, double value, which matches SetNodeStateValue.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeCaseValue(void* a, uint b, double c)
        {
            return ((h_ex_error_t)Module1.SetNodeCaseValue((NativeNode*)a, b, c));
        }
        /// <summary>
        /// The double value b comes before the uint index c, the reverse of how GetNodeAlpha lists
        /// its index. Swapping them would not compile, because the types differ.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeAlpha(void* a, double b, uint c)
        {
            return ((h_ex_error_t)Module1.SetNodeAlpha((NativeNode*)a, b, c));
        }
        /// <summary>
        /// The order is node a, value b, second node c, index d. This differs from GetNodeBeta,
        /// where the second node comes right after a.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeBeta(void* a, double b, void* c, uint d)
        {
            return ((h_ex_error_t)Module1.SetNodeBeta((NativeNode*)a, b, (NativeNode*)c, d));
        }
        /// <summary>
        /// Uses the same value-then-index order as SetNodeAlpha.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeGamma(void* a, double b, uint c)
        {
            return ((h_ex_error_t)Module1.SetNodeGamma((NativeNode*)a, b, c));
        }
        /// <summary>
        /// Takes a node handle and returns Module1's pointer untyped.
        /// </summary>
        public unsafe static void* GetNodeDistribution(void* a)
        {
            return (Module1.GetNodeDistribution((NativeNode*)a));
        }
        public unsafe static double GetNodeEnteredValue(void* a)
        {
            return (Module1.GetNodeEnteredValue((NativeNode*)a));
        }
        public unsafe static double GetNodePropagatedValue(void* a)
        {
            return (Module1.GetNodePropagatedValue((NativeNode*)a));
        }
        public unsafe static double GetNodeSampledValue(void* a)
        {
            return (Module1.GetNodeSampledValue((NativeNode*)a));
        }
        public unsafe static double GetNodeVariance(void* a)
        {
            return (Module1.GetNodeVariance((NativeNode*)a));
        }
        /// <summary>
        /// Both arguments are cast to NativeNode*: the instance comes first and the input node
        /// second.
        /// </summary>
        public unsafe static void* GetNodeInput(void* instance, void* input)
        {
            return (Module1.GetNodeInput((NativeNode*)instance, (NativeNode*)input));
        }
        /// <summary>
        /// Takes a node handle and returns a class pointer untyped.
        /// </summary>
        public unsafe static void* GetNodeInstanceClass(void* instance)
        {
            return (Module1.GetNodeInstanceClass((NativeNode*)instance));
        }
        /// <summary>
        /// Uses the same two-node order as GetNodeInput.
        /// </summary>
        public unsafe static void* GetNodeOutput(void* a, void* b)
        {
            return (Module1.GetNodeOutput((NativeNode*)a, (NativeNode*)b));
        }
        /// <summary>
        /// Takes a class handle and returns the outputs pointer untyped.
        /// </summary>
        public unsafe static void* GetClassOutputs(void* a)
        {
            return (Module1.GetClassOutputs((NativeClass*)a));
        }
        /// <summary>
        /// Three node handles are passed in the order a, b, c.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeInput(void* a, void* b, void* c)
        {
            return ((h_ex_error_t)Module1.SetNodeInput((NativeNode*)a, (NativeNode*)b, (NativeNode*)c));
        }
        /// <summary>
        /// a is a node and b a class, so the two arguments are cast to different native types.
        /// </summary>
        public unsafe static h_ex_error_t SubstituteNodeClass(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.SubstituteNodeClass((NativeNode*)a, (NativeClass*)b));
        }
        /// <summary>
        /// Takes two node handles, in the order a, b.
        /// </summary>
        public unsafe static h_ex_error_t UnsetNodeInput(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.UnsetNodeInput((NativeNode*)a, (NativeNode*)b));
        }
        /// <summary>
        /// Takes a class handle and returns a collection pointer untyped.
        /// </summary>
        public unsafe static void* GetClassCollection(void* a)
        {
            return (Module1.GetClassCollection((NativeClass*)a));
        }
        public unsafe static void* GetClassInputs(void* a)
        {
            return (Module1.GetClassInputs((NativeClass*)a));
        }
        public unsafe static void* GetClassInstances(void* a)
        {
            return (Module1.GetClassInstances((NativeClass*)a));
        }
        /// <summary>
        /// Like GetNodeName, uses new string(char*), so Module1 must return a char* to
        /// null-terminated UTF-16 text.
        /// </summary>
        public unsafe static string GetClassName(void* a)
        {
            return (new string(Module1.GetClassName((NativeClass*)(a))));
        }
        /// <summary>
        /// Follows the same dio, call, dip order as SetNodeName, on a class handle.
        /// </summary>
        public unsafe static h_ex_error_t SetClassName(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.SetClassName((NativeClass*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
        /// <summary>
        /// Returns nothing, so no status from Module1 reaches the caller.
        /// </summary>
        public unsafe static void CloseDomainLogFile(void* a)
        {
            Module1.CloseDomainLogFile((NativeDomain*)a);
        }
        /// <summary>
        /// Takes a domain handle and returns the native status cast to h_ex_error_t.
        /// </summary>
        public unsafe static h_ex_error_t GenerateDomainTables(void* a)
        {
            return ((h_ex_error_t)Module1.GenerateDomainTables((NativeDomain*)a));
        }
        public unsafe static void* GetDomainAttributes(void* a)
        {
            return (Module1.GetDomainAttributes((NativeDomain*)a));
        }
        /// <summary>
        /// Converts the native name with dim.
        /// </summary>
        public unsafe static string GetDomainName(void* a)
        {
            return Module1.dim(Module1.GetDomainName((NativeDomain*)a));
        }
        /// <summary>
        /// The name's converted form is handed to dip before returning. The node pointer d is
        /// returned untouched, whatever value Module1 gave.
        /// </summary>
        public unsafe static void* GetNodeByName(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.GetNodeByName((NativeDomain*)a, c);
            Module1.dip(c);
            return (d);
        }
        /// <summary>
        /// The handle is cast to NativeDomain*, not NativeNode*. b and c are uint* passed through,
        /// with memory the caller supplies.
        /// </summary>
        public unsafe static h_ex_error_t GetNodeSize(void* a, uint* b, uint* c)
        {
            return ((h_ex_error_t)Module1.GetNodeSize((NativeDomain*)a, b, c));
        }
        /// <summary>
        /// Takes a domain handle, with width before height.
        /// </summary>
        public unsafe static h_ex_error_t SetNodeSize(void* a, uint width, uint height)
        {
            return ((h_ex_error_t)Module1.SetNodeSize((NativeDomain*)a, width, height));
        }
        /// <summary>
        /// Calls nothing native. Returns double.MaxValue, the largest finite double (about
        /// 1.8e308), not double.PositiveInfinity, so double.IsInfinity on this result is false.
        /// </summary>
        public static double GetInfinity()
        {
            return (double.MaxValue);
        }
        /// <summary>
        /// Uses the same two-string order as SetNodeAttribute, with the key converted first and
        /// released last, on a domain handle.
        /// </summary>
        public unsafe static h_ex_error_t SetDomainAttribute(void* a, string b, string c)
        {
            var d = Module1.dio(b);
            var e = Module1.dio(c);
            var f = Module1.SetDomainAttribute((NativeDomain*)a, d, e);
            Module1.dip(e);
            Module1.dip(d);
            return ((h_ex_error_t)f);
        }
        /// <summary>
        /// The file name b is converted with dio and handed to dip after the save call returns.
        /// </summary>
        public unsafe static h_ex_error_t SaveDomain(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.SaveDomain((NativeDomain*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
        /// <summary>
        /// The name's converted form is released before the class pointer d is returned unchanged.
        /// </summary>
        public unsafe static void* GetClassByName(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.GetClassByName((NativeClassCollection*)a, c);
            Module1.dip(c);
            return (d);
        }
        /// <summary>
        /// Takes a class collection handle and returns Module1's pointer untyped.
        /// </summary>
        public unsafe static void* GetClassCollectionMembers(void* a)
        {
            return (Module1.GetClassCollectionMembers((NativeClassCollection*)a));
        }
        /// <summary>
        /// Follows the single-string pattern on a class collection handle.
        /// </summary>
        public unsafe static h_ex_error_t SaveClassCollectionAsNet(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.SaveClassCollectionAsNet((NativeClassCollection*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
        /// <summary>
        /// Takes a domain handle and returns the native status cast to h_ex_error_t.
        /// </summary>
        public unsafe static h_ex_error_t hhh13288(void* a)
        {
            return ((h_ex_error_t)Module1.hhh13288((NativeDomain*)a));
        }
        /// <summary>
        /// The double b is forwarded and Module1's double is returned unchanged.
        /// </summary>
        public unsafe static double hhh12150(void* a, double b)
        {
            return (Module1.hhh12150((NativeDomain*)a, b));
        }
        public unsafe static bool hhh7510(void* a)
        {
            return ((0 != Module1.hhh7510((NativeDomain*)a) ? 1 : 0) != 0);
        }
        /// <summary>
        /// Takes a domain handle and returns Module1's pointer untyped.
        /// </summary>
        public unsafe static void* hhh13174(void* a)
        {
            return (Module1.hhh13174((NativeDomain*)a));
        }
        public unsafe static h_ex_error_t hhh6708(void* a)
        {
            return ((h_ex_error_t)Module1.hhh6708((NativeDomain*)a));
        }
        /// <summary>
        /// The managed triangulation enum is cast to the type Module1 takes, with no check that the
        /// value is defined.
        /// </summary>
        public unsafe static h_ex_error_t hhh6277(void* a, IxsazoInterop.Enums.h_triangulation_method_t b)
        {
            return ((h_ex_error_t)Module1.hhh6277((NativeDomain*)a, (h_triangulation_method_t)b));
        }
        /// <summary>
        /// din builds from the list the value Module1 takes, and that value is released with
        /// Module1.free once the call returns. The same din and free pairing is used by each
        /// list-taking method here.
        /// </summary>
        public unsafe static h_ex_error_t hhh9279(void* a, List<IxsazoInterop.ObjectHandle> b)
        {
            var c = Module1.din(b);
            var d = Module1.hhh9279((NativeDomain*)a, c);
            Module1.free(c);
            return ((h_ex_error_t)d);
        }
        public unsafe static double hhh8754(void* a)
        {
            return (Module1.hhh8754((NativeDomain*)a));
        }
        /// <summary>
        /// The uint case_index is forwarded unchanged.
        /// </summary>
        public unsafe static h_ex_error_t hhh6444(void* a, uint case_index)
        {
            return ((h_ex_error_t)Module1.hhh6444((NativeDomain*)a, case_index));
        }
        public unsafe static bool hhh6317(void* a, int equilibrium)
        {
            // The int is cast to the native Equilibrium enum without a range check, so it must be a
            // value that enum defines.
            return ((0 != Module1.hhh6317((NativeDomain*)a, (Equilibrium)equilibrium) ? 1 : 0) != 0);
        }
        /// <summary>
        /// Converts the native flag to bool with the usual zero test.
        /// </summary>
        public unsafe static bool hhh13716(void* domain)
        {
            return ((0 != Module1.hhh13716((NativeDomain*)domain) ? 1 : 0) != 0);
        }
        public unsafe static bool hhh13627(void* a, int b)
        {
            // The int is cast to EvidenceMode without validation; callers must pass a defined value.
            return ((0 != Module1.hhh13627((NativeDomain*)a, (EvidenceMode)b) ? 1 : 0) != 0);
        }
        public unsafe static bool hhh6750(void* a)
        {
            return ((0 != Module1.hhh6750((NativeDomain*)a) ? 1 : 0) != 0);
        }
        /// <summary>
        /// Takes a domain handle and returns Module1's double untouched; the same goes for the
        /// double-returning domain methods that follow.
        /// </summary>
        public unsafe static double hhh12179(void* a)
        {
            return (Module1.hhh12179((NativeDomain*)a));
        }
        public unsafe static double hhh6981(void* a)
        {
            return (Module1.hhh6981((NativeDomain*)a));
        }
        public unsafe static double hhh7531(void* a)
        {
            return (Module1.hhh7531((NativeDomain*)a));
        }
        public unsafe static double hhh7116(void* a, uint b)
        {
            return (Module1.hhh7116((NativeDomain*)a, b));
        }
        /// <summary>
        /// Takes a domain handle and returns Module1's int unchanged.
        /// </summary>
        public unsafe static int hhh10933(void* a)
        {
            return (Module1.hhh10933((NativeDomain*)a));
        }
        public unsafe static double hhh11382(void* a)
        {
            return (Module1.hhh11382((NativeDomain*)a));
        }
        /// <summary>
        /// Three lists are converted in the order b, c, d and freed in reverse, d's value first.
        /// The pointer h is captured before freeing and returned untouched.
        /// </summary>
        public unsafe static void* hhh7073(void* a, List<IxsazoInterop.ObjectHandle> b, List<IxsazoInterop.ObjectHandle> c, List<IxsazoInterop.ObjectHandle> d)
        {
            var e = Module1.din(b);
            var f = Module1.din(c);
            var g = Module1.din(d);
            var h = Module1.hhh7073((NativeDomain*)a, e, f, g);
            Module1.free(g);
            Module1.free(f);
            Module1.free(e);
            return (h);
        }
        /// <summary>
        /// Uses the same three-list order and reverse release as hhh7073, for a different entry
        /// point.
        /// </summary>
        public unsafe static void* hhh10408(void* a, List<IxsazoInterop.ObjectHandle> b, List<IxsazoInterop.ObjectHandle> c, List<IxsazoInterop.ObjectHandle> d)
        {
            var e = Module1.din(b);
            var f = Module1.din(c);
            var g = Module1.din(d);
            var h = Module1.hhh10408((NativeDomain*)a, e, f, g);
            Module1.free(g);
            Module1.free(f);
            Module1.free(e);
            return (h);
        }
        /// <summary>
        /// Takes a domain handle and returns Module1's pointer untyped.
        /// </summary>
        public unsafe static void* hhh5811(void* a)
        {
            return (Module1.hhh5811((NativeDomain*)a));
        }
        public unsafe static int hhh6457(void* a)
        {
            return (Module1.hhh6457((NativeDomain*)a));
        }
        public unsafe static void* hhh6585(void* a)
        {
            return (Module1.hhh6585((NativeDomain*)a));
        }
        /// <summary>
        /// Takes a junction tree handle, so it follows on from a tree pointer rather than from a
        /// domain.
        /// </summary>
        public unsafe static void* GetNextJunctionTree(void* a)
        {
            return (Module1.GetNextJunctionTree((NativeJunctionTree*)a));
        }
        public unsafe static double hhh7196(void* a)
        {
            return (Module1.hhh7196((NativeDomain*)a));
        }
        public unsafe static double hhh11672(void* a)
        {
            return (Module1.hhh11672((NativeDomain*)a));
        }
        public unsafe static double hhh12054(void* a)
        {
            return (Module1.hhh12054((NativeDomain*)a));
        }
        /// <summary>
        /// The single list is converted and then freed after the call; the returned pointer d is
        /// not changed.
        /// </summary>
        public unsafe static void* hhh7451(void* a, List<IxsazoInterop.ObjectHandle> b)
        {
            var c = Module1.din(b);
            var d = Module1.hhh7451((NativeDomain*)a, c);
            Module1.free(c);
            return (d);
        }
        public unsafe static int hhh7774(void* a)
        {
            return (Module1.hhh7774((NativeDomain*)a));
        }
        public unsafe static int hhh11822(void* a)
        {
            return (Module1.hhh11822((NativeDomain*)a));
        }
        /// <summary>
        /// The two doubles go to Module1 in the order b, c.
        /// </summary>
        public unsafe static double hhh6078(void* a, double b, double c)
        {
            return (Module1.hhh6078((NativeDomain*)a, b, c));
        }
        public unsafe static double hhh6145(void* a)
        {
            return (Module1.hhh6145((NativeDomain*)a));
        }
        public unsafe static int hhh7049(void* a)
        {
            return (Module1.hhh7049((NativeDomain*)a));
        }
        public unsafe static double hhh8716(void* a)
        {
            return (Module1.hhh8716((NativeDomain*)a));
        }
        public unsafe static double hhh12797(void* a)
        {
            return (Module1.hhh12797((NativeDomain*)a));
        }
        public unsafe static h_ex_error_t hhh9440(void* a)
        {
            return ((h_ex_error_t)Module1.hhh9440((NativeDomain*)a));
        }
        public unsafe static bool hhh5717(void* a)
        {
            return ((0 != Module1.hhh5717((NativeDomain*)a) ? 1 : 0) != 0);
        }
        public unsafe static bool hhh7594(void* a)
        {
            return ((0 != Module1.hhh7594((NativeDomain*)a) ? 1 : 0) != 0);
        }
        public unsafe static h_ex_error_t hhh11680(void* a)
        {
            return ((h_ex_error_t)Module1.hhh11680((NativeDomain*)a));
        }
        public unsafe static h_ex_error_t hhh9782(void* a)
        {
            return ((h_ex_error_t)Module1.hhh9782((NativeDomain*)a));
        }
        public unsafe static h_ex_error_t hhh11001(void* a)
        {
            return ((h_ex_error_t)Module1.hhh11001((NativeDomain*)a));
        }
        public unsafe static bool hhh13359(void* a)
        {
            return ((0 != Module1.hhh13359((NativeDomain*)a) ? 1 : 0) != 0);
        }
        public unsafe static int hhh8480(void* a)
        {
            return (Module1.hhh8480((NativeDomain*)a));
        }
        /// <summary>
        /// The two ints are cast to Equilibrium and then EvidenceMode, in that order. This is the
        /// same pairing PropagateJunctionTree uses, and neither cast checks the value.
        /// </summary>
        public unsafe static h_ex_error_t hhh7380(void* a, int b, int c)
        {
            return ((h_ex_error_t)Module1.hhh7380((NativeDomain*)a, (Equilibrium)b, (EvidenceMode)c));
        }
        public unsafe static h_ex_error_t hhh13482(void* a)
        {
            return ((h_ex_error_t)Module1.hhh13482((NativeDomain*)a));
        }
        public unsafe static h_ex_error_t hhh11937(void* a)
        {
            return ((h_ex_error_t)Module1.hhh11937((NativeDomain*)a));
        }
        /// <summary>
        /// When d is false, null is passed instead of the password, yet c is still converted and
        /// its converted form f still goes to dip. With d true, f itself is passed. Comparing d
        /// with the constant _true is the same as testing d.
        /// </summary>
        public unsafe static h_ex_error_t SaveDomainWithPassword(void* a, string b, string c, bool d)
        {
            const bool _true = true;
            var e = Module1.dio(b);
            var f = Module1.dio(c);
            h_error_t g;
            if (d == _true)
            {
                g = Module1.SaveDomainWithPassword((NativeDomain*)a, e, f);
            }
            else
            {
                g = Module1.SaveDomainWithPassword((NativeDomain*)a, e, null);
            }
            Module1.dip(f);
            Module1.dip(e);
            return ((h_ex_error_t)g);
        }
        /// <summary>
        /// Takes a domain handle and one string, handled by the dio, call, dip pattern.
        /// </summary>
        public unsafe static h_ex_error_t hhh8957(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.hhh8957((NativeDomain*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
        /// <summary>
        /// Strings b, f and g are converted in that order, then the list c. Release runs in
        /// reverse: the list first, then g, f and b. The bool e is sent as 1 or 0, and the int* d
        /// passes through untouched.
        /// </summary>
        public unsafe static h_ex_error_t hhh6644(void* a, string b, List<IxsazoInterop.ObjectHandle> c, int* d, bool e, string f, string g)
        {
            var h = Module1.dio(b);
            var i = Module1.dio(f);
            var j = Module1.dio(g);
            var k = Module1.din(c);
            var l = Module1.hhh6644((NativeDomain*)a, h, k, d, (int)(e ? 1 : 0), i, j);
            Module1.free(k);
            Module1.dip(j);
            Module1.dip(i);
            Module1.dip(h);
            return ((h_ex_error_t)l);
        }
        public unsafe static h_ex_error_t hhh12122(void* a)
        {
            return ((h_ex_error_t)Module1.hhh12122((NativeDomain*)a));
        }
        /// <summary>
        /// The uint b is forwarded with the domain handle.
        /// </summary>
        public unsafe static h_ex_error_t hhh11931(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.hhh11931((NativeDomain*)a, b));
        }
        /// <summary>
        /// The uint b and the double c are forwarded in that order.
        /// </summary>
        public unsafe static h_ex_error_t hhh12057(void* a, uint b, double c)
        {
            return ((h_ex_error_t)Module1.hhh12057((NativeDomain*)a, b, c));
        }
        public unsafe static h_ex_error_t hhh5971(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.hhh5971((NativeDomain*)a, b));
        }
        public unsafe static h_ex_error_t hhh6206(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.hhh6206((NativeDomain*)a, b));
        }
        /// <summary>
        /// The double b is forwarded with the domain handle.
        /// </summary>
        public unsafe static h_ex_error_t hhh13594(void* a, double b)
        {
            return ((h_ex_error_t)Module1.hhh13594((NativeDomain*)a, b));
        }
        public unsafe static h_ex_error_t hhh5739(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.hhh5739((NativeDomain*)a, b));
        }
        public unsafe static h_ex_error_t hhh10058(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.hhh10058((NativeDomain*)a, b));
        }
        public unsafe static h_ex_error_t hhh13555(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.hhh13555((NativeDomain*)a, b));
        }
        public unsafe static h_ex_error_t hhh11340(void* a, double b)
        {
            return ((h_ex_error_t)Module1.hhh11340((NativeDomain*)a, b));
        }
        public unsafe static h_ex_error_t hhh13188(void* a)
        {
            return ((h_ex_error_t)Module1.hhh13188((NativeDomain*)a));
        }
        /// <summary>
        /// Converts the native flag to bool with the usual zero test.
        /// </summary>
        public unsafe static bool hhh6963(void* a)
        {
            return ((0 != Module1.hhh6963((NativeDomain*)a) ? 1 : 0) != 0);
        }
        public unsafe static h_ex_error_t hhh9856(void* a)
        {
            return ((h_ex_error_t)Module1.hhh9856((NativeDomain*)a));
        }
        /// <summary>
        /// Takes a junction tree handle, cast to NativeJunctionTree*.
        /// </summary>
        public unsafe static bool JunctionTreeCgEvidenceIsPropagated(void* a)
        {
            return ((0 != Module1.JunctionTreeCgEvidenceIsPropagated((NativeJunctionTree*)a) ? 1 : 0) != 0);
        }
        /// <summary>
        /// The int b is cast to Equilibrium without a check, so it must be a value that enum
        /// defines.
        /// </summary>
        public unsafe static bool JunctionTreeEquilibriumIs(void* a, int b)
        {
            return ((0 != Module1.JunctionTreeEquilibriumIs((NativeJunctionTree*)a, (Equilibrium)b) ? 1 : 0) != 0);
        }
        public unsafe static bool JunctionTreeEvidenceIsPropagated(void* a)
        {
            return ((0 != Module1.JunctionTreeEvidenceIsPropagated((NativeJunctionTree*)a) ? 1 : 0) != 0);
        }
        /// <summary>
        /// The int b is cast to EvidenceMode unchecked, in the same way as the domain-level method
        /// that takes an evidence mode.
        /// </summary>
        public unsafe static bool JunctionTreeEvidenceModeIs(void* a, int b)
        {
            return ((0 != Module1.JunctionTreeEvidenceModeIs((NativeJunctionTree*)a, (EvidenceMode)b) ? 1 : 0) != 0);
        }
        public unsafe static bool JunctionTreeEvidenceToPropagate(void* a)
        {
            return ((0 != Module1.JunctionTreeEvidenceToPropagate((NativeJunctionTree*)a) ? 1 : 0) != 0);
        }
        /// <summary>
        /// The clique slot pattern matches the other slot methods, applied to a NativeClique*.
        /// </summary>
        public unsafe static void SetCliqueSlot(void* clique, int index)
        {
            Module1.SetCliqueSlot((NativeClique*)clique, index);
        }
        public unsafe static int GetCliqueSlot(void* clique)
        {
            return (Module1.GetCliqueSlot((NativeClique*)clique));
        }
        /// <summary>
        /// Takes a clique handle and returns the tree pointer untyped.
        /// </summary>
        public unsafe static void* GetCliqueJunctionTree(void* a)
        {
            return (Module1.GetCliqueJunctionTree((NativeClique*)a));
        }
        public unsafe static void* GetCliqueMembers(void* a)
        {
            return (Module1.GetCliqueMembers((NativeClique*)a));
        }
        /// <summary>
        /// Uses the same unchecked pointer-array indexing as hhh8277, for clique lists.
        /// </summary>
        public unsafe static void* GetCliqueListItem(void* a, int b)
        {
            return ((void**)a)[b];
        }
        public unsafe static void* GetCliqueNeighbors(void* a)
        {
            return (Module1.GetCliqueNeighbors((NativeClique*)a));
        }
        /// <summary>
        /// Takes a junction tree handle and returns Module1's pointer untyped.
        /// </summary>
        public unsafe static void* GetJunctionTreeCliques(void* a)
        {
            return (Module1.GetJunctionTreeCliques((NativeJunctionTree*)a));
        }
        /// <summary>
        /// Takes a junction tree handle and returns Module1's double unchanged.
        /// </summary>
        public unsafe static double GetJunctionTreeConflict(void* a)
        {
            return (Module1.GetJunctionTreeConflict((NativeJunctionTree*)a));
        }
        public unsafe static void* GetJunctionTreeRoot(void* a)
        {
            return (Module1.GetJunctionTreeRoot((NativeJunctionTree*)a));
        }
        public unsafe static bool JunctionTreeLikelihoodIsPropagated(void* a)
        {
            return ((0 != Module1.JunctionTreeLikelihoodIsPropagated((NativeJunctionTree*)a) ? 1 : 0) != 0);
        }
        /// <summary>
        /// The ints are cast to Equilibrium and then EvidenceMode, in that order, with no check
        /// that either value is defined.
        /// </summary>
        public unsafe static h_ex_error_t PropagateJunctionTree(void* a, int b, int c)
        {
            return ((h_ex_error_t)Module1.PropagateJunctionTree((NativeJunctionTree*)a, (Equilibrium)b, (EvidenceMode)c));
        }
        public unsafe static bool JunctionTreeTablesToPropagate(void* a)
        {
            return ((0 != Module1.JunctionTreeTablesToPropagate((NativeJunctionTree*)a) ? 1 : 0) != 0);
        }
        /// <summary>
        /// Takes no handle. The two strings are converted in order and handed to dip in reverse,
        /// and the pointer e is returned untouched.
        /// </summary>
        public unsafe static void* hhh12315(string a, string b)
        {
            var c = Module1.dio(a);
            var d = Module1.dio(b);
            var e = Module1.hhh12315(c, d);
            Module1.dip(d);
            Module1.dip(c);
            return (e);
        }
        /// <summary>
        /// Takes a table handle, cast to NativeTable*.
        /// </summary>
        public unsafe static h_ex_error_t hhh11462(void* a)
        {
            return ((h_ex_error_t)Module1.hhh11462((NativeTable*)a));
        }
        /// <summary>
        /// a is a table, b a uint, and c and d are node handles, passed in that order.
        /// </summary>
        public unsafe static double hhh9908(void* a, uint b, void* c, void* d)
        {
            return (Module1.hhh9908((NativeTable*)a, b, (NativeNode*)c, (NativeNode*)d));
        }
        /// <summary>
        /// Returns Module1's double* directly. Nothing here says how many doubles lie behind it.
        /// </summary>
        public unsafe static double* GetTableData(void* a)
        {
            return (Module1.GetTableData((NativeTable*)a));
        }
        /// <summary>
        /// Takes a table handle and returns Module1's uint unchanged.
        /// </summary>
        public unsafe static uint hhh10339(void* a)
        {
            return (Module1.hhh10339((NativeTable*)a));
        }
        /// <summary>
        /// a is a table, b a uint, and c a node handle.
        /// </summary>
        public unsafe static double hhh5741(void* a, uint b, void* c)
        {
            return (Module1.hhh5741((NativeTable*)a, b, (NativeNode*)c));
        }
        public unsafe static void* hhh5977(void* a)
        {
            return (Module1.hhh5977((NativeTable*)a));
        }
        public unsafe static double hhh6595(void* a, uint b, void* c)
        {
            return (Module1.hhh6595((NativeTable*)a, b, (NativeNode*)c));
        }
        /// <summary>
        /// Converts the list with din and frees it with Module1.free after the table call returns.
        /// </summary>
        public unsafe static h_ex_error_t hhh11380(void* a, List<IxsazoInterop.ObjectHandle> b)
        {
            var c = Module1.din(b);
            var d = Module1.hhh11380((NativeTable*)a, c);
            Module1.free(c);
            return ((h_ex_error_t)d);
        }
        /// <summary>
        /// The model slot pattern matches the other slot methods, applied to a NativeModel*.
        /// </summary>
        public unsafe static void SetModelSlot(void* a, int b)
        {
            Module1.SetModelSlot((NativeModel*)a, b);
        }
        public unsafe static int GetModelSlot(void* a)
        {
            return (Module1.GetModelSlot((NativeModel*)a));
        }
        /// <summary>
        /// a is a node handle. The list is converted, passed, and freed before the model pointer d
        /// is returned.
        /// </summary>
        public unsafe static void* NewModel(void* a, List<IxsazoInterop.ObjectHandle> b)
        {
            var c = Module1.din(b);
            var d = Module1.NewModel((NativeNode*)a, c);
            Module1.free(c);
            return (d);
        }
        /// <summary>
        /// Takes a model handle and returns the native status cast to h_ex_error_t.
        /// </summary>
        public unsafe static h_ex_error_t DeleteModel(void* a)
        {
            return ((h_ex_error_t)Module1.DeleteModel((NativeModel*)a));
        }
        public unsafe static void* GetModelNodes(void* a)
        {
            return (Module1.GetModelNodes((NativeModel*)a));
        }
        public unsafe static void* GetNodeModel(void* a)
        {
            return (Module1.GetNodeModel((NativeNode*)a));
        }
        /// <summary>
        /// Returns a uint count from Module1 unchanged.
        /// </summary>
        public unsafe static uint GetModelSize(void* a)
        {
            return (Module1.GetModelSize((NativeModel*)a));
        }
        /// <summary>
        /// Takes a uint, while the matching getter below returns an int, so passing a value back
        /// needs a cast.
        /// </summary>
        public unsafe static h_ex_error_t SetModelNumberOfSamplesPerInterval(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.SetModelNumberOfSamplesPerInterval((NativeModel*)a, b));
        }
        public unsafe static int GetModelNumberOfSamplesPerInterval(void* a)
        {
            return Module1.GetModelNumberOfSamplesPerInterval((NativeModel*)a);
        }
        /// <summary>
        /// The native string b is turned into the managed string c with dim before b is handed to
        /// Module1.free. Only c is returned.
        /// </summary>
        public unsafe static string ExpressionToString(void* a)
        {
            var b = Module1.ExpressionToString((NativeExpression*)a);
            var c = Module1.dim(b);
            Module1.free(b);
            return (c);
        }
        /// <summary>
        /// Takes a node handle and returns Module1's pointer untyped.
        /// </summary>
        public unsafe static void* hhh13712(void* a)
        {
            return (Module1.hhh13712((NativeNode*)a));
        }
        /// <summary>
        /// Casts the native operator to the managed Operator enum without a range check.
        /// </summary>
        public unsafe static IxsazoInterop.Enums.Operator GetExpressionOperator(void* a)
        {
            return ((IxsazoInterop.Enums.Operator)Module1.GetExpressionOperator((NativeExpression*)a));
        }
        /// <summary>
        /// Converts the native flag to bool with the usual zero test.
        /// </summary>
        public unsafe static bool IsCompositeExpression(void* a)
        {
            return ((0 != Module1.IsCompositeExpression((NativeExpression*)a) ? 1 : 0) != 0);
        }
        public unsafe static void* GetExpressionOperands(void* a)
        {
            return (Module1.GetExpressionOperands((NativeExpression*)a));
        }
        /// <summary>
        /// Uses the same unchecked pointer-array read as hhh8277. b must be below the length the
        /// list holds.
        /// </summary>
        public unsafe static void* GetExpressionListItem(void* a, int b)
        {
            return ((void**)a)[b];
        }
        public unsafe static void* GetExpressionNode(void* a)
        {
            return (Module1.GetExpressionNode((NativeExpression*)a));
        }
        /// <summary>
        /// The bool is sent as an int: true becomes 1 and false becomes 0.
        /// </summary>
        public unsafe static void* NewBooleanExpression(bool a)
        {
            return (Module1.NewBooleanExpression((int)(a ? 1 : 0)));
        }
        /// <summary>
        /// Any nonzero native value reads as true.
        /// </summary>
        public unsafe static bool GetExpressionBoolean(void* a)
        {
            return ((0 != Module1.GetExpressionBoolean((NativeExpression*)a) ? 1 : 0) != 0);
        }
        /// <summary>
        /// The label's converted form is released with dip before the expression pointer c is
        /// returned.
        /// </summary>
        public unsafe static void* NewLabelExpression(string a)
        {
            var b = Module1.dio(a);
            var c = Module1.NewLabelExpression(b);
            Module1.dip(b);
            return (c);
        }
        /// <summary>
        /// The (double) cast on a, which is already a double, changes nothing.
        /// </summary>
        public unsafe static void* hhh9717(double a)
        {
            return (Module1.hhh9717((double)a));
        }
        /// <summary>
        /// The count a is cast to uint before Module1 sees it, so a negative count wraps; for
        /// example -1 becomes 4294967295. Slots are then filled with SetExpressionListItem.
        /// </summary>
        public unsafe static void* NewExpressionList(int a)
        {
            return (Module1.hhh10560(Module1.hhh9284(4, (uint)a)));
        }
        /// <summary>
        /// Releases a block with Module1.free, so it must only be handed memory that came from the
        /// matching allocator, such as the array returned by NewExpressionList.
        /// </summary>
        public unsafe static void DeleteExpressionList(void* a)
        {
            Module1.free(a);
        }
        /// <summary>
        /// Writes c into slot b directly, with no bounds check and no call to Module1. Whatever
        /// pointer was already in that slot is overwritten, not deleted.
        /// </summary>
        public unsafe static void SetExpressionListItem(void* a, int b, void* c)
        {
            ((void**)a)[b] = c;
        }
        public unsafe static void* NewCompositeExpression(IxsazoInterop.Enums.Operator a, void* b)
        {
            // b must point to a native array of NativeExpression pointers, because it is reinterpreted as
            // NativeExpression**.
            return (Module1.NewCompositeExpression((Operator)a, (NativeExpression**)b));
        }
        /// <summary>
        /// Takes an expression handle and returns the native status cast to h_ex_error_t.
        /// </summary>
        public unsafe static h_ex_error_t DeleteExpression(void* a)
        {
            return ((h_ex_error_t)Module1.DeleteExpression((NativeExpression*)a));
        }
        /// <summary>
        /// The uint b is forwarded with the model handle.
        /// </summary>
        public unsafe static void* GetModelExpression(void* a, uint b)
        {
            return (Module1.GetModelExpression((NativeModel*)a, b));
        }
        /// <summary>
        /// a is a model, b a uint, and c an expression handle.
        /// </summary>
        public unsafe static h_ex_error_t SetModelExpression(void* a, uint b, void* c)
        {
            return ((h_ex_error_t)Module1.SetModelExpression((NativeModel*)a, b, (NativeExpression*)c));
        }
        /// <summary>
        /// Converts the native label with dim.
        /// </summary>
        public unsafe static string GetExpressionLabel(void* a)
        {
            return Module1.dim(Module1.GetExpressionLabel((NativeExpression*)a));
        }
        public unsafe static double GetExpressionNumber(void* a)
        {
            return (Module1.GetExpressionNumber((NativeExpression*)a));
        }
        /// <summary>
        /// b is a uint* passed through as given, and index is a uint.
        /// </summary>
        public unsafe static h_ex_error_t hhh12412(void* a, uint* b, uint index)
        {
            return ((h_ex_error_t)Module1.hhh12412((NativeTable*)a, b, index));
        }
        /// <summary>
        /// b is a uint* passed through as given; the uint result is returned unchanged.
        /// </summary>
        public unsafe static uint hhh6150(void* a, uint* b)
        {
            return (Module1.hhh6150((NativeTable*)a, b));
        }
        /// <summary>
        /// Calls nothing native: it reads four bytes at byte offset 24 from a as an int and
        /// reinterprets them as a uint, so a stored -1 comes back as 4294967295. The result depends
        /// on the layout of whatever a points to.
        /// </summary>
        public unsafe static uint hhh10456(void* a)
        {
            return ((uint)(*(int*)((byte*)a + 24)));
        }
        public unsafe static bool hhh5929(void* a)
        {
            return ((0 != Module1.hhh5929((NativeDomain*)a) ? 1 : 0) != 0);
        }
        /// <summary>
        /// Takes a junction tree handle and returns Module1's uint unchanged.
        /// </summary>
        public unsafe static uint GetJunctionTreeTotalCGSize(void* a)
        {
            return (Module1.GetJunctionTreeTotalCGSize((NativeJunctionTree*)a));
        }
        public unsafe static uint GetJunctionTreeTotalSize(void* a)
        {
            return (Module1.GetJunctionTreeTotalSize((NativeJunctionTree*)a));
        }
        /// <summary>
        /// Takes a table handle and returns Module1's uint unchanged.
        /// </summary>
        public unsafe static uint hhh7545(void* a)
        {
            return (Module1.hhh7545((NativeTable*)a));
        }
        /// <summary>
        /// The uint b is forwarded with the node handle.
        /// </summary>
        public unsafe static h_ex_error_t ComputeNodeSensitivityData(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.ComputeNodeSensitivityData((NativeNode*)a, b));
        }
        /// <summary>
        /// The four double* arguments c, d, e and f pass straight through, pointing to memory the
        /// caller supplies.
        /// </summary>
        public unsafe static h_ex_error_t GetNodeParameters(void* a, uint b, double* c, double* d, double* e, double* f)
        {
            return ((h_ex_error_t)Module1.GetNodeParameters((NativeNode*)a, b, c, d, e, f));
        }
        public unsafe static void* hhh10881(void* a)
        {
            return (Module1.hhh10881((NativeDomain*)a));
        }
        /// <summary>
        /// The node list goes through din and free around the call, while states passes through as
        /// a uint*, pointing to memory the caller owns.
        /// </summary>
        public unsafe static h_ex_error_t hhh6201(void* domain, List<IxsazoInterop.ObjectHandle> nodes, uint* states)
        {
            var a = Module1.din(nodes);
            var b = Module1.hhh6201((NativeDomain*)domain, a, states);
            Module1.free(a);
            return ((h_ex_error_t)b);
        }
        /// <summary>
        /// The two uints are followed by four double* arguments, all passed in the order given.
        /// </summary>
        public unsafe static h_ex_error_t hhh5854(void* a, uint b, uint c, double* d, double* e, double* f, double* g)
        {
            return ((h_ex_error_t)Module1.hhh5854((NativeNode*)a, b, c, d, e, f, g));
        }
        /// <summary>
        /// The uint b is forwarded, and Module1's pointer is returned untyped.
        /// </summary>
        public unsafe static void* hhh6605(void* a, uint b)
        {
            return (Module1.hhh6605((NativeDomain*)a, b));
        }
        public unsafe static double hhh11525(void* a)
        {
            return (Module1.hhh11525((NativeDomain*)a));
        }
        public unsafe static h_ex_error_t hhh8518(void* a)
        {
            return ((h_ex_error_t)Module1.hhh8518((NativeDomain*)a));
        }
        /// <summary>
        /// Unlike the other string methods, fileName goes to Module1 as a managed string with no
        /// dio or dip. append is not turned into 1 or 0, and model stays void*.
        /// </summary>
        public unsafe static h_ex_error_t OpenDomainLogFile(void* model, string fileName, bool append)
        {
            return ((h_ex_error_t)Module1.OpenDomainLogFile(model, fileName, append));
        }
        /// <summary>
        /// The file name and both delegates go to Module1 as they are, with no conversion here.
        /// Only the status is cast.
        /// </summary>
        public unsafe static h_ex_error_t ParseClasses(string fileName, void* collection, IxsazoInterop.ClassInsertRoutine insertClass, IxsazoInterop.h_domain_parse_error_routine_t parseError)
        {
            return ((h_ex_error_t)Module1.ParseClasses(fileName, collection, insertClass, parseError));
        }
        /// <summary>
        /// model, fileName and parseError are passed through unchanged, and the pointer from
        /// Module1 is returned untyped.
        /// </summary>
        public unsafe static void* ParseNodes(void* model, string fileName, IxsazoInterop.h_domain_parse_error_routine_t parseError)
        {
            return (Module1.ParseNodes(model, fileName, parseError));
        }
        /// <summary>
        /// The expression string is passed as a managed string, with no dio or dip. model stays
        /// void*.
        /// </summary>
        public unsafe static void* StringToExpression(string expression, void* model, IxsazoInterop.h_domain_parse_error_routine_t parseError)
        {
            return (Module1.StringToExpression(expression, model, parseError));
        }
    }
} // namespace IxsazoNative
