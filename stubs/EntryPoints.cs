// STAND-IN for the IXSAZO engine (not in the repo): the entry points that the program's jobs reach,
// working on the domains of Engine.cs. Each sets the engine's error code (0 on success) that
// h_error_code reads back.
using System.Collections.Generic;
using System.Globalization;
using IxsazoInterop.Enums;
using IxsazoStandIn;

internal static unsafe partial class Module1
{
    internal static h_ex_error_t Status(h_error_t error)
    {
        IxsazoInterop.ObjectStore.LastError = (int)error;
        return (h_ex_error_t)error;
    }

    internal static h_ex_error_t Ok()
    {
        return Status(h_error_t.h_no_error);
    }

    private static EngineDomain D(NativeDomain* domain) { Ok(); return EngineObject.From<EngineDomain>(domain); }
    private static EngineNode N(NativeNode* node) { Ok(); return EngineObject.From<EngineNode>(node); }

    internal static h_error_t GetErrorCode() { return (h_error_t)IxsazoInterop.ObjectStore.LastError; }

    // Registry slots of the wrappers, stored with the engine's objects.
    internal static void SetDomainSlot(NativeDomain* a, int b) { D(a).Slot = b; }
    internal static int GetDomainSlot(NativeDomain* a) { return D(a).Slot; }
    internal static void SetNodeSlot(NativeNode* a, int b) { N(a).Slot = b; }
    internal static int GetNodeSlot(NativeNode* a) { return N(a).Slot; }

    internal static void* CreateNode(NativeDomain* a, NodeCategory b, NodeKind c, NodeSubtype d, int e)
    {
        return D(a).CreateNode((int)b, (int)c, (int)d).Pointer;
    }

    internal static NodeCategory GetNodeCategory(NativeNode* a) { return (NodeCategory)N(a).Category; }
    internal static NodeKind GetNodeKind(NativeNode* a) { return (NodeKind)N(a).Kind; }
    internal static NodeSubtype GetNodeSubtype(NativeNode* a) { return (NodeSubtype)N(a).Subtype; }

    internal static h_ex_error_t SetNodeName(NativeNode* a, sbyte* b)
    {
        EngineNode node = N(a), other = node.Domain.FindNode(dim(b));
        if (other != null && other != node) return Status(h_error_t.h_error_name);
        node.Name = dim(b);
        return Ok();
    }

    internal static h_ex_error_t SetNodeLabel(NativeNode* a, sbyte* b) { N(a).Label = dim(b); return Ok(); }

    internal static h_ex_error_t SetNodePosition(NativeNode* a, int b, int c)
    {
        EngineNode node = N(a);
        node.X = b;
        node.Y = c;
        return Ok();
    }

    internal static h_ex_error_t SetNodeSize(NativeDomain* a, uint b, uint c)
    {
        EngineDomain domain = D(a);
        domain.NodeWidth = b;
        domain.NodeHeight = c;
        return Ok();
    }

    internal static h_ex_error_t SetStateCount(NativeNode* a, uint b)
    {
        EngineNode node = N(a);
        if (node.Category == EngineNode.Utility) return Status(h_error_t.h_error_usage);
        while (node.States.Count > b) node.States.RemoveAt(node.States.Count - 1);
        while (node.States.Count < b) node.States.Add("");
        node.Rebuild();
        foreach (EngineNode child in node.Domain.Nodes)
            if (child.Parents.Contains(node)) child.Rebuild();
        return Ok();
    }

    internal static h_ex_error_t SetStateLabel(NativeNode* a, uint b, sbyte* c)
    {
        EngineNode node = N(a);
        if (b >= node.States.Count) return Status(h_error_t.h_error_usage);
        node.States[(int)b] = dim(c);
        return Ok();
    }

    internal static h_ex_error_t SelectState(NativeNode* a, uint b)
    {
        EngineNode node = N(a);
        if (b >= node.States.Count || node.Category == EngineNode.Utility) return Status(h_error_t.h_error_usage);
        node.Evidence = (int)b;
        return Ok();
    }

    internal static h_ex_error_t RetractFindings(NativeNode* a) { N(a).Evidence = -1; return Ok(); }

    internal static h_ex_error_t AddParent(NativeNode* a, NativeNode* b)
    {
        EngineNode child = N(a), parent = N(b);
        if (parent.Domain != child.Domain || parent == child || parent.Category == EngineNode.Utility)
            return Status(h_error_t.h_error_usage);
        if (child.Parents.Contains(parent)) return Status(h_error_t.h_error_twice);
        child.Parents.Add(parent);
        child.Rebuild();
        return Ok();
    }

    internal static void* GetNodeTable(NativeNode* a) { return N(a).Table.Pointer; }

    internal static void* GetExperienceTable(NativeNode* a)
    {
        EngineNode node = N(a);
        if (node.Category != EngineNode.Chance) { Status(h_error_t.h_error_usage); return null; }
        if (node.Experience == null) node.Experience = new EngineTable(node.ParentConfigurations, 0);
        return node.Experience.Pointer;
    }

    internal static void* GetFadingTable(NativeNode* a)
    {
        EngineNode node = N(a);
        if (node.Category != EngineNode.Chance) { Status(h_error_t.h_error_usage); return null; }
        if (node.Fading == null) node.Fading = new EngineTable(node.ParentConfigurations, 1);
        return node.Fading.Pointer;
    }

    internal static void* GetNodeByName(NativeDomain* a, sbyte* b)
    {
        EngineNode node = D(a).FindNode(dim(b));
        return node == null ? null : node.Pointer;
    }

    internal static h_ex_error_t SaveDomain(NativeDomain* a, sbyte* b)
    {
        return Status(NetFile.Save(D(a), dim(b)));
    }
}

namespace IxsazoNative
{
    internal static unsafe partial class NativeMethods
    {
        private static EngineDomain D(void* domain) { Module1.Ok(); return EngineObject.From<EngineDomain>(domain); }
        private static EngineTable T(void* table) { Module1.Ok(); return EngineObject.From<EngineTable>(table); }

        internal static void* h_domain_new() { Module1.Ok(); return new EngineDomain().Pointer; }

        internal static void* h_domain_new_net(string a, h_domain_parse_error_routine_t b)
        {
            h_error_t error;
            EngineDomain domain = NetFile.Load(a, b, out error);
            Module1.Status(error);
            return domain == null ? null : domain.Pointer;
        }

        internal static h_ex_error_t h_domain_compile(void* a) { return Module1.Status(Inference.Compile(D(a))); }

        internal static h_ex_error_t h_domain_propagate(void* a, int b, int c)
        {
            EngineDomain domain = D(a);
            // Sum (11) or max (12) equilibrium; normal (20) or fast-retraction (21) evidence mode.
            if ((b != 11 && b != 12) || (c != 20 && c != 21)) return Module1.Status(h_error_t.h_error_usage);
            if (!domain.Compiled) return Module1.Status(h_error_t.h_error_uncompiled);
            if (Inference.ProbabilityOfEvidence(domain) <= 0) return Module1.Status(h_error_t.h_error_inconsistency);
            return Module1.Ok();
        }

        internal static h_ex_error_t h_domain_update_policies(void* a)
        {
            EngineDomain domain = D(a);
            if (!domain.Compiled) return Module1.Status(h_error_t.h_error_uncompiled);
            Inference.UpdatePolicies(domain);
            return Module1.Ok();
        }

        internal static h_ex_error_t h_domain_adapt(void* a)
        {
            EngineDomain domain = D(a);
            if (!domain.Compiled) return Module1.Status(h_error_t.h_error_uncompiled);
            return Module1.Status(Inference.Adapt(domain));
        }

        internal static int h_domain_delete(void* a) { D(a).Release(); return 0; }

        internal static h_error_t h_error_code() { return Module1.GetErrorCode(); }
        internal static string h_message(h_error_t a) { return "IXSAZO error " + ((int)a).ToString(CultureInfo.InvariantCulture); }
        internal static string h_error_string(h_error_t a) { return a.ToString(); }

        internal static int h_table_get_user_id(void* a) { return T(a).Slot; }
        internal static void h_table_set_user_data(void* a, int b) { T(a).Slot = b; }
        internal static uint h_table_get_size(void* a) { return (uint)T(a).Data.Length; }
        internal static double* h_table_get_data(void* a) { return T(a).DataPointer; }
    }
}
