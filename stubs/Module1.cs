// STAND-IN for the IXSAZO engine's native entry points that IxsazoNative.PassThrough forwards to (the engine
// is not in the repo; 004's Module1*.cs is an incomplete decompiled copy of it and is not built).
// An entry point that no job of this program reaches sets the engine's error code to a usage error
// and returns its failure value, so that the wrapper throws its own exception.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IxsazoInterop.Enums;

internal static unsafe partial class Module1
{
    /// <summary>The engine's last error code, read back by hhh11909.</summary>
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
    internal static hhh8272** din(List<IxsazoInterop.ObjectHandle> nodes)
    {
        hhh8272** array = (hhh8272**)Marshal.AllocHGlobal(sizeof(void*) * (nodes.Count + 1));
        for (int i = 0; i < nodes.Count; i++)
            array[i] = (hhh8272*)nodes[i].GetNativeObject();
        array[nodes.Count] = null;
        return array;
    }

    internal static int hhh5620(hhh8272* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh5696(hhh8272* a) { return Fail(); }
    internal static h_ex_error_t hhh5701(hhh10299* a, sbyte* b) { return Fail(); }
    internal static void* hhh5710(hhh11605* a) { Fail(); return null; }
    internal static int hhh5717(hhh11647* a) { Fail(); return -1; }
    internal static double hhh5726(hhh11605* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh5739(hhh11647* a, uint b) { return Fail(); }
    internal static double hhh5741(hhh7417* a, uint b, hhh8272* c) { Fail(); return -1; }
    internal static void* hhh5811(hhh11647* a) { Fail(); return null; }
    internal static h_ex_error_t hhh5854(hhh8272* a, uint b, uint c, double* d, double* e, double* f, double* g) { return Fail(); }
    internal static void* hhh5862(hhh8272* a) { Fail(); return null; }
    internal static sbyte* hhh5907(hhh11647* a, sbyte* b) { Fail(); return null; }
    internal static double hhh5922(hhh8272* a) { Fail(); return -1; }
    internal static int hhh5929(hhh11647* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh5971(hhh11647* a, uint b) { return Fail(); }
    internal static void* hhh5977(hhh7417* a) { Fail(); return null; }
    internal static double hhh5992(hhh8272* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t hhh6012(hhh8272* a, double b, uint c) { return Fail(); }
    internal static int hhh6054(hhh8272* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh6076(hhh11647* a, sbyte* b, sbyte* c) { return Fail(); }
    internal static double hhh6078(hhh11647* a, double b, double c) { Fail(); return -1; }
    internal static double hhh6145(hhh11647* a) { Fail(); return -1; }
    internal static uint hhh6150(hhh7417* a, uint* b) { Fail(); return 0; }
    internal static h_ex_error_t hhh6201(hhh11647* a, hhh8272** b, uint* c) { return Fail(); }
    internal static h_ex_error_t hhh6206(hhh11647* a, uint b) { return Fail(); }
    internal static void* hhh6216(hhh12248* a) { Fail(); return null; }
    internal static double hhh6240(hhh8272* a) { Fail(); return -1; }
    internal static void* hhh6242(hhh12248* a) { Fail(); return null; }
    internal static void* hhh6249(hhh10793* a) { Fail(); return null; }
    internal static h_ex_error_t hhh6277(hhh11647* a, h_triangulation_method_t b) { return Fail(); }
    internal static void* hhh6312(hhh8272* a) { Fail(); return null; }
    internal static int hhh6317(hhh11647* a, Equilibrium b) { Fail(); return -1; }
    internal static sbyte* hhh6349(hhh10299* a) { Fail(); return null; }
    internal static sbyte* hhh6408(h_error_t a) { Fail(); return null; }
    internal static int hhh6430(hhh11605* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh6444(hhh11647* a, uint b) { return Fail(); }
    internal static int hhh6457(hhh11647* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh6494(hhh10793* a) { return Fail(); }
    internal static int hhh6501(hhh10793* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh6507(hhh11647* a) { return Fail(); }
    internal static void* hhh6585(hhh11647* a) { Fail(); return null; }
    internal static double hhh6595(hhh7417* a, uint b, hhh8272* c) { Fail(); return -1; }
    internal static uint hhh6598(hhh11605* a) { Fail(); return 0; }
    internal static void* hhh6605(hhh11647* a, uint b) { Fail(); return null; }
    internal static h_ex_error_t hhh6635(void* a, string b, bool c) { return Fail(); }
    internal static h_ex_error_t hhh6644(hhh11647* a, sbyte* b, hhh8272** c, int* d, int e, sbyte* f, sbyte* g) { return Fail(); }
    internal static void* hhh6654(hhh10299* a) { Fail(); return null; }
    internal static h_ex_error_t hhh6691(hhh8272* a, hhh8272* b, hhh8272* c) { return Fail(); }
    internal static h_ex_error_t hhh6708(hhh11647* a) { return Fail(); }
    internal static h_ex_error_t hhh6710(hhh12440* a, uint b) { return Fail(); }
    internal static int hhh6750(hhh11647* a) { Fail(); return -1; }
    internal static sbyte* hhh6887(hhh8868* a) { Fail(); return null; }
    internal static void* hhh6915(hhh10793* a) { Fail(); return null; }
    internal static h_ex_error_t hhh6939(hhh8272* a) { return Fail(); }
    internal static void* hhh6944(hhh8272* a, hhh8272* b) { Fail(); return null; }
    internal static int hhh6963(hhh11647* a) { Fail(); return -1; }
    internal static double hhh6981(hhh11647* a) { Fail(); return -1; }
    internal static void* hhh6996(hhh10299* a) { Fail(); return null; }
    internal static int hhh7049(hhh11647* a) { Fail(); return -1; }
    internal static void* hhh7073(hhh11647* a, hhh8272** b, hhh8272** c, hhh8272** d) { Fail(); return null; }
    internal static double hhh7116(hhh11647* a, uint b) { Fail(); return -1; }
    internal static double hhh7196(hhh11647* a) { Fail(); return -1; }
    internal static void hhh7211(hhh11605* a, int b) { Fail(); }
    internal static void* hhh7232(hhh8272* a, hhh8272* b) { Fail(); return null; }
    internal static h_error_t hhh7268(hhh11647* a, sbyte* b, sbyte* c) { return (h_error_t)Fail(); }
    internal static h_ex_error_t hhh7380(hhh11647* a, Equilibrium b, EvidenceMode c) { return Fail(); }
    internal static h_ex_error_t hhh7402(hhh8272* a) { return Fail(); }
    internal static void* hhh7451(hhh11647* a, hhh8272** b) { Fail(); return null; }
    internal static int hhh7510(hhh11647* a) { Fail(); return -1; }
    internal static double hhh7531(hhh11647* a) { Fail(); return -1; }
    internal static sbyte* hhh7532(hhh8868* a) { Fail(); return null; }
    internal static uint hhh7545(hhh7417* a) { Fail(); return 0; }
    internal static sbyte* hhh7590(hhh10793* a) { Fail(); return null; }
    internal static int hhh7594(hhh11647* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh7724(hhh10299* a, void* b) { return Fail(); }
    internal static int hhh7744(hhh12440* a) { Fail(); return -1; }
    internal static int hhh7774(hhh11647* a) { Fail(); return -1; }
    internal static int hhh7781(hhh8272* a, uint b) { Fail(); return -1; }
    internal static void* hhh7805(hhh8272* a) { Fail(); return null; }
    internal static int hhh7812(hhh8272* a, sbyte* b) { Fail(); return -1; }
    internal static uint hhh7850(hhh12440* a) { Fail(); return 0; }
    internal static void* hhh7911(hhh10299* a, hhh10299* b) { Fail(); return null; }
    internal static h_ex_error_t hhh8002(hhh10299* a) { return Fail(); }
    internal static int hhh8050(hhh11605* a, EvidenceMode b) { Fail(); return -1; }
    internal static int hhh8169(hhh8272* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh8195(hhh8272* a) { return Fail(); }
    internal static double* hhh8196(hhh7417* a) { Fail(); return null; }
    internal static void hhh8213(hhh7417* a, int b) { Fail(); }
    internal static void* hhh8238(hhh8272* a) { Fail(); return null; }
    internal static h_ex_error_t hhh8245(hhh11647* a) { return Fail(); }
    internal static h_ex_error_t hhh8301(hhh11786* a, sbyte* b) { return Fail(); }
    internal static void* hhh8319(hhh8272* a) { Fail(); return null; }
    internal static h_ex_error_t hhh8341(hhh8272* a, hhh8272* b) { return Fail(); }
    internal static void* hhh8344(hhh12440* a, uint b) { Fail(); return null; }
    internal static void* hhh8347(hhh10299* a) { Fail(); return null; }
    internal static void* hhh8393(hhh10299* a) { Fail(); return null; }
    internal static int hhh8480(hhh11647* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh8518(hhh11647* a) { return Fail(); }
    internal static int hhh8594(hhh11605* a) { Fail(); return -1; }
    internal static void hhh8614(hhh12440* a, int b) { Fail(); }
    internal static h_ex_error_t hhh8619(hhh8272* a, int* b, int* c) { return Fail(); }
    internal static void* hhh8628(hhh12248* a) { Fail(); return null; }
    internal static double hhh8716(hhh11647* a) { Fail(); return -1; }
    internal static double hhh8754(hhh11647* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh8791(string a, void* b, IxsazoInterop.hhh8149 c, IxsazoInterop.h_domain_parse_error_routine_t d) { return Fail(); }
    internal static h_ex_error_t hhh8859(hhh8272* a, double b) { return Fail(); }
    internal static int hhh8897(hhh7417* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh8957(hhh11647* a, sbyte* b) { return Fail(); }
    internal static void* hhh8975(hhh8272* a) { Fail(); return null; }
    internal static void* hhh9092(hhh8272* a) { Fail(); return null; }
    internal static void* hhh9120(hhh8272* a) { Fail(); return null; }
    internal static void* hhh9138(hhh8868* a) { Fail(); return null; }
    internal static double hhh9159(hhh8272* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh9279(hhh11647* a, hhh8272** b) { return Fail(); }
    internal static uint hhh9284(int a, uint b) { Fail(); return 0; }
    internal static void hhh9396(hhh12248* a, int b) { Fail(); }
    internal static h_ex_error_t hhh9440(hhh11647* a) { return Fail(); }
    internal static void* hhh9602(hhh11786* a, sbyte* b) { Fail(); return null; }
    internal static void* hhh9644(hhh11605* a) { Fail(); return null; }
    internal static void* hhh9672(hhh10299* a) { Fail(); return null; }
    internal static double hhh9696(hhh8272* a, uint b) { Fail(); return -1; }
    internal static void* hhh9717(double a) { Fail(); return null; }
    internal static int hhh9762(hhh11605* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh9782(hhh11647* a) { return Fail(); }
    internal static h_ex_error_t hhh9856(hhh11647* a) { return Fail(); }
    internal static int hhh9870(hhh11605* a, Equilibrium b) { Fail(); return -1; }
    internal static void* hhh9881(hhh10299* a) { Fail(); return null; }
    internal static double hhh9908(hhh7417* a, uint b, hhh8272* c, hhh8272* d) { Fail(); return -1; }
    internal static void* hhh9986(Operator a, hhh10793** b) { Fail(); return null; }
    internal static int hhh10023(hhh12248* a) { Fail(); return -1; }
    internal static int hhh10037(hhh11786* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh10058(hhh11647* a, uint b) { return Fail(); }
    internal static h_ex_error_t hhh10111(hhh11786* a, void* b) { return Fail(); }
    internal static h_ex_error_t hhh10128(hhh11786* a) { return Fail(); }
    internal static int hhh10154(hhh10793* a) { Fail(); return -1; }
    internal static sbyte* hhh10167(hhh8272* a, sbyte* b) { Fail(); return null; }
    internal static int hhh10307(hhh8272* a) { Fail(); return -1; }
    internal static uint hhh10339(hhh7417* a) { Fail(); return 0; }
    internal static double hhh10366(hhh8272* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t hhh10369(hhh8272* a, uint b, double c) { return Fail(); }
    internal static void* hhh10408(hhh11647* a, hhh8272** b, hhh8272** c, hhh8272** d) { Fail(); return null; }
    internal static h_ex_error_t hhh10424(hhh8272* a, hhh10299* b) { return Fail(); }
    internal static double hhh10451(hhh8272* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t hhh10526(hhh8272* a, uint b, double c) { return Fail(); }
    internal static double hhh10527(hhh8272* a, uint b) { Fail(); return -1; }
    internal static h_ex_error_t hhh10549(hhh8272* a, uint b, double c) { return Fail(); }
    internal static void* hhh10560(uint a) { Fail(); return null; }
    internal static void* hhh10593(hhh8272* a) { Fail(); return null; }
    internal static void* hhh10653(hhh8272* a) { Fail(); return null; }
    internal static int hhh10730(hhh8272* a) { Fail(); return -1; }
    internal static void* hhh10755(hhh8272* a, hhh8272** b) { Fail(); return null; }
    internal static void* hhh10774(hhh11647* a) { Fail(); return null; }
    internal static sbyte* hhh10780(hhh8272* a) { Fail(); return null; }
    internal static h_ex_error_t hhh10825(hhh8272* a, hhh8272* b) { return Fail(); }
    internal static void* hhh10881(hhh11647* a) { Fail(); return null; }
    internal static h_ex_error_t hhh10897(hhh8272* a, double b, uint c) { return Fail(); }
    internal static int hhh10933(hhh11647* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh10964(hhh11647* a, void* b) { return Fail(); }
    internal static h_ex_error_t hhh11001(hhh11647* a) { return Fail(); }
    internal static void* hhh11037(string a, void* b, IxsazoInterop.h_domain_parse_error_routine_t c) { Fail(); return null; }
    internal static void* hhh11081() { Fail(); return null; }
    internal static h_ex_error_t hhh11169(hhh11605* a, Equilibrium b, EvidenceMode c) { return Fail(); }
    internal static int hhh11176(hhh8272* a) { Fail(); return -1; }
    internal static sbyte* hhh11186(hhh8272* a, uint b) { Fail(); return null; }
    internal static int hhh11211(hhh11605* a) { Fail(); return -1; }
    internal static int hhh11259(hhh8272* a, uint b) { Fail(); return -1; }
    internal static int hhh11271(hhh8272* a, double b) { Fail(); return -1; }
    internal static int hhh11315(hhh11605* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh11340(hhh11647* a, double b) { return Fail(); }
    internal static h_ex_error_t hhh11380(hhh7417* a, hhh8272** b) { return Fail(); }
    internal static double hhh11382(hhh11647* a) { Fail(); return -1; }
    internal static double hhh11429(hhh8272* a, hhh8272* b) { Fail(); return -1; }
    internal static h_ex_error_t hhh11462(hhh7417* a) { return Fail(); }
    internal static void* hhh11498(hhh8272* a) { Fail(); return null; }
    internal static double hhh11525(hhh11647* a) { Fail(); return -1; }
    internal static sbyte* hhh11554(hhh8272* a) { Fail(); return null; }
    internal static int hhh11567(hhh11605* a) { Fail(); return -1; }
    internal static double hhh11672(hhh11647* a) { Fail(); return -1; }
    internal static uint hhh11673(hhh11605* a) { Fail(); return 0; }
    internal static h_ex_error_t hhh11680(hhh11647* a) { return Fail(); }
    internal static h_ex_error_t hhh11756(hhh8272* a, hhh8272* b, hhh8272* c) { return Fail(); }
    internal static void* hhh11781(int a) { Fail(); return null; }
    internal static int hhh11822(hhh11647* a) { Fail(); return -1; }
    internal static void* hhh11889(hhh12440* a) { Fail(); return null; }
    internal static void* hhh11905(void* a, string b, IxsazoInterop.h_domain_parse_error_routine_t c) { Fail(); return null; }
    internal static double hhh11922(hhh8272* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh11931(hhh11647* a, uint b) { return Fail(); }
    internal static h_ex_error_t hhh11937(hhh11647* a) { return Fail(); }
    internal static double hhh11939(hhh8272* a, uint b) { Fail(); return -1; }
    internal static void* hhh11961(hhh8272* a) { Fail(); return null; }
    internal static double hhh11984(hhh8272* a, hhh8272* b, uint c) { Fail(); return -1; }
    internal static int hhh11993(hhh8272* a) { Fail(); return -1; }
    internal static double hhh12054(hhh11647* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh12057(hhh11647* a, uint b, double c) { return Fail(); }
    internal static h_ex_error_t hhh12122(hhh11647* a) { return Fail(); }
    internal static h_ex_error_t hhh12136(hhh8272* a) { return Fail(); }
    internal static double hhh12150(hhh11647* a, double b) { Fail(); return -1; }
    internal static sbyte* hhh12161(hhh11647* a) { Fail(); return null; }
    internal static double hhh12179(hhh11647* a) { Fail(); return -1; }
    internal static void* hhh12315(sbyte* a, sbyte* b) { Fail(); return null; }
    internal static void* hhh12324() { Fail(); return null; }
    internal static h_ex_error_t hhh12382(hhh8272* a, double b, hhh8272* c, uint d) { return Fail(); }
    internal static int hhh12385(hhh8272* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh12412(hhh7417* a, uint* b, uint c) { return Fail(); }
    internal static h_ex_error_t hhh12496(hhh8272* a, hhh8272* b) { return Fail(); }
    internal static void* hhh12543(hhh11786* a) { Fail(); return null; }
    internal static h_ex_error_t hhh12558(hhh8272* a) { return Fail(); }
    internal static h_ex_error_t hhh12597(hhh8272* a, uint b) { return Fail(); }
    internal static h_ex_error_t hhh12625(hhh8272* a, uint b, double* c, double* d, double* e, double* f) { return Fail(); }
    internal static void* hhh12648(hhh11605* a) { Fail(); return null; }
    internal static double hhh12667(hhh8272* a) { Fail(); return -1; }
    internal static double hhh12755(hhh8272* a, uint b) { Fail(); return -1; }
    internal static void* hhh12788(hhh11786* a) { Fail(); return null; }
    internal static double hhh12797(hhh11647* a) { Fail(); return -1; }
    internal static double hhh12817(hhh10793* a) { Fail(); return -1; }
    internal static void* hhh12841(hhh11647* a) { Fail(); return null; }
    internal static void* hhh12847(sbyte* a) { Fail(); return null; }
    internal static void* hhh12956(hhh8272* a) { Fail(); return null; }
    internal static double hhh12985(hhh8272* a, uint b) { Fail(); return -1; }
    internal static void* hhh13011(hhh11786* a) { Fail(); return null; }
    internal static h_ex_error_t hhh13036(hhh11647* a, uint* b, uint* c) { return Fail(); }
    internal static void* hhh13157(hhh8272* a) { Fail(); return null; }
    internal static h_ex_error_t hhh13167(hhh8272* a, uint b, uint c) { return Fail(); }
    internal static void* hhh13174(hhh11647* a) { Fail(); return null; }
    internal static h_ex_error_t hhh13188(hhh11647* a) { return Fail(); }
    internal static double hhh13209(hhh8272* a) { Fail(); return -1; }
    internal static Operator hhh13212(hhh10793* a) { Fail(); return (Operator)(-1); }
    internal static h_ex_error_t hhh13232(hhh12440* a) { return Fail(); }
    internal static sbyte* hhh13273(h_error_t a) { Fail(); return null; }
    internal static h_ex_error_t hhh13288(hhh11647* a) { return Fail(); }
    internal static int hhh13359(hhh11647* a) { Fail(); return -1; }
    internal static void hhh13404(hhh11647* a) { Fail(); }
    internal static sbyte* hhh13434(hhh10793* a) { Fail(); return null; }
    internal static int hhh13461(hhh8272* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh13472(hhh8272* a, sbyte* b, sbyte* c) { return Fail(); }
    internal static h_ex_error_t hhh13482(hhh11647* a) { return Fail(); }
    internal static h_ex_error_t hhh13555(hhh11647* a, uint b) { return Fail(); }
    internal static h_ex_error_t hhh13594(hhh11647* a, double b) { return Fail(); }
    internal static int hhh13627(hhh11647* a, EvidenceMode b) { Fail(); return -1; }
    internal static h_ex_error_t hhh13669(hhh8272* a, hhh8272* b, Constraint c) { return Fail(); }
    internal static void* hhh13712(hhh8272* a) { Fail(); return null; }
    internal static int hhh13716(hhh11647* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh13717(hhh12440* a, uint b, hhh10793* c) { return Fail(); }
    internal static void hhh13745(hhh11786* a, int b) { Fail(); }
    internal static Constraint hhh13752(hhh8272* a, hhh8272* b) { Fail(); return (Constraint)(-1); }
    internal static void* hhh13849(hhh11647* a) { Fail(); return null; }
    internal static int hhh13868(hhh12440* a) { Fail(); return -1; }
    internal static h_ex_error_t hhh13877(hhh8272* a, uint b) { return Fail(); }
}
