using System.Collections.Generic;
using IxsazoInterop.Enums;

namespace IxsazoNative
{
    /// <summary>
    /// Static pass-through layer over Module1: each method casts opaque void* handles to the native
    /// pointer type that Module1 expects and casts native status and enum results back to managed
    /// enums. It holds no state and never checks a handle for null, so callers must pass a live
    /// handle of the right kind.
    /// </summary>
    class PassThrough
    {
        public unsafe static void* hhh11081()
        {
            return (Module1.hhh11081());
        }
        public unsafe static IxsazoInterop.Enums.h_error_t GetErrorCode()
        {
            return (IxsazoInterop.Enums.h_error_t)(Module1.GetErrorCode());
        }
        public unsafe static string hhh13273(IxsazoInterop.Enums.h_error_t a)
        {
            return Module1.dim(Module1.hhh13273((h_error_t)a));
        }
        public unsafe static string hhh6408(IxsazoInterop.Enums.h_error_t a)
        {
            return Module1.dim(Module1.hhh6408((h_error_t)a));
        }
        public unsafe static h_ex_error_t hhh8245(void* a)
        {
            return ((h_ex_error_t)Module1.hhh8245((NativeDomain*)a));
        }
        public unsafe static void* hhh12324()
        {
            return (Module1.hhh12324());
        }
        public unsafe static h_ex_error_t hhh10128(void* a)
        {
            return ((h_ex_error_t)Module1.hhh10128((NativeClassCollection*)a));
        }
        public unsafe static void* hhh12788(void* a)
        {
            return (Module1.hhh12788((NativeClassCollection*)a));
        }
        public unsafe static h_ex_error_t hhh8002(void* a)
        {
            return ((h_ex_error_t)Module1.hhh8002((NativeClass*)a));
        }
        public unsafe static void* hhh6996(void* a)
        {
            return (Module1.hhh6996((NativeClass*)a));
        }
        public unsafe static h_ex_error_t hhh6939(void* a)
        {
            return ((h_ex_error_t)Module1.hhh6939((NativeNode*)a));
        }
        public unsafe static h_ex_error_t SetNodeName(void* a, string b)
        {
            // Strings are marshalled to a native buffer with dio and released with dip after the
            // call. This only works if the native side does not keep the buffer pointer beyond the
            // call.
            var c = Module1.dio(b);
            var d = Module1.SetNodeName((NativeNode*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
        public unsafe static string hhh10780(void* a)
        {
            // Builds a managed string straight from the returned char pointer without using dim or
            // freeing it. The native side keeps ownership of that buffer.
            return (new string(Module1.hhh10780((NativeNode*)(a))));
        }
        public unsafe static void* CreateNode(void* a, IxsazoInterop.Enums.NodeCategory b, IxsazoInterop.Enums.NodeKind c, IxsazoInterop.Enums.NodeSubtype d, bool e)
        {
            // The bool is passed as an int, 1 for true and 0 for false, because the native
            // signature takes an int flag.
            return (Module1.CreateNode((NativeDomain*)a, (NodeCategory)b, (NodeKind)c, (NodeSubtype)d, (int)(e ? 1 : 0)));
        }
        public unsafe static void* hhh13849(void* a)
        {
            return (Module1.hhh13849((NativeDomain*)a));
        }
        public unsafe static void* hhh8319(void* a)
        {
            return (Module1.hhh8319((NativeNode*)a));
        }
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
        public unsafe static h_ex_error_t hhh10964(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.hhh10964((NativeDomain*)a, b));
        }
        public unsafe static h_ex_error_t hhh10111(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.hhh10111((NativeClassCollection*)a, b));
        }
        public unsafe static void* hhh10774(void* a)
        {
            return (Module1.hhh10774((NativeDomain*)a));
        }
        public unsafe static void* hhh13011(void* a)
        {
            return (Module1.hhh13011((NativeClassCollection*)a));
        }
        public unsafe static void* hhh6654(void* a)
        {
            return (Module1.hhh6654((NativeClass*)a));
        }
        public unsafe static h_ex_error_t hhh7724(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.hhh7724((NativeClass*)a, b));
        }
        public unsafe static void SetDomainSlot(void* dom, int index)
        {
            Module1.SetDomainSlot((NativeDomain*)dom, index);
        }
        public unsafe static int GetDomainSlot(void* dom)
        {
            return (Module1.GetDomainSlot((NativeDomain*)dom));
        }
        public unsafe static void hhh13745(void* a, int b)
        {
            Module1.hhh13745((NativeClassCollection*)a, b);
        }
        public unsafe static int hhh10037(void* a)
        {
            return (Module1.hhh10037((NativeClassCollection*)a));
        }
        public unsafe static void SetNodeSlot(void* a, int b)
        {
            Module1.SetNodeSlot((NativeNode*)a, b);
        }
        public unsafe static int GetNodeSlot(void* a)
        {
            return (Module1.GetNodeSlot((NativeNode*)a));
        }
        public unsafe static void* hhh7911(void* a, void* b)
        {
            return (Module1.hhh7911((NativeClass*)a, (NativeClass*)b));
        }
        public unsafe static h_ex_error_t AddParent(void* child, void* parent)
        {
            return ((h_ex_error_t)Module1.AddParent((NativeNode*)child, (NativeNode*)parent));
        }
        public unsafe static h_ex_error_t hhh7402(void* a)
        {
            return ((h_ex_error_t)Module1.hhh7402((NativeNode*)a));
        }
        public unsafe static h_ex_error_t hhh8195(void* a)
        {
            return ((h_ex_error_t)Module1.hhh8195((NativeNode*)a));
        }
        public unsafe static void* hhh7805(void* node)
        {
            return (Module1.hhh7805((NativeNode*)node));
        }
        public unsafe static bool hhh11176(void* a)
        {
            // A nonzero native int maps to true and zero maps to false. All the bool wrappers in
            // this class convert results the same way.
            return ((0 != Module1.hhh11176((NativeNode*)a) ? 1 : 0) != 0);
        }
        public unsafe static bool hhh12385(void* a)
        {
            return ((0 != Module1.hhh12385((NativeNode*)a) ? 1 : 0) != 0);
        }
        public unsafe static bool hhh10307(void* node)
        {
            return ((0 != Module1.hhh10307((NativeNode*)node) ? 1 : 0) != 0);
        }
        public unsafe static string hhh7532(void* attribute)
        {
            return Module1.dim(Module1.hhh7532((NativeAttribute*)attribute));
        }
        public unsafe static string hhh6887(void* attribute)
        {
            return Module1.dim(Module1.hhh6887((NativeAttribute*)attribute));
        }
        public unsafe static void* hhh9138(void* attribute)
        {
            return (Module1.hhh9138((NativeAttribute*)attribute));
        }
        public unsafe static void* hhh11498(void* node)
        {
            return (Module1.hhh11498((NativeNode*)node));
        }
        public unsafe static string hhh10167(void* node, string key)
        {
            var a = Module1.dio(key);
            var b = Module1.hhh10167((NativeNode*)node, a);
            Module1.dip(a);
            return Module1.dim(b);
        }
        public unsafe static string hhh5907(void* node, string key)
        {
            var a = Module1.dio(key);
            var b = Module1.hhh5907((NativeDomain*)node, a);
            Module1.dip(a);
            return Module1.dim(b);
        }
        public unsafe static void* hhh13157(void* a)
        {
            return (Module1.hhh13157((NativeNode*)a));
        }
        public unsafe static void* hhh8277(void* a, int b)
        {
            // Reads element b of a native pointer array. The index is not checked against any
            // count, so b must be below the length reported for that array.
            return ((void**)a)[b];
        }
        public unsafe static void* hhh8008(void* a, int b)
        {
            // Same unchecked indexed read as hhh8277; b must stay below the array's length.
            return ((void**)a)[b];
        }
        public unsafe static IxsazoInterop.Enums.Constraint hhh13752(void* node_a, void* node_b)
        {
            return ((IxsazoInterop.Enums.Constraint)Module1.hhh13752((NativeNode*)node_a, (NativeNode*)node_b));
        }
        public unsafe static void* hhh9120(void* a)
        {
            return (Module1.hhh9120((NativeNode*)a));
        }
        public unsafe static void* hhh10593(void* node)
        {
            return (Module1.hhh10593((NativeNode*)node));
        }
        public unsafe static void* hhh5862(void* a)
        {
            return (Module1.hhh5862((NativeNode*)a));
        }
        public unsafe static void hhh7211(void* dom, int index)
        {
            Module1.hhh7211((NativeJunctionTree*)dom, index);
        }
        public unsafe static int hhh11315(void* dom)
        {
            return (Module1.hhh11315((NativeJunctionTree*)dom));
        }
        public unsafe static void* hhh10653(void* node)
        {
            return (Module1.hhh10653((NativeNode*)node));
        }
        public unsafe static string hhh11554(void* node)
        {
            return Module1.dim(Module1.hhh11554((NativeNode*)node));
        }
        public unsafe static void* hhh8975(void* node)
        {
            return (Module1.hhh8975((NativeNode*)node));
        }
        public unsafe static void* hhh12956(void* a)
        {
            return (Module1.hhh12956((NativeNode*)a));
        }
        public unsafe static h_ex_error_t GetNodePosition(void* a, int* b, int* c)
        {
            return ((h_ex_error_t)Module1.GetNodePosition((NativeNode*)a, b, c));
        }
        public unsafe static h_ex_error_t SetNodePosition(void* a, int b, int c)
        {
            return ((h_ex_error_t)Module1.SetNodePosition((NativeNode*)a, b, c));
        }
        public unsafe static void* hhh9092(void* a)
        {
            return (Module1.hhh9092((NativeNode*)a));
        }
        public unsafe static bool hhh11993(void* a)
        {
            return ((0 != Module1.hhh11993((NativeNode*)a) ? 1 : 0) != 0);
        }
        public unsafe static bool hhh13461(void* a)
        {
            return ((0 != Module1.hhh13461((NativeNode*)a) ? 1 : 0) != 0);
        }
        public unsafe static h_ex_error_t hhh12136(void* a)
        {
            return ((h_ex_error_t)Module1.hhh12136((NativeNode*)a));
        }
        public unsafe static h_ex_error_t hhh5696(void* a)
        {
            return ((h_ex_error_t)Module1.hhh5696((NativeNode*)a));
        }
        public unsafe static h_ex_error_t hhh10825(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.hhh10825((NativeNode*)a, (NativeNode*)b));
        }
        public unsafe static h_ex_error_t hhh8341(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.hhh8341((NativeNode*)a, (NativeNode*)b));
        }
        public unsafe static h_ex_error_t hhh13472(void* a, string b, string c)
        {
            var d = Module1.dio(b);
            var e = Module1.dio(c);
            var f = Module1.hhh13472((NativeNode*)a, d, e);
            Module1.dip(e);
            Module1.dip(d);
            return ((h_ex_error_t)f);
        }
        public unsafe static h_ex_error_t hhh13669(void* a, void* b, IxsazoInterop.Enums.Constraint c)
        {
            return ((h_ex_error_t)Module1.hhh13669((NativeNode*)a, (NativeNode*)b, (Constraint)c));
        }
        public unsafe static h_ex_error_t SetNodeLabel(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.SetNodeLabel((NativeNode*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
        public unsafe static h_ex_error_t hhh6691(void* a, void* b, void* c)
        {
            return ((h_ex_error_t)Module1.hhh6691((NativeNode*)a, (NativeNode*)b, (NativeNode*)c));
        }
        public unsafe static bool hhh7781(void* a, uint b)
        {
            return ((0 != Module1.hhh7781((NativeNode*)a, b) ? 1 : 0) != 0);
        }
        public unsafe static h_ex_error_t hhh10369(void* a, uint b, double c)
        {
            return ((h_ex_error_t)Module1.hhh10369((NativeNode*)a, b, c));
        }
        public unsafe static h_ex_error_t hhh12558(void* a)
        {
            return ((h_ex_error_t)Module1.hhh12558((NativeNode*)a));
        }
        public unsafe static double hhh10451(void* a, uint b)
        {
            return (Module1.hhh10451((NativeNode*)a, b));
        }
        public unsafe static int hhh11259(void* a, uint b)
        {
            return (Module1.hhh11259((NativeNode*)a, b));
        }
        public unsafe static double hhh11939(void* a, uint b)
        {
            return (Module1.hhh11939((NativeNode*)a, b));
        }
        public unsafe static double hhh6240(void* a)
        {
            return (Module1.hhh6240((NativeNode*)a));
        }
        public unsafe static void hhh8213(void* table, int index)
        {
            Module1.hhh8213((NativeTable*)table, index);
        }
        public unsafe static int hhh8897(void* table)
        {
            return (Module1.hhh8897((NativeTable*)table));
        }
        public unsafe static void* GetExperienceTable(void* a)
        {
            return (Module1.GetExperienceTable((NativeNode*)a));
        }
        public unsafe static void* GetFadingTable(void* a)
        {
            return (Module1.GetFadingTable((NativeNode*)a));
        }
        public unsafe static double hhh11429(void* a, void* b)
        {
            return (Module1.hhh11429((NativeNode*)a, (NativeNode*)b));
        }
        public unsafe static int GetNodeStateCount(void* a)
        {
            return (Module1.GetNodeStateCount((NativeNode*)a));
        }
        public unsafe static double hhh10366(void* a, uint b)
        {
            return (Module1.hhh10366((NativeNode*)a, b));
        }
        public unsafe static int hhh8169(void* node)
        {
            return Module1.hhh8169((NativeNode*)node);
        }
        public unsafe static int hhh7812(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.hhh7812((NativeNode*)a, c);
            Module1.dip(c);
            return d;
        }
        public unsafe static string hhh11186(void* a, uint b)
        {
            return Module1.dim(Module1.hhh11186((NativeNode*)a, b));
        }
        public unsafe static void* GetNodeTable(void* a)
        {
            return (Module1.GetNodeTable((NativeNode*)a));
        }
        public unsafe static bool hhh5620(void* a)
        {
            return ((0 != Module1.hhh5620((NativeNode*)a) ? 1 : 0) != 0);
        }
        public unsafe static bool hhh10730(void* a)
        {
            return ((0 != Module1.hhh10730((NativeNode*)a) ? 1 : 0) != 0);
        }
        public unsafe static h_ex_error_t RetractFindings(void* a)
        {
            return ((h_ex_error_t)Module1.RetractFindings((NativeNode*)a));
        }
        public unsafe static h_ex_error_t SelectState(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.SelectState((NativeNode*)a, b));
        }
        public unsafe static h_ex_error_t hhh13167(void* a, uint b, uint c)
        {
            return ((h_ex_error_t)Module1.hhh13167((NativeNode*)a, b, c));
        }
        public unsafe static h_ex_error_t SetStateCount(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.SetStateCount((NativeNode*)a, b));
        }
        public unsafe static h_ex_error_t SetStateLabel(void* a, uint b, string c)
        {
            var d = Module1.dio(c);
            var e = Module1.SetStateLabel((NativeNode*)a, b, d);
            Module1.dip(d);
            return ((h_ex_error_t)e);
        }
        public unsafe static h_ex_error_t hhh13877(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.hhh13877((NativeNode*)a, b));
        }
        public unsafe static double hhh9696(void* a, uint b)
        {
            return (Module1.hhh9696((NativeNode*)a, b));
        }
        public unsafe static double hhh12985(void* a, uint b)
        {
            return (Module1.hhh12985((NativeNode*)a, b));
        }
        public unsafe static int hhh11271(void* a, double b)
        {
            return (Module1.hhh11271((NativeNode*)a, b));
        }
        public unsafe static h_ex_error_t hhh10549(void* a, uint b, double c)
        {
            return ((h_ex_error_t)Module1.hhh10549((NativeNode*)a, b, c));
        }
        public unsafe static h_ex_error_t hhh8859(void* a, double b)
        {
            return ((h_ex_error_t)Module1.hhh8859((NativeNode*)a, b));
        }
        public unsafe static double hhh10527(void* a, uint b)
        {
            return (Module1.hhh10527((NativeNode*)a, b));
        }
        public unsafe static double hhh11984(void* a, void* b, uint c)
        {
            return (Module1.hhh11984((NativeNode*)a, (NativeNode*)b, c));
        }
        public unsafe static double hhh5992(void* a, uint b)
        {
            return (Module1.hhh5992((NativeNode*)a, b));
        }
        public unsafe static double hhh5922(void* a)
        {
            return (Module1.hhh5922((NativeNode*)a));
        }
        public unsafe static double hhh12755(void* a, uint b)
        {
            return (Module1.hhh12755((NativeNode*)a, b));
        }
        public unsafe static h_ex_error_t hhh10526(void* a, uint b, double c)
        {
            return ((h_ex_error_t)Module1.hhh10526((NativeNode*)a, b, c));
        }
        public unsafe static h_ex_error_t hhh6012(void* a, double b, uint c)
        {
            return ((h_ex_error_t)Module1.hhh6012((NativeNode*)a, b, c));
        }
        public unsafe static h_ex_error_t hhh12382(void* a, double b, void* c, uint d)
        {
            return ((h_ex_error_t)Module1.hhh12382((NativeNode*)a, b, (NativeNode*)c, d));
        }
        public unsafe static h_ex_error_t hhh10897(void* a, double b, uint c)
        {
            return ((h_ex_error_t)Module1.hhh10897((NativeNode*)a, b, c));
        }
        public unsafe static void* hhh6312(void* a)
        {
            return (Module1.hhh6312((NativeNode*)a));
        }
        public unsafe static double hhh11922(void* a)
        {
            return (Module1.hhh11922((NativeNode*)a));
        }
        public unsafe static double hhh9159(void* a)
        {
            return (Module1.hhh9159((NativeNode*)a));
        }
        public unsafe static double hhh12667(void* a)
        {
            return (Module1.hhh12667((NativeNode*)a));
        }
        public unsafe static double hhh13209(void* a)
        {
            return (Module1.hhh13209((NativeNode*)a));
        }
        public unsafe static void* hhh7232(void* instance, void* input)
        {
            return (Module1.hhh7232((NativeNode*)instance, (NativeNode*)input));
        }
        public unsafe static void* hhh11961(void* instance)
        {
            return (Module1.hhh11961((NativeNode*)instance));
        }
        public unsafe static void* hhh6944(void* a, void* b)
        {
            return (Module1.hhh6944((NativeNode*)a, (NativeNode*)b));
        }
        public unsafe static void* hhh8347(void* a)
        {
            return (Module1.hhh8347((NativeClass*)a));
        }
        public unsafe static h_ex_error_t hhh11756(void* a, void* b, void* c)
        {
            return ((h_ex_error_t)Module1.hhh11756((NativeNode*)a, (NativeNode*)b, (NativeNode*)c));
        }
        public unsafe static h_ex_error_t hhh10424(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.hhh10424((NativeNode*)a, (NativeClass*)b));
        }
        public unsafe static h_ex_error_t hhh12496(void* a, void* b)
        {
            return ((h_ex_error_t)Module1.hhh12496((NativeNode*)a, (NativeNode*)b));
        }
        public unsafe static void* hhh9672(void* a)
        {
            return (Module1.hhh9672((NativeClass*)a));
        }
        public unsafe static void* hhh8393(void* a)
        {
            return (Module1.hhh8393((NativeClass*)a));
        }
        public unsafe static void* hhh9881(void* a)
        {
            return (Module1.hhh9881((NativeClass*)a));
        }
        public unsafe static string hhh6349(void* a)
        {
            // Copies from a native char pointer that stays owned by the native side; nothing is
            // freed here.
            return (new string(Module1.hhh6349((NativeClass*)(a))));
        }
        public unsafe static h_ex_error_t hhh5701(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.hhh5701((NativeClass*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
        public unsafe static void hhh13404(void* a)
        {
            Module1.hhh13404((NativeDomain*)a);
        }
        public unsafe static h_ex_error_t hhh6507(void* a)
        {
            return ((h_ex_error_t)Module1.hhh6507((NativeDomain*)a));
        }
        public unsafe static void* hhh12841(void* a)
        {
            return (Module1.hhh12841((NativeDomain*)a));
        }
        public unsafe static string GetDomainName(void* a)
        {
            return Module1.dim(Module1.GetDomainName((NativeDomain*)a));
        }
        public unsafe static void* GetNodeByName(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.GetNodeByName((NativeDomain*)a, c);
            Module1.dip(c);
            return (d);
        }
        public unsafe static h_ex_error_t GetNodeSize(void* a, uint* b, uint* c)
        {
            return ((h_ex_error_t)Module1.GetNodeSize((NativeDomain*)a, b, c));
        }
        public unsafe static h_ex_error_t SetNodeSize(void* a, uint width, uint height)
        {
            return ((h_ex_error_t)Module1.SetNodeSize((NativeDomain*)a, width, height));
        }
        /// <summary>
        /// Returns double.MaxValue as a constant, with no call into the native side.
        /// </summary>
        public static double hhh10581()
        {
            return (double.MaxValue);
        }
        public unsafe static h_ex_error_t hhh6076(void* a, string b, string c)
        {
            var d = Module1.dio(b);
            var e = Module1.dio(c);
            var f = Module1.hhh6076((NativeDomain*)a, d, e);
            Module1.dip(e);
            Module1.dip(d);
            return ((h_ex_error_t)f);
        }
        public unsafe static h_ex_error_t SaveDomain(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.SaveDomain((NativeDomain*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
        public unsafe static void* hhh9602(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.hhh9602((NativeClassCollection*)a, c);
            Module1.dip(c);
            return (d);
        }
        public unsafe static void* hhh12543(void* a)
        {
            return (Module1.hhh12543((NativeClassCollection*)a));
        }
        public unsafe static h_ex_error_t hhh8301(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.hhh8301((NativeClassCollection*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
        public unsafe static h_ex_error_t hhh13288(void* a)
        {
            return ((h_ex_error_t)Module1.hhh13288((NativeDomain*)a));
        }
        public unsafe static double hhh12150(void* a, double b)
        {
            return (Module1.hhh12150((NativeDomain*)a, b));
        }
        public unsafe static bool hhh7510(void* a)
        {
            return ((0 != Module1.hhh7510((NativeDomain*)a) ? 1 : 0) != 0);
        }
        public unsafe static void* hhh13174(void* a)
        {
            return (Module1.hhh13174((NativeDomain*)a));
        }
        public unsafe static h_ex_error_t hhh6708(void* a)
        {
            return ((h_ex_error_t)Module1.hhh6708((NativeDomain*)a));
        }
        public unsafe static h_ex_error_t hhh6277(void* a, IxsazoInterop.Enums.h_triangulation_method_t b)
        {
            return ((h_ex_error_t)Module1.hhh6277((NativeDomain*)a, (h_triangulation_method_t)b));
        }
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
        public unsafe static int hhh10933(void* a)
        {
            return (Module1.hhh10933((NativeDomain*)a));
        }
        public unsafe static double hhh11382(void* a)
        {
            return (Module1.hhh11382((NativeDomain*)a));
        }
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
        public unsafe static void* hhh5710(void* a)
        {
            return (Module1.hhh5710((NativeJunctionTree*)a));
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
        public unsafe static h_ex_error_t hhh7380(void* a, int b, int c)
        {
            // Both ints are cast to native enums unchecked and must match defined members.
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
        public unsafe static h_ex_error_t hhh8957(void* a, string b)
        {
            var c = Module1.dio(b);
            var d = Module1.hhh8957((NativeDomain*)a, c);
            Module1.dip(c);
            return ((h_ex_error_t)d);
        }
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
        public unsafe static h_ex_error_t hhh11931(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.hhh11931((NativeDomain*)a, b));
        }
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
        public unsafe static bool hhh6963(void* a)
        {
            return ((0 != Module1.hhh6963((NativeDomain*)a) ? 1 : 0) != 0);
        }
        public unsafe static h_ex_error_t hhh9856(void* a)
        {
            return ((h_ex_error_t)Module1.hhh9856((NativeDomain*)a));
        }
        public unsafe static bool hhh9762(void* a)
        {
            return ((0 != Module1.hhh9762((NativeJunctionTree*)a) ? 1 : 0) != 0);
        }
        public unsafe static bool hhh9870(void* a, int b)
        {
            return ((0 != Module1.hhh9870((NativeJunctionTree*)a, (Equilibrium)b) ? 1 : 0) != 0);
        }
        public unsafe static bool hhh11567(void* a)
        {
            return ((0 != Module1.hhh11567((NativeJunctionTree*)a) ? 1 : 0) != 0);
        }
        public unsafe static bool hhh8050(void* a, int b)
        {
            return ((0 != Module1.hhh8050((NativeJunctionTree*)a, (EvidenceMode)b) ? 1 : 0) != 0);
        }
        public unsafe static bool hhh6430(void* a)
        {
            return ((0 != Module1.hhh6430((NativeJunctionTree*)a) ? 1 : 0) != 0);
        }
        public unsafe static void hhh9396(void* clique, int index)
        {
            Module1.hhh9396((NativeClique*)clique, index);
        }
        public unsafe static int hhh10023(void* clique)
        {
            return (Module1.hhh10023((NativeClique*)clique));
        }
        public unsafe static void* hhh8628(void* a)
        {
            return (Module1.hhh8628((NativeClique*)a));
        }
        public unsafe static void* hhh6242(void* a)
        {
            return (Module1.hhh6242((NativeClique*)a));
        }
        public unsafe static void* hhh11279(void* a, int b)
        {
            // Unchecked read of pointer slot b; the caller keeps b within the array's size.
            return ((void**)a)[b];
        }
        public unsafe static void* hhh6216(void* a)
        {
            return (Module1.hhh6216((NativeClique*)a));
        }
        public unsafe static void* hhh9644(void* a)
        {
            return (Module1.hhh9644((NativeJunctionTree*)a));
        }
        public unsafe static double hhh5726(void* a)
        {
            return (Module1.hhh5726((NativeJunctionTree*)a));
        }
        public unsafe static void* hhh12648(void* a)
        {
            return (Module1.hhh12648((NativeJunctionTree*)a));
        }
        public unsafe static bool hhh11211(void* a)
        {
            return ((0 != Module1.hhh11211((NativeJunctionTree*)a) ? 1 : 0) != 0);
        }
        public unsafe static h_ex_error_t hhh11169(void* a, int b, int c)
        {
            // Both ints are cast to native enums unchecked and must match defined members.
            return ((h_ex_error_t)Module1.hhh11169((NativeJunctionTree*)a, (Equilibrium)b, (EvidenceMode)c));
        }
        public unsafe static bool hhh8594(void* a)
        {
            return ((0 != Module1.hhh8594((NativeJunctionTree*)a) ? 1 : 0) != 0);
        }
        public unsafe static void* hhh12315(string a, string b)
        {
            var c = Module1.dio(a);
            var d = Module1.dio(b);
            var e = Module1.hhh12315(c, d);
            Module1.dip(d);
            Module1.dip(c);
            return (e);
        }
        public unsafe static h_ex_error_t hhh11462(void* a)
        {
            return ((h_ex_error_t)Module1.hhh11462((NativeTable*)a));
        }
        public unsafe static double hhh9908(void* a, uint b, void* c, void* d)
        {
            return (Module1.hhh9908((NativeTable*)a, b, (NativeNode*)c, (NativeNode*)d));
        }
        public unsafe static double* GetTableData(void* a)
        {
            return (Module1.GetTableData((NativeTable*)a));
        }
        public unsafe static uint hhh10339(void* a)
        {
            return (Module1.hhh10339((NativeTable*)a));
        }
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
        public unsafe static h_ex_error_t hhh11380(void* a, List<IxsazoInterop.ObjectHandle> b)
        {
            var c = Module1.din(b);
            var d = Module1.hhh11380((NativeTable*)a, c);
            Module1.free(c);
            return ((h_ex_error_t)d);
        }
        public unsafe static void hhh8614(void* a, int b)
        {
            Module1.hhh8614((NativeModel*)a, b);
        }
        public unsafe static int hhh13868(void* a)
        {
            return (Module1.hhh13868((NativeModel*)a));
        }
        public unsafe static void* hhh10755(void* a, List<IxsazoInterop.ObjectHandle> b)
        {
            var c = Module1.din(b);
            var d = Module1.hhh10755((NativeNode*)a, c);
            Module1.free(c);
            return (d);
        }
        public unsafe static h_ex_error_t hhh13232(void* a)
        {
            return ((h_ex_error_t)Module1.hhh13232((NativeModel*)a));
        }
        public unsafe static void* hhh11889(void* a)
        {
            return (Module1.hhh11889((NativeModel*)a));
        }
        public unsafe static void* hhh8238(void* a)
        {
            return (Module1.hhh8238((NativeNode*)a));
        }
        public unsafe static uint hhh7850(void* a)
        {
            return (Module1.hhh7850((NativeModel*)a));
        }
        public unsafe static h_ex_error_t hhh6710(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.hhh6710((NativeModel*)a, b));
        }
        public unsafe static int hhh7744(void* a)
        {
            return Module1.hhh7744((NativeModel*)a);
        }
        public unsafe static string hhh13434(void* a)
        {
            // The native string comes back as an owned allocation. It is copied into a managed
            // string first and only then freed, because freeing first would leave dim reading
            // released memory.
            var b = Module1.hhh13434((NativeExpression*)a);
            var c = Module1.dim(b);
            Module1.free(b);
            return (c);
        }
        public unsafe static void* hhh13712(void* a)
        {
            return (Module1.hhh13712((NativeNode*)a));
        }
        public unsafe static IxsazoInterop.Enums.Operator hhh13212(void* a)
        {
            return ((IxsazoInterop.Enums.Operator)Module1.hhh13212((NativeExpression*)a));
        }
        public unsafe static bool hhh6501(void* a)
        {
            return ((0 != Module1.hhh6501((NativeExpression*)a) ? 1 : 0) != 0);
        }
        public unsafe static void* hhh6915(void* a)
        {
            return (Module1.hhh6915((NativeExpression*)a));
        }
        public unsafe static void* hhh11405(void* a, int b)
        {
            // Unchecked read of pointer slot b; the caller keeps b within the array's size.
            return ((void**)a)[b];
        }
        public unsafe static void* hhh6249(void* a)
        {
            return (Module1.hhh6249((NativeExpression*)a));
        }
        public unsafe static void* hhh11781(bool a)
        {
            return (Module1.hhh11781((int)(a ? 1 : 0)));
        }
        public unsafe static bool hhh10154(void* a)
        {
            return ((0 != Module1.hhh10154((NativeExpression*)a) ? 1 : 0) != 0);
        }
        public unsafe static void* hhh12847(string a)
        {
            var b = Module1.dio(a);
            var c = Module1.hhh12847(b);
            Module1.dip(b);
            return (c);
        }
        public unsafe static void* hhh9717(double a)
        {
            return (Module1.hhh9717((double)a));
        }
        public unsafe static void* hhh11009(int a)
        {
            // Allocates room for a elements of 4 bytes each; for example, a = 10 asks for 40
            // bytes. A negative a turns into a huge uint before the size is computed, so callers
            // must pass a count of zero or more.
            return (Module1.hhh10560(Module1.hhh9284(4, (uint)a)));
        }
        /// <summary>
        /// Releases a block with Module1.free, so it must only be handed memory that came from the
        /// matching allocator, such as the array returned by hhh11009.
        /// </summary>
        public unsafe static void hhh13234(void* a)
        {
            Module1.free(a);
        }
        /// <summary>
        /// Writes slot b of a pointer array with no bounds check; b must be below the length the
        /// array was allocated with.
        /// </summary>
        public unsafe static void hhh12457(void* a, int b, void* c)
        {
            ((void**)a)[b] = c;
        }
        public unsafe static void* hhh9986(IxsazoInterop.Enums.Operator a, void* b)
        {
            // b must point to a native array of NativeExpression pointers, because it is reinterpreted as
            // NativeExpression**.
            return (Module1.hhh9986((Operator)a, (NativeExpression**)b));
        }
        public unsafe static h_ex_error_t hhh6494(void* a)
        {
            return ((h_ex_error_t)Module1.hhh6494((NativeExpression*)a));
        }
        public unsafe static void* hhh8344(void* a, uint b)
        {
            return (Module1.hhh8344((NativeModel*)a, b));
        }
        public unsafe static h_ex_error_t hhh13717(void* a, uint b, void* c)
        {
            return ((h_ex_error_t)Module1.hhh13717((NativeModel*)a, b, (NativeExpression*)c));
        }
        public unsafe static string hhh7590(void* a)
        {
            return Module1.dim(Module1.hhh7590((NativeExpression*)a));
        }
        public unsafe static double hhh12817(void* a)
        {
            return (Module1.hhh12817((NativeExpression*)a));
        }
        public unsafe static h_ex_error_t hhh12412(void* a, uint* b, uint index)
        {
            // b is a caller-owned uint buffer that the native routine reads or fills. It must be
            // large enough for the table's configuration.
            return ((h_ex_error_t)Module1.hhh12412((NativeTable*)a, b, index));
        }
        public unsafe static uint hhh6150(void* a, uint* b)
        {
            return (Module1.hhh6150((NativeTable*)a, b));
        }
        public unsafe static uint hhh10456(void* a)
        {
            // Reads a 32-bit int at byte offset 24 of the native struct directly, without going
            // through Module1, so it depends on that struct's memory layout. The int is cast to
            // uint, so a negative value comes back as a large unsigned count.
            return ((uint)(*(int*)((byte*)a + 24)));
        }
        public unsafe static bool hhh5929(void* a)
        {
            return ((0 != Module1.hhh5929((NativeDomain*)a) ? 1 : 0) != 0);
        }
        public unsafe static uint hhh11673(void* a)
        {
            return (Module1.hhh11673((NativeJunctionTree*)a));
        }
        public unsafe static uint hhh6598(void* a)
        {
            return (Module1.hhh6598((NativeJunctionTree*)a));
        }
        public unsafe static uint hhh7545(void* a)
        {
            return (Module1.hhh7545((NativeTable*)a));
        }
        public unsafe static h_ex_error_t hhh12597(void* a, uint b)
        {
            return ((h_ex_error_t)Module1.hhh12597((NativeNode*)a, b));
        }
        public unsafe static h_ex_error_t GetNodeParameters(void* a, uint b, double* c, double* d, double* e, double* f)
        {
            // The four double pointers point to caller-owned storage that receives output values.
            return ((h_ex_error_t)Module1.GetNodeParameters((NativeNode*)a, b, c, d, e, f));
        }
        public unsafe static void* hhh10881(void* a)
        {
            return (Module1.hhh10881((NativeDomain*)a));
        }
        public unsafe static h_ex_error_t hhh6201(void* domain, List<IxsazoInterop.ObjectHandle> nodes, uint* states)
        {
            // states is a caller-owned uint array that is passed alongside the marshalled node
            // list. Its length should correspond to the number of nodes.
            var a = Module1.din(nodes);
            var b = Module1.hhh6201((NativeDomain*)domain, a, states);
            Module1.free(a);
            return ((h_ex_error_t)b);
        }
        public unsafe static h_ex_error_t hhh5854(void* a, uint b, uint c, double* d, double* e, double* f, double* g)
        {
            return ((h_ex_error_t)Module1.hhh5854((NativeNode*)a, b, c, d, e, f, g));
        }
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
        public unsafe static h_ex_error_t hhh6635(void* model, string fileName, bool append)
        {
            return ((h_ex_error_t)Module1.hhh6635(model, fileName, append));
        }
        public unsafe static h_ex_error_t hhh8791(string fileName, void* collection, IxsazoInterop.ClassInsertRoutine insertClass, IxsazoInterop.h_domain_parse_error_routine_t parseError)
        {
            return ((h_ex_error_t)Module1.hhh8791(fileName, collection, insertClass, parseError));
        }
        public unsafe static void* hhh11905(void* model, string fileName, IxsazoInterop.h_domain_parse_error_routine_t parseError)
        {
            return (Module1.hhh11905(model, fileName, parseError));
        }
        public unsafe static void* hhh11037(string expression, void* model, IxsazoInterop.h_domain_parse_error_routine_t parseError)
        {
            return (Module1.hhh11037(expression, model, parseError));
        }
    }
} // namespace IxsazoNative
