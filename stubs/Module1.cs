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

    internal static int hhh5620(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh5696(NativeNode* a) { return Fail(); }
    internal static h_ex_error_t hhh5701(NativeClass* a, sbyte* b) { return Fail(); }
    internal static void* hhh5710(NativeJunctionTree* a) { Fail(); return null; }
    internal static int hhh5717(NativeDomain* a) { Fail(); return -1; }
    internal static double hhh5726(NativeJunctionTree* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh5739(NativeDomain* a, uint b) { return Fail(); }
    internal static double hhh5741(NativeTable* a, uint b, NativeNode* c) { Fail(); return -1; }
    internal static void* hhh5811(NativeDomain* a) { Fail(); return null; }
    internal static h_ex_error_t hhh5854(NativeNode* a, uint b, uint c, double* d, double* e, double* f, double* g) { return Fail(); }
    internal static void* hhh5862(NativeNode* a) { Fail(); return null; }
    internal static sbyte* hhh5907(NativeDomain* a, sbyte* b) { Fail(); return null; }
    internal static double hhh5922(NativeNode* a) { Fail(); return -1; }
    internal static int hhh5929(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh5971(NativeDomain* a, uint b) { return Fail(); }
    internal static void* hhh5977(NativeTable* a) { Fail(); return null; }
    internal static double hhh5992(NativeNode* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t hhh6012(NativeNode* a, double b, uint c) { return Fail(); }
    internal static int GetNodeStateCount(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh6076(NativeDomain* a, sbyte* b, sbyte* c) { return Fail(); }
    internal static double hhh6078(NativeDomain* a, double b, double c) { Fail(); return -1; }
    internal static double hhh6145(NativeDomain* a) { Fail(); return -1; }
    internal static uint hhh6150(NativeTable* a, uint* b) { Fail(); return 0; }
    internal static h_ex_error_t hhh6201(NativeDomain* a, NativeNode** b, uint* c) { return Fail(); }
    internal static h_ex_error_t hhh6206(NativeDomain* a, uint b) { return Fail(); }
    internal static void* hhh6216(NativeClique* a) { Fail(); return null; }
    internal static double hhh6240(NativeNode* a) { Fail(); return -1; }
    internal static void* hhh6242(NativeClique* a) { Fail(); return null; }
    internal static void* hhh6249(NativeExpression* a) { Fail(); return null; }
    internal static h_ex_error_t hhh6277(NativeDomain* a, h_triangulation_method_t b) { return Fail(); }
    internal static void* hhh6312(NativeNode* a) { Fail(); return null; }
    internal static int hhh6317(NativeDomain* a, Equilibrium b) { Fail(); return -1; }
    internal static sbyte* hhh6349(NativeClass* a) { Fail(); return null; }
    internal static sbyte* hhh6408(h_error_t a) { Fail(); return null; }
    internal static int hhh6430(NativeJunctionTree* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh6444(NativeDomain* a, uint b) { return Fail(); }
    internal static int hhh6457(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh6494(NativeExpression* a) { return Fail(); }
    internal static int hhh6501(NativeExpression* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh6507(NativeDomain* a) { return Fail(); }
    internal static void* hhh6585(NativeDomain* a) { Fail(); return null; }
    internal static double hhh6595(NativeTable* a, uint b, NativeNode* c) { Fail(); return -1; }
    internal static uint hhh6598(NativeJunctionTree* a) { Fail(); return 0; }
    internal static void* hhh6605(NativeDomain* a, uint b) { Fail(); return null; }
    internal static h_ex_error_t hhh6635(void* a, string b, bool c) { return Fail(); }
    internal static h_ex_error_t hhh6644(NativeDomain* a, sbyte* b, NativeNode** c, int* d, int e, sbyte* f, sbyte* g) { return Fail(); }
    internal static void* hhh6654(NativeClass* a) { Fail(); return null; }
    internal static h_ex_error_t hhh6691(NativeNode* a, NativeNode* b, NativeNode* c) { return Fail(); }
    internal static h_ex_error_t hhh6708(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t hhh6710(NativeModel* a, uint b) { return Fail(); }
    internal static int hhh6750(NativeDomain* a) { Fail(); return -1; }
    internal static sbyte* hhh6887(NativeAttribute* a) { Fail(); return null; }
    internal static void* hhh6915(NativeExpression* a) { Fail(); return null; }
    internal static h_ex_error_t hhh6939(NativeNode* a) { return Fail(); }
    internal static void* hhh6944(NativeNode* a, NativeNode* b) { Fail(); return null; }
    internal static int hhh6963(NativeDomain* a) { Fail(); return -1; }
    internal static double hhh6981(NativeDomain* a) { Fail(); return -1; }
    internal static void* hhh6996(NativeClass* a) { Fail(); return null; }
    internal static int hhh7049(NativeDomain* a) { Fail(); return -1; }
    internal static void* hhh7073(NativeDomain* a, NativeNode** b, NativeNode** c, NativeNode** d) { Fail(); return null; }
    internal static double hhh7116(NativeDomain* a, uint b) { Fail(); return -1; }
    internal static double hhh7196(NativeDomain* a) { Fail(); return -1; }
    internal static void hhh7211(NativeJunctionTree* a, int b) { Fail(); }
    internal static void* hhh7232(NativeNode* a, NativeNode* b) { Fail(); return null; }
    internal static h_error_t SaveDomainWithPassword(NativeDomain* a, sbyte* b, sbyte* c) { return (h_error_t)Fail(); }
    internal static h_ex_error_t hhh7380(NativeDomain* a, Equilibrium b, EvidenceMode c) { return Fail(); }
    internal static h_ex_error_t hhh7402(NativeNode* a) { return Fail(); }
    internal static void* hhh7451(NativeDomain* a, NativeNode** b) { Fail(); return null; }
    internal static int hhh7510(NativeDomain* a) { Fail(); return -1; }
    internal static double hhh7531(NativeDomain* a) { Fail(); return -1; }
    internal static sbyte* hhh7532(NativeAttribute* a) { Fail(); return null; }
    internal static uint hhh7545(NativeTable* a) { Fail(); return 0; }
    internal static sbyte* hhh7590(NativeExpression* a) { Fail(); return null; }
    internal static int hhh7594(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh7724(NativeClass* a, void* b) { return Fail(); }
    internal static int hhh7744(NativeModel* a) { Fail(); return -1; }
    internal static int hhh7774(NativeDomain* a) { Fail(); return -1; }
    internal static int hhh7781(NativeNode* a, uint b) { Fail(); return -1; }
    internal static void* hhh7805(NativeNode* a) { Fail(); return null; }
    internal static int hhh7812(NativeNode* a, sbyte* b) { Fail(); return -1; }
    internal static uint hhh7850(NativeModel* a) { Fail(); return 0; }
    internal static void* hhh7911(NativeClass* a, NativeClass* b) { Fail(); return null; }
    internal static h_ex_error_t hhh8002(NativeClass* a) { return Fail(); }
    internal static int hhh8050(NativeJunctionTree* a, EvidenceMode b) { Fail(); return -1; }
    internal static int hhh8169(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh8195(NativeNode* a) { return Fail(); }
    internal static double* GetTableData(NativeTable* a) { Fail(); return null; }
    internal static void hhh8213(NativeTable* a, int b) { Fail(); }
    internal static void* hhh8238(NativeNode* a) { Fail(); return null; }
    internal static h_ex_error_t hhh8245(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t hhh8301(NativeClassCollection* a, sbyte* b) { return Fail(); }
    internal static void* hhh8319(NativeNode* a) { Fail(); return null; }
    internal static h_ex_error_t hhh8341(NativeNode* a, NativeNode* b) { return Fail(); }
    internal static void* hhh8344(NativeModel* a, uint b) { Fail(); return null; }
    internal static void* hhh8347(NativeClass* a) { Fail(); return null; }
    internal static void* hhh8393(NativeClass* a) { Fail(); return null; }
    internal static int hhh8480(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh8518(NativeDomain* a) { return Fail(); }
    internal static int hhh8594(NativeJunctionTree* a) { Fail(); return -1; }
    internal static void hhh8614(NativeModel* a, int b) { Fail(); }
    internal static h_ex_error_t GetNodePosition(NativeNode* a, int* b, int* c) { return Fail(); }
    internal static void* hhh8628(NativeClique* a) { Fail(); return null; }
    internal static double hhh8716(NativeDomain* a) { Fail(); return -1; }
    internal static double hhh8754(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh8791(string a, void* b, IxsazoInterop.ClassInsertRoutine c, IxsazoInterop.h_domain_parse_error_routine_t d) { return Fail(); }
    internal static h_ex_error_t hhh8859(NativeNode* a, double b) { return Fail(); }
    internal static int hhh8897(NativeTable* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh8957(NativeDomain* a, sbyte* b) { return Fail(); }
    internal static void* hhh8975(NativeNode* a) { Fail(); return null; }
    internal static void* hhh9092(NativeNode* a) { Fail(); return null; }
    internal static void* hhh9120(NativeNode* a) { Fail(); return null; }
    internal static void* hhh9138(NativeAttribute* a) { Fail(); return null; }
    internal static double hhh9159(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh9279(NativeDomain* a, NativeNode** b) { return Fail(); }
    internal static uint hhh9284(int a, uint b) { Fail(); return 0; }
    internal static void hhh9396(NativeClique* a, int b) { Fail(); }
    internal static h_ex_error_t hhh9440(NativeDomain* a) { return Fail(); }
    internal static void* hhh9602(NativeClassCollection* a, sbyte* b) { Fail(); return null; }
    internal static void* hhh9644(NativeJunctionTree* a) { Fail(); return null; }
    internal static void* hhh9672(NativeClass* a) { Fail(); return null; }
    internal static double hhh9696(NativeNode* a, uint b) { Fail(); return -1; }
    internal static void* hhh9717(double a) { Fail(); return null; }
    internal static int hhh9762(NativeJunctionTree* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh9782(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t hhh9856(NativeDomain* a) { return Fail(); }
    internal static int hhh9870(NativeJunctionTree* a, Equilibrium b) { Fail(); return -1; }
    internal static void* hhh9881(NativeClass* a) { Fail(); return null; }
    internal static double hhh9908(NativeTable* a, uint b, NativeNode* c, NativeNode* d) { Fail(); return -1; }
    internal static void* hhh9986(Operator a, NativeExpression** b) { Fail(); return null; }
    internal static int hhh10023(NativeClique* a) { Fail(); return -1; }
    internal static int hhh10037(NativeClassCollection* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh10058(NativeDomain* a, uint b) { return Fail(); }
    internal static h_ex_error_t hhh10111(NativeClassCollection* a, void* b) { return Fail(); }
    internal static h_ex_error_t hhh10128(NativeClassCollection* a) { return Fail(); }
    internal static int hhh10154(NativeExpression* a) { Fail(); return -1; }
    internal static sbyte* hhh10167(NativeNode* a, sbyte* b) { Fail(); return null; }
    internal static int hhh10307(NativeNode* a) { Fail(); return -1; }
    internal static uint hhh10339(NativeTable* a) { Fail(); return 0; }
    internal static double hhh10366(NativeNode* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t hhh10369(NativeNode* a, uint b, double c) { return Fail(); }
    internal static void* hhh10408(NativeDomain* a, NativeNode** b, NativeNode** c, NativeNode** d) { Fail(); return null; }
    internal static h_ex_error_t hhh10424(NativeNode* a, NativeClass* b) { return Fail(); }
    internal static double hhh10451(NativeNode* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t hhh10526(NativeNode* a, uint b, double c) { return Fail(); }
    internal static double hhh10527(NativeNode* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t hhh10549(NativeNode* a, uint b, double c) { return Fail(); }
    internal static void* hhh10560(uint a) { Fail(); return null; }
    internal static void* hhh10593(NativeNode* a) { Fail(); return null; }
    internal static void* hhh10653(NativeNode* a) { Fail(); return null; }
    internal static int hhh10730(NativeNode* a) { Fail(); return -1; }
    internal static void* hhh10755(NativeNode* a, NativeNode** b) { Fail(); return null; }
    internal static void* hhh10774(NativeDomain* a) { Fail(); return null; }
    internal static sbyte* hhh10780(NativeNode* a) { Fail(); return null; }
    internal static h_ex_error_t hhh10825(NativeNode* a, NativeNode* b) { return Fail(); }
    internal static void* hhh10881(NativeDomain* a) { Fail(); return null; }
    internal static h_ex_error_t hhh10897(NativeNode* a, double b, uint c) { return Fail(); }
    internal static int hhh10933(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh10964(NativeDomain* a, void* b) { return Fail(); }
    internal static h_ex_error_t hhh11001(NativeDomain* a) { return Fail(); }
    internal static void* hhh11037(string a, void* b, IxsazoInterop.h_domain_parse_error_routine_t c) { Fail(); return null; }
    internal static void* hhh11081() { Fail(); return null; }
    internal static h_ex_error_t hhh11169(NativeJunctionTree* a, Equilibrium b, EvidenceMode c) { return Fail(); }
    internal static int hhh11176(NativeNode* a) { Fail(); return -1; }
    internal static sbyte* hhh11186(NativeNode* a, uint b) { Fail(); return null; }
    internal static int hhh11211(NativeJunctionTree* a) { Fail(); return -1; }
    internal static int hhh11259(NativeNode* a, uint b) { Fail(); return -1; }
    internal static int hhh11271(NativeNode* a, double b) { Fail(); return -1; }
    internal static int hhh11315(NativeJunctionTree* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh11340(NativeDomain* a, double b) { return Fail(); }
    internal static h_ex_error_t hhh11380(NativeTable* a, NativeNode** b) { return Fail(); }
    internal static double hhh11382(NativeDomain* a) { Fail(); return -1; }
    internal static double hhh11429(NativeNode* a, NativeNode* b) { Fail(); return -1; }
    internal static h_ex_error_t hhh11462(NativeTable* a) { return Fail(); }
    internal static void* hhh11498(NativeNode* a) { Fail(); return null; }
    internal static double hhh11525(NativeDomain* a) { Fail(); return -1; }
    internal static sbyte* hhh11554(NativeNode* a) { Fail(); return null; }
    internal static int hhh11567(NativeJunctionTree* a) { Fail(); return -1; }
    internal static double hhh11672(NativeDomain* a) { Fail(); return -1; }
    internal static uint hhh11673(NativeJunctionTree* a) { Fail(); return 0; }
    internal static h_ex_error_t hhh11680(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t hhh11756(NativeNode* a, NativeNode* b, NativeNode* c) { return Fail(); }
    internal static void* hhh11781(int a) { Fail(); return null; }
    internal static int hhh11822(NativeDomain* a) { Fail(); return -1; }
    internal static void* hhh11889(NativeModel* a) { Fail(); return null; }
    internal static void* hhh11905(void* a, string b, IxsazoInterop.h_domain_parse_error_routine_t c) { Fail(); return null; }
    internal static double hhh11922(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh11931(NativeDomain* a, uint b) { return Fail(); }
    internal static h_ex_error_t hhh11937(NativeDomain* a) { return Fail(); }
    internal static double hhh11939(NativeNode* a, uint b) { Fail(); return -1; }
    internal static void* hhh11961(NativeNode* a) { Fail(); return null; }
    internal static double hhh11984(NativeNode* a, NativeNode* b, uint c) { Fail(); return -1; }
    internal static int hhh11993(NativeNode* a) { Fail(); return -1; }
    internal static double hhh12054(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh12057(NativeDomain* a, uint b, double c) { return Fail(); }
    internal static h_ex_error_t hhh12122(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t hhh12136(NativeNode* a) { return Fail(); }
    internal static double hhh12150(NativeDomain* a, double b) { Fail(); return -1; }
    internal static sbyte* GetDomainName(NativeDomain* a) { Fail(); return null; }
    internal static double hhh12179(NativeDomain* a) { Fail(); return -1; }
    internal static void* hhh12315(sbyte* a, sbyte* b) { Fail(); return null; }
    internal static void* hhh12324() { Fail(); return null; }
    internal static h_ex_error_t hhh12382(NativeNode* a, double b, NativeNode* c, uint d) { return Fail(); }
    internal static int hhh12385(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh12412(NativeTable* a, uint* b, uint c) { return Fail(); }
    internal static h_ex_error_t hhh12496(NativeNode* a, NativeNode* b) { return Fail(); }
    internal static void* hhh12543(NativeClassCollection* a) { Fail(); return null; }
    internal static h_ex_error_t hhh12558(NativeNode* a) { return Fail(); }
    internal static h_ex_error_t hhh12597(NativeNode* a, uint b) { return Fail(); }
    internal static h_ex_error_t GetNodeParameters(NativeNode* a, uint b, double* c, double* d, double* e, double* f) { return Fail(); }
    internal static void* hhh12648(NativeJunctionTree* a) { Fail(); return null; }
    internal static double hhh12667(NativeNode* a) { Fail(); return -1; }
    internal static double hhh12755(NativeNode* a, uint b) { Fail(); return -1; }
    internal static void* hhh12788(NativeClassCollection* a) { Fail(); return null; }
    internal static double hhh12797(NativeDomain* a) { Fail(); return -1; }
    internal static double hhh12817(NativeExpression* a) { Fail(); return -1; }
    internal static void* hhh12841(NativeDomain* a) { Fail(); return null; }
    internal static void* hhh12847(sbyte* a) { Fail(); return null; }
    internal static void* hhh12956(NativeNode* a) { Fail(); return null; }
    internal static double hhh12985(NativeNode* a, uint b) { Fail(); return -1; }
    internal static void* hhh13011(NativeClassCollection* a) { Fail(); return null; }
    internal static h_ex_error_t GetNodeSize(NativeDomain* a, uint* b, uint* c) { return Fail(); }
    internal static void* hhh13157(NativeNode* a) { Fail(); return null; }
    internal static h_ex_error_t hhh13167(NativeNode* a, uint b, uint c) { return Fail(); }
    internal static void* hhh13174(NativeDomain* a) { Fail(); return null; }
    internal static h_ex_error_t hhh13188(NativeDomain* a) { return Fail(); }
    internal static double hhh13209(NativeNode* a) { Fail(); return -1; }
    internal static Operator hhh13212(NativeExpression* a) { Fail(); return (Operator)(-1); }
    internal static h_ex_error_t hhh13232(NativeModel* a) { return Fail(); }
    internal static sbyte* hhh13273(h_error_t a) { Fail(); return null; }
    internal static h_ex_error_t hhh13288(NativeDomain* a) { return Fail(); }
    internal static int hhh13359(NativeDomain* a) { Fail(); return -1; }
    internal static void hhh13404(NativeDomain* a) { Fail(); }
    internal static sbyte* hhh13434(NativeExpression* a) { Fail(); return null; }
    internal static int hhh13461(NativeNode* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh13472(NativeNode* a, sbyte* b, sbyte* c) { return Fail(); }
    internal static h_ex_error_t hhh13482(NativeDomain* a) { return Fail(); }
    internal static h_ex_error_t hhh13555(NativeDomain* a, uint b) { return Fail(); }
    internal static h_ex_error_t hhh13594(NativeDomain* a, double b) { return Fail(); }
    internal static int hhh13627(NativeDomain* a, EvidenceMode b) { Fail(); return -1; }
    internal static h_ex_error_t hhh13669(NativeNode* a, NativeNode* b, Constraint c) { return Fail(); }
    internal static void* hhh13712(NativeNode* a) { Fail(); return null; }
    internal static int hhh13716(NativeDomain* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh13717(NativeModel* a, uint b, NativeExpression* c) { return Fail(); }
    internal static void hhh13745(NativeClassCollection* a, int b) { Fail(); }
    internal static Constraint hhh13752(NativeNode* a, NativeNode* b) { Fail(); return (Constraint)(-1); }
    internal static void* hhh13849(NativeDomain* a) { Fail(); return null; }
    internal static int hhh13868(NativeModel* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh13877(NativeNode* a, uint b) { return Fail(); }
}
