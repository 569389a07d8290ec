/*
 * Declares one partial class, Module1, that holds process-wide static state and the native entry
 * points the rest of the program calls. Every field is static and marked FixedAddressValueType, so
 * each value type stays at one address for its whole lifetime and raw pointers to it stay valid
 * while the garbage collector runs. Every method is an extern P/Invoke binding with no managed
 * body. They call C runtime routines in MSVCR80.dll with the cdecl convention, registry and
 * activation-context functions in ADVAPI32.dll and KERNEL32.dll with stdcall, and helper exports
 * of msvcm80.dll bound by their decorated entry-point names.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType pins this static value type, so an address taken to it, or to any
	/// member inside it, survives garbage collections without a fixed statement. Every field below
	/// carries the same attribute for the same reason.
	/// </summary>
	[FixedAddressValueType()]
	internal static o.an z_errmsg;

	/// <summary>
	/// Like every static field here, this starts as the all-zero default of its type until code
	/// assigns it.
	/// </summary>
	[FixedAddressValueType()]
	internal static o.ao nativeData01;

	[FixedAddressValueType()]
	internal static o.aq nativeData02;

	[FixedAddressValueType()]
	internal static o.ar nativeData03;

	/// <summary>
	/// staticTreeDesc1, staticTreeDesc2 and staticTreeDesc3 share the static_tree_desc_s type.
	/// Because each is fixed in place, a pointer to any of them can be stored in other native
	/// structures and stays valid for the life of the process.
	/// </summary>
	[FixedAddressValueType()]
	internal static static_tree_desc_s staticTreeDesc1;

	[FixedAddressValueType()]
	internal static static_tree_desc_s staticTreeDesc2;

	[FixedAddressValueType()]
	internal static o.at nativeData04;

	[FixedAddressValueType()]
	internal static o.au _dist_code;

	[FixedAddressValueType()]
	internal static o.av nativeData05;

	[FixedAddressValueType()]
	internal static o.aw nativeData06;

	[FixedAddressValueType()]
	internal static static_tree_desc_s staticTreeDesc3;

	/// <summary>
	/// nativeData07 has the same type as nativeData06, and nativeData08 the same as nativeData05.
	/// These pairs are separate storage, so writing one leaves the other unchanged.
	/// </summary>
	[FixedAddressValueType()]
	internal static o.aw nativeData07;

	[FixedAddressValueType()]
	internal static o.ay _length_code;

	[FixedAddressValueType()]
	internal static o.av nativeData08;

	/// <summary>
	/// nativeData09 and nativeData11 share one type, and nativeData10 and nativeData13 share
	/// another. Each is its own fixed instance.
	/// </summary>
	[FixedAddressValueType()]
	internal static o.ba nativeData09;

	[FixedAddressValueType()]
	internal static o.bb nativeData10;

	[FixedAddressValueType()]
	internal static o.ba nativeData11;

	[FixedAddressValueType()]
	internal static o.bd nativeData12;

	[FixedAddressValueType()]
	internal static o.bb nativeData13;

	/// <summary>
	/// An unsigned 32-bit counter field. In C#'s default unchecked context its arithmetic wraps
	/// modulo 2^32, so 4294967295 + 1 gives 0 and 0 - 1 gives 4294967295, with no exception.
	/// </summary>
	[FixedAddressValueType()]
	internal static uint unsignedValue1;

	[FixedAddressValueType()]
	internal static uint unsignedValue2;

	/// <summary>
	/// Like the fields around it, this is zero-initialised. Any code holding its address sees later
	/// writes directly, because the storage never moves.
	/// </summary>
	[FixedAddressValueType()]
	internal static o.bv nativeData14;

	[FixedAddressValueType()]
	internal static o.bw nativeData15;

	[FixedAddressValueType()]
	internal static uint unsignedValue3;

	[FixedAddressValueType()]
	internal static o.bz nativeData16;

	[FixedAddressValueType()]
	internal static o.cf nativeData17;

	[FixedAddressValueType()]
	internal static o.ch nativeData18;

	[FixedAddressValueType()]
	internal static o.ci nativeData19;

	[FixedAddressValueType()]
	internal static o.cj nativeData20;

	[FixedAddressValueType()]
	internal static uint unsignedValue4;

	[FixedAddressValueType()]
	internal static o.ck nativeData21;

	/// <summary>
	/// The doubleValue fields are 64-bit IEEE 754 values that read as 0.0 until assigned. Since
	/// they are pinned, native code can read or write them through a double* without copying.
	/// Comparisons against results from the math imports below should allow for rounding, for
	/// example 0.1 + 0.2 is not exactly 0.3.
	/// </summary>
	[FixedAddressValueType()]
	internal static double doubleValue001;

	[FixedAddressValueType()]
	internal static double doubleValue002;

	[FixedAddressValueType()]
	internal static double doubleValue003;

	[FixedAddressValueType()]
	internal static double doubleValue004;

	[FixedAddressValueType()]
	internal static double doubleValue005;

	[FixedAddressValueType()]
	internal static double doubleValue006;

	[FixedAddressValueType()]
	internal static double doubleValue007;

	[FixedAddressValueType()]
	internal static double doubleValue008;

	[FixedAddressValueType()]
	internal static double doubleValue009;

	[FixedAddressValueType()]
	internal static double doubleValue010;

	[FixedAddressValueType()]
	internal static double doubleValue011;

	[FixedAddressValueType()]
	internal static double doubleValue012;

	[FixedAddressValueType()]
	internal static double doubleValue013;

	[FixedAddressValueType()]
	internal static double doubleValue014;

	[FixedAddressValueType()]
	internal static double doubleValue015;

	[FixedAddressValueType()]
	internal static double doubleValue016;

	[FixedAddressValueType()]
	internal static double doubleValue017;

	[FixedAddressValueType()]
	internal static double doubleValue018;

	[FixedAddressValueType()]
	internal static double doubleValue019;

	[FixedAddressValueType()]
	internal static double doubleValue020;

	[FixedAddressValueType()]
	internal static double doubleValue021;

	[FixedAddressValueType()]
	internal static double doubleValue022;

	[FixedAddressValueType()]
	internal static double doubleValue023;

	[FixedAddressValueType()]
	internal static double doubleValue024;

	[FixedAddressValueType()]
	internal static double doubleValue025;

	[FixedAddressValueType()]
	internal static double doubleValue026;

	[FixedAddressValueType()]
	internal static double doubleValue027;

	[FixedAddressValueType()]
	internal static double doubleValue028;

	[FixedAddressValueType()]
	internal static double doubleValue029;

	[FixedAddressValueType()]
	internal static double doubleValue030;

	[FixedAddressValueType()]
	internal static double doubleValue031;

	[FixedAddressValueType()]
	internal static double doubleValue032;

	[FixedAddressValueType()]
	internal static double doubleValue033;

	[FixedAddressValueType()]
	internal static double doubleValue034;

	[FixedAddressValueType()]
	internal static double doubleValue035;

	[FixedAddressValueType()]
	internal static double doubleValue036;

	[FixedAddressValueType()]
	internal static double doubleValue037;

	[FixedAddressValueType()]
	internal static double doubleValue038;

	[FixedAddressValueType()]
	internal static double doubleValue039;

	[FixedAddressValueType()]
	internal static double doubleValue040;

	[FixedAddressValueType()]
	internal static double doubleValue041;

	[FixedAddressValueType()]
	internal static double doubleValue042;

	[FixedAddressValueType()]
	internal static double doubleValue043;

	[FixedAddressValueType()]
	internal static double doubleValue044;

	[FixedAddressValueType()]
	internal static double doubleValue045;

	[FixedAddressValueType()]
	internal static double doubleValue046;

	[FixedAddressValueType()]
	internal static double doubleValue047;

	[FixedAddressValueType()]
	internal static double doubleValue048;

	[FixedAddressValueType()]
	internal static double doubleValue049;

	[FixedAddressValueType()]
	internal static double doubleValue050;

	/// <summary>
	/// A signed 32-bit field that starts at 0. Unchecked arithmetic wraps, so 2147483647 + 1 gives
	/// -2147483648.
	/// </summary>
	[FixedAddressValueType()]
	internal static int intValue1;

	/// <summary>
	/// A uint like unsignedValue1 to unsignedValue4. Subtracting a larger value wraps to a large
	/// positive number rather than going negative.
	/// </summary>
	[FixedAddressValueType()]
	internal static uint unsignedValue5;

	[FixedAddressValueType()]
	internal static double doubleValue051;

	[FixedAddressValueType()]
	internal static double doubleValue052;

	[FixedAddressValueType()]
	internal static double doubleValue053;

	[FixedAddressValueType()]
	internal static double doubleValue054;

	[FixedAddressValueType()]
	internal static double doubleValue055;

	[FixedAddressValueType()]
	internal static double doubleValue056;

	[FixedAddressValueType()]
	internal static double doubleValue057;

	[FixedAddressValueType()]
	internal static double doubleValue058;

	[FixedAddressValueType()]
	internal static double doubleValue059;

	[FixedAddressValueType()]
	internal static double doubleValue060;

	[FixedAddressValueType()]
	internal static double doubleValue061;

	[FixedAddressValueType()]
	internal static double doubleValue062;

	[FixedAddressValueType()]
	internal static double doubleValue063;

	[FixedAddressValueType()]
	internal static double doubleValue064;

	[FixedAddressValueType()]
	internal static double doubleValue065;

	[FixedAddressValueType()]
	internal static double doubleValue066;

	[FixedAddressValueType()]
	internal static double doubleValue067;

	[FixedAddressValueType()]
	internal static double doubleValue068;

	[FixedAddressValueType()]
	internal static double doubleValue069;

	[FixedAddressValueType()]
	internal static double doubleValue070;

	[FixedAddressValueType()]
	internal static double doubleValue071;

	[FixedAddressValueType()]
	internal static double doubleValue072;

	[FixedAddressValueType()]
	internal static double doubleValue073;

	[FixedAddressValueType()]
	internal static double doubleValue074;

	[FixedAddressValueType()]
	internal static double doubleValue075;

	[FixedAddressValueType()]
	internal static double doubleValue076;

	[FixedAddressValueType()]
	internal static double doubleValue077;

	[FixedAddressValueType()]
	internal static double doubleValue078;

	[FixedAddressValueType()]
	internal static double doubleValue079;

	[FixedAddressValueType()]
	internal static double doubleValue080;

	[FixedAddressValueType()]
	internal static double doubleValue081;

	[FixedAddressValueType()]
	internal static double doubleValue082;

	[FixedAddressValueType()]
	internal static double doubleValue083;

	[FixedAddressValueType()]
	internal static double doubleValue084;

	/// <summary>
	/// A value-type field placed between the double fields. Being fixed in place, it can be passed
	/// by pointer to native code like the others.
	/// </summary>
	[FixedAddressValueType()]
	internal static o.hx nativeData22;

	[FixedAddressValueType()]
	internal static double doubleValue085;

	[FixedAddressValueType()]
	internal static double doubleValue086;

	[FixedAddressValueType()]
	internal static double doubleValue087;

	[FixedAddressValueType()]
	internal static double doubleValue088;

	[FixedAddressValueType()]
	internal static double doubleValue089;

	[FixedAddressValueType()]
	internal static double doubleValue090;

	[FixedAddressValueType()]
	internal static double doubleValue091;

	[FixedAddressValueType()]
	internal static double doubleValue092;

	[FixedAddressValueType()]
	internal static double doubleValue093;

	[FixedAddressValueType()]
	internal static double doubleValue094;

	[FixedAddressValueType()]
	internal static double doubleValue095;

	[FixedAddressValueType()]
	internal static double doubleValue096;

	[FixedAddressValueType()]
	internal static double doubleValue097;

	[FixedAddressValueType()]
	internal static double doubleValue098;

	[FixedAddressValueType()]
	internal static double doubleValue099;

	[FixedAddressValueType()]
	internal static double doubleValue100;

	[FixedAddressValueType()]
	internal static double doubleValue101;

	[FixedAddressValueType()]
	internal static double doubleValue102;

	[FixedAddressValueType()]
	internal static double doubleValue103;

	[FixedAddressValueType()]
	internal static double doubleValue104;

	[FixedAddressValueType()]
	internal static double doubleValue105;

	[FixedAddressValueType()]
	internal static double doubleValue106;

	[FixedAddressValueType()]
	internal static double doubleValue107;

	[FixedAddressValueType()]
	internal static double doubleValue108;

	[FixedAddressValueType()]
	internal static double doubleValue109;

	[FixedAddressValueType()]
	internal static double doubleValue110;

	[FixedAddressValueType()]
	internal static double doubleValue111;

	[FixedAddressValueType()]
	internal static double doubleValue112;

	[FixedAddressValueType()]
	internal static double doubleValue113;

	[FixedAddressValueType()]
	internal static double doubleValue114;

	[FixedAddressValueType()]
	internal static double doubleValue115;

	[FixedAddressValueType()]
	internal static double doubleValue116;

	[FixedAddressValueType()]
	internal static double doubleValue117;

	[FixedAddressValueType()]
	internal static double doubleValue118;

	[FixedAddressValueType()]
	internal static double doubleValue119;

	[FixedAddressValueType()]
	internal static double doubleValue120;

	[FixedAddressValueType()]
	internal static double doubleValue121;

	[FixedAddressValueType()]
	internal static double doubleValue122;

	[FixedAddressValueType()]
	internal static double doubleValue123;

	[FixedAddressValueType()]
	internal static double doubleValue124;

	[FixedAddressValueType()]
	internal static double doubleValue125;

	[FixedAddressValueType()]
	internal static double doubleValue126;

	[FixedAddressValueType()]
	internal static double doubleValue127;

	[FixedAddressValueType()]
	internal static double doubleValue128;

	[FixedAddressValueType()]
	internal static double doubleValue129;

	[FixedAddressValueType()]
	internal static double doubleValue130;

	[FixedAddressValueType()]
	internal static double doubleValue131;

	[FixedAddressValueType()]
	internal static double doubleValue132;

	[FixedAddressValueType()]
	internal static double doubleValue133;

	[FixedAddressValueType()]
	internal static double doubleValue134;

	[FixedAddressValueType()]
	internal static double doubleValue135;

	[FixedAddressValueType()]
	internal static double doubleValue136;

	[FixedAddressValueType()]
	internal static double doubleValue137;

	[FixedAddressValueType()]
	internal static double doubleValue138;

	[FixedAddressValueType()]
	internal static double doubleValue139;

	[FixedAddressValueType()]
	internal static double doubleValue140;

	[FixedAddressValueType()]
	internal static double doubleValue141;

	[FixedAddressValueType()]
	internal static double doubleValue142;

	[FixedAddressValueType()]
	internal static double doubleValue143;

	[FixedAddressValueType()]
	internal static double doubleValue144;

	[FixedAddressValueType()]
	internal static double doubleValue145;

	[FixedAddressValueType()]
	internal static double doubleValue146;

	[FixedAddressValueType()]
	internal static double doubleValue147;

	[FixedAddressValueType()]
	internal static double doubleValue148;

	[FixedAddressValueType()]
	internal static double doubleValue149;

	[FixedAddressValueType()]
	internal static double doubleValue150;

	[FixedAddressValueType()]
	internal static double doubleValue151;

	[FixedAddressValueType()]
	internal static double doubleValue152;

	[FixedAddressValueType()]
	internal static double doubleValue153;

	[FixedAddressValueType()]
	internal static double doubleValue154;

	[FixedAddressValueType()]
	internal static double doubleValue155;

	[FixedAddressValueType()]
	internal static double doubleValue156;

	[FixedAddressValueType()]
	internal static double doubleValue157;

	[FixedAddressValueType()]
	internal static double doubleValue158;

	/// <summary>
	/// nativeData23 precedes nativeData24, nativeData25 and nativeData26. The last three share one
	/// type, and each is separate pinned storage.
	/// </summary>
	[FixedAddressValueType()]
	internal static o.kv nativeData23;

	[FixedAddressValueType()]
	internal static double doubleValue159;

	[FixedAddressValueType()]
	internal static double doubleValue160;

	[FixedAddressValueType()]
	internal static o.ky nativeData24;

	[FixedAddressValueType()]
	internal static double doubleValue161;

	[FixedAddressValueType()]
	internal static double doubleValue162;

	[FixedAddressValueType()]
	internal static double doubleValue163;

	[FixedAddressValueType()]
	internal static double doubleValue164;

	[FixedAddressValueType()]
	internal static double doubleValue165;

	[FixedAddressValueType()]
	internal static double doubleValue166;

	[FixedAddressValueType()]
	internal static double doubleValue167;

	[FixedAddressValueType()]
	internal static double doubleValue168;

	[FixedAddressValueType()]
	internal static double doubleValue169;

	[FixedAddressValueType()]
	internal static double doubleValue170;

	[FixedAddressValueType()]
	internal static double doubleValue171;

	[FixedAddressValueType()]
	internal static double doubleValue172;

	[FixedAddressValueType()]
	internal static double doubleValue173;

	[FixedAddressValueType()]
	internal static double doubleValue174;

	[FixedAddressValueType()]
	internal static double doubleValue175;

	[FixedAddressValueType()]
	internal static double doubleValue176;

	[FixedAddressValueType()]
	internal static double doubleValue177;

	[FixedAddressValueType()]
	internal static double doubleValue178;

	[FixedAddressValueType()]
	internal static double doubleValue179;

	[FixedAddressValueType()]
	internal static double doubleValue180;

	[FixedAddressValueType()]
	internal static double doubleValue181;

	[FixedAddressValueType()]
	internal static double doubleValue182;

	[FixedAddressValueType()]
	internal static double doubleValue183;

	[FixedAddressValueType()]
	internal static double doubleValue184;

	[FixedAddressValueType()]
	internal static double doubleValue185;

	[FixedAddressValueType()]
	internal static double doubleValue186;

	[FixedAddressValueType()]
	internal static double doubleValue187;

	[FixedAddressValueType()]
	internal static double doubleValue188;

	[FixedAddressValueType()]
	internal static double doubleValue189;

	[FixedAddressValueType()]
	internal static double doubleValue190;

	[FixedAddressValueType()]
	internal static double doubleValue191;

	[FixedAddressValueType()]
	internal static double doubleValue192;

	[FixedAddressValueType()]
	internal static double doubleValue193;

	[FixedAddressValueType()]
	internal static double doubleValue194;

	[FixedAddressValueType()]
	internal static double doubleValue195;

	[FixedAddressValueType()]
	internal static double doubleValue196;

	[FixedAddressValueType()]
	internal static double doubleValue197;

	[FixedAddressValueType()]
	internal static double doubleValue198;

	[FixedAddressValueType()]
	internal static double doubleValue199;

	[FixedAddressValueType()]
	internal static double doubleValue200;

	[FixedAddressValueType()]
	internal static double doubleValue201;

	[FixedAddressValueType()]
	internal static double doubleValue202;

	[FixedAddressValueType()]
	internal static double doubleValue203;

	[FixedAddressValueType()]
	internal static double doubleValue204;

	[FixedAddressValueType()]
	internal static double doubleValue205;

	[FixedAddressValueType()]
	internal static double doubleValue206;

	[FixedAddressValueType()]
	internal static double doubleValue207;

	[FixedAddressValueType()]
	internal static double doubleValue208;

	[FixedAddressValueType()]
	internal static double doubleValue209;

	[FixedAddressValueType()]
	internal static double doubleValue210;

	[FixedAddressValueType()]
	internal static double doubleValue211;

	[FixedAddressValueType()]
	internal static double doubleValue212;

	[FixedAddressValueType()]
	internal static double doubleValue213;

	[FixedAddressValueType()]
	internal static double doubleValue214;

	[FixedAddressValueType()]
	internal static double doubleValue215;

	[FixedAddressValueType()]
	internal static double doubleValue216;

	[FixedAddressValueType()]
	internal static double doubleValue217;

	[FixedAddressValueType()]
	internal static double doubleValue218;

	[FixedAddressValueType()]
	internal static double doubleValue219;

	[FixedAddressValueType()]
	internal static double doubleValue220;

	[FixedAddressValueType()]
	internal static double doubleValue221;

	[FixedAddressValueType()]
	internal static double doubleValue222;

	[FixedAddressValueType()]
	internal static double doubleValue223;

	[FixedAddressValueType()]
	internal static double doubleValue224;

	[FixedAddressValueType()]
	internal static double doubleValue225;

	[FixedAddressValueType()]
	internal static double doubleValue226;

	[FixedAddressValueType()]
	internal static double doubleValue227;

	[FixedAddressValueType()]
	internal static double doubleValue228;

	[FixedAddressValueType()]
	internal static double doubleValue229;

	[FixedAddressValueType()]
	internal static double doubleValue230;

	[FixedAddressValueType()]
	internal static double doubleValue231;

	[FixedAddressValueType()]
	internal static double doubleValue232;

	[FixedAddressValueType()]
	internal static double doubleValue233;

	[FixedAddressValueType()]
	internal static double doubleValue234;

	[FixedAddressValueType()]
	internal static double doubleValue235;

	[FixedAddressValueType()]
	internal static double doubleValue236;

	[FixedAddressValueType()]
	internal static double doubleValue237;

	[FixedAddressValueType()]
	internal static double doubleValue238;

	[FixedAddressValueType()]
	internal static double doubleValue239;

	[FixedAddressValueType()]
	internal static double doubleValue240;

	[FixedAddressValueType()]
	internal static double doubleValue241;

	[FixedAddressValueType()]
	internal static double doubleValue242;

	[FixedAddressValueType()]
	internal static double doubleValue243;

	[FixedAddressValueType()]
	internal static double doubleValue244;

	[FixedAddressValueType()]
	internal static double doubleValue245;

	[FixedAddressValueType()]
	internal static double doubleValue246;

	[FixedAddressValueType()]
	internal static double doubleValue247;

	[FixedAddressValueType()]
	internal static double doubleValue248;

	[FixedAddressValueType()]
	internal static double doubleValue249;

	[FixedAddressValueType()]
	internal static double doubleValue250;

	[FixedAddressValueType()]
	internal static double doubleValue251;

	[FixedAddressValueType()]
	internal static double doubleValue252;

	[FixedAddressValueType()]
	internal static double doubleValue253;

	[FixedAddressValueType()]
	internal static double doubleValue254;

	[FixedAddressValueType()]
	internal static double doubleValue255;

	[FixedAddressValueType()]
	internal static double doubleValue256;

	[FixedAddressValueType()]
	internal static double doubleValue257;

	[FixedAddressValueType()]
	internal static double doubleValue258;

	[FixedAddressValueType()]
	internal static double doubleValue259;

	[FixedAddressValueType()]
	internal static double doubleValue260;

	[FixedAddressValueType()]
	internal static o.ky nativeData25;

	[FixedAddressValueType()]
	internal static double doubleValue261;

	[FixedAddressValueType()]
	internal static double doubleValue262;

	[FixedAddressValueType()]
	internal static double doubleValue263;

	[FixedAddressValueType()]
	internal static double doubleValue264;

	[FixedAddressValueType()]
	internal static double doubleValue265;

	[FixedAddressValueType()]
	internal static double doubleValue266;

	[FixedAddressValueType()]
	internal static double doubleValue267;

	[FixedAddressValueType()]
	internal static double doubleValue268;

	[FixedAddressValueType()]
	internal static double doubleValue269;

	[FixedAddressValueType()]
	internal static double doubleValue270;

	[FixedAddressValueType()]
	internal static double doubleValue271;

	[FixedAddressValueType()]
	internal static double doubleValue272;

	[FixedAddressValueType()]
	internal static double doubleValue273;

	[FixedAddressValueType()]
	internal static double doubleValue274;

	[FixedAddressValueType()]
	internal static double doubleValue275;

	[FixedAddressValueType()]
	internal static double doubleValue276;

	[FixedAddressValueType()]
	internal static double doubleValue277;

	[FixedAddressValueType()]
	internal static double doubleValue278;

	[FixedAddressValueType()]
	internal static double doubleValue279;

	[FixedAddressValueType()]
	internal static double doubleValue280;

	[FixedAddressValueType()]
	internal static double doubleValue281;

	[FixedAddressValueType()]
	internal static double doubleValue282;

	[FixedAddressValueType()]
	internal static double doubleValue283;

	[FixedAddressValueType()]
	internal static double doubleValue284;

	[FixedAddressValueType()]
	internal static double doubleValue285;

	[FixedAddressValueType()]
	internal static double doubleValue286;

	[FixedAddressValueType()]
	internal static double doubleValue287;

	[FixedAddressValueType()]
	internal static double doubleValue288;

	[FixedAddressValueType()]
	internal static double doubleValue289;

	[FixedAddressValueType()]
	internal static double doubleValue290;

	[FixedAddressValueType()]
	internal static double doubleValue291;

	[FixedAddressValueType()]
	internal static double doubleValue292;

	[FixedAddressValueType()]
	internal static double doubleValue293;

	[FixedAddressValueType()]
	internal static double doubleValue294;

	[FixedAddressValueType()]
	internal static double doubleValue295;

	[FixedAddressValueType()]
	internal static double doubleValue296;

	[FixedAddressValueType()]
	internal static double doubleValue297;

	[FixedAddressValueType()]
	internal static double doubleValue298;

	[FixedAddressValueType()]
	internal static double doubleValue299;

	[FixedAddressValueType()]
	internal static double doubleValue300;

	[FixedAddressValueType()]
	internal static double doubleValue301;

	[FixedAddressValueType()]
	internal static double doubleValue302;

	[FixedAddressValueType()]
	internal static double doubleValue303;

	[FixedAddressValueType()]
	internal static double doubleValue304;

	[FixedAddressValueType()]
	internal static double doubleValue305;

	[FixedAddressValueType()]
	internal static double doubleValue306;

	[FixedAddressValueType()]
	internal static double doubleValue307;

	[FixedAddressValueType()]
	internal static double doubleValue308;

	[FixedAddressValueType()]
	internal static double doubleValue309;

	[FixedAddressValueType()]
	internal static double doubleValue310;

	[FixedAddressValueType()]
	internal static double doubleValue311;

	[FixedAddressValueType()]
	internal static double doubleValue312;

	[FixedAddressValueType()]
	internal static double doubleValue313;

	[FixedAddressValueType()]
	internal static double doubleValue314;

	[FixedAddressValueType()]
	internal static double doubleValue315;

	[FixedAddressValueType()]
	internal static double doubleValue316;

	[FixedAddressValueType()]
	internal static double doubleValue317;

	[FixedAddressValueType()]
	internal static double doubleValue318;

	[FixedAddressValueType()]
	internal static double doubleValue319;

	[FixedAddressValueType()]
	internal static double doubleValue320;

	[FixedAddressValueType()]
	internal static double doubleValue321;

	[FixedAddressValueType()]
	internal static double doubleValue322;

	[FixedAddressValueType()]
	internal static double doubleValue323;

	[FixedAddressValueType()]
	internal static double doubleValue324;

	[FixedAddressValueType()]
	internal static double doubleValue325;

	[FixedAddressValueType()]
	internal static double doubleValue326;

	[FixedAddressValueType()]
	internal static double doubleValue327;

	[FixedAddressValueType()]
	internal static double doubleValue328;

	[FixedAddressValueType()]
	internal static double doubleValue329;

	[FixedAddressValueType()]
	internal static double doubleValue330;

	[FixedAddressValueType()]
	internal static double doubleValue331;

	[FixedAddressValueType()]
	internal static double doubleValue332;

	[FixedAddressValueType()]
	internal static double doubleValue333;

	[FixedAddressValueType()]
	internal static double doubleValue334;

	[FixedAddressValueType()]
	internal static double doubleValue335;

	[FixedAddressValueType()]
	internal static double doubleValue336;

	[FixedAddressValueType()]
	internal static double doubleValue337;

	[FixedAddressValueType()]
	internal static double doubleValue338;

	[FixedAddressValueType()]
	internal static double doubleValue339;

	[FixedAddressValueType()]
	internal static double doubleValue340;

	[FixedAddressValueType()]
	internal static double doubleValue341;

	[FixedAddressValueType()]
	internal static double doubleValue342;

	[FixedAddressValueType()]
	internal static double doubleValue343;

	[FixedAddressValueType()]
	internal static double doubleValue344;

	[FixedAddressValueType()]
	internal static double doubleValue345;

	[FixedAddressValueType()]
	internal static double doubleValue346;

	[FixedAddressValueType()]
	internal static double doubleValue347;

	[FixedAddressValueType()]
	internal static double doubleValue348;

	[FixedAddressValueType()]
	internal static double doubleValue349;

	[FixedAddressValueType()]
	internal static double doubleValue350;

	[FixedAddressValueType()]
	internal static double doubleValue351;

	[FixedAddressValueType()]
	internal static double doubleValue352;

	[FixedAddressValueType()]
	internal static o.ky nativeData26;

	[FixedAddressValueType()]
	internal static double doubleValue353;

	[FixedAddressValueType()]
	internal static double doubleValue354;

	[FixedAddressValueType()]
	internal static double doubleValue355;

	[FixedAddressValueType()]
	internal static double doubleValue356;

	/// <summary>
	/// Starts at 0. Being static and pinned, every thread sees the same storage, and no locking is
	/// attached to it here.
	/// </summary>
	[FixedAddressValueType()]
	internal static int intValue2;

	[FixedAddressValueType()]
	internal static double doubleValue357;

	/// <summary>
	/// Holds the default value of its type until assigned. Four separate fields of this type
	/// follow, each with its own fixed storage.
	/// </summary>
	[FixedAddressValueType()]
	internal static aa.Progress.State progressState1;

	[FixedAddressValueType()]
	internal static double doubleValue358;

	/// <summary>
	/// A static bool that starts as false until some code sets it.
	/// </summary>
	[FixedAddressValueType()]
	internal static bool flag1;

	[FixedAddressValueType()]
	internal static aa.Progress.State progressState2;

	[FixedAddressValueType()]
	internal static int intValue3;

	[FixedAddressValueType()]
	internal static aa.Progress.State progressState3;

	[FixedAddressValueType()]
	internal static aa.Progress.State progressState4;

	/// <summary>
	/// A static uint that starts at 0.
	/// </summary>
	[FixedAddressValueType()]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// A fixed-address instance of a nested type. Like the other value-type fields, it begins as
	/// the all-zero default.
	/// </summary>
	[FixedAddressValueType()]
	internal static aa.aau auxiliaryData;

	/// <summary>
	/// The type delegate*&lt;void&gt;* is a pointer to a slot holding a function pointer. Without
	/// the unmanaged keyword, the function it points to uses the managed calling convention. The
	/// field starts as null, so it must be assigned before anything dereferences it.
	/// </summary>
	[FixedAddressValueType()]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Same pointer type as __onexitbegin_app_domain and also null until assigned. Dereferencing
	/// either while null faults.
	/// </summary>
	[FixedAddressValueType()]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// A static value-type node kept at a fixed address, so other nodes can refer to it by pointer.
	/// </summary>
	[FixedAddressValueType()]
	internal static __type_info_node __type_info_root_node;

	/// <summary>
	/// The ReliabilityContract with Consistency.WillNotCorruptState and Cer.Success tells the
	/// runtime this call succeeds and leaves state intact, which allows it inside a constrained
	/// execution region. Unlike most declarations below, _lock and _unlock omit SetLastError, so no
	/// Win32 error code is saved after them.
	/// </summary>
	[DllImport("MSVCR80.dll", CallingConvention = CallingConvention.Cdecl)]
	[ReliabilityContractAttribute(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void _unlock(int _File);

	/// <summary>
	/// The int chooses which C runtime lock to take. Each _lock needs a matching _unlock with the
	/// same number on the same thread. Nothing in this class enforces that pairing, so an exception
	/// between the two calls leaves the lock held.
	/// </summary>
	[DllImport("MSVCR80.dll", CallingConvention = CallingConvention.Cdecl)]
	[ReliabilityContractAttribute(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void _lock(int _File);

	/// <summary>
	/// SetLastError = true makes the marshaller save the thread's last Win32 error right after the
	/// call, which Marshal.GetLastWin32Error then reads. SuppressUnmanagedCodeSecurity skips the
	/// unmanaged-code permission stack walk on each call. The size is a uint, so a single request
	/// cannot exceed uint.MaxValue bytes. malloc returns null when it cannot allocate.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void* malloc(uint p0);

	/// <summary>
	/// Accepts null, which it ignores, or a block from malloc or realloc of this same runtime DLL.
	/// Freeing a block twice, or using it after free, corrupts the native heap.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void free(void* p0);

	/// <summary>
	/// Wraps an existing low-level file descriptor in a FILE stream (_iobuf). The mode is a
	/// null-terminated narrow string passed as sbyte*. It returns null on failure.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern _iobuf* _fdopen(int p0, sbyte* p1);

	/// <summary>
	/// Flushes and closes the stream, returning 0 on success or EOF (-1) on error. The _iobuf
	/// pointer is invalid afterwards even if the close failed.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int fclose(_iobuf* p0);

	/// <summary>
	/// The offset is a 32-bit int, so positions past 2147483647 bytes cannot be reached this way.
	/// Origin 0 counts from the start, 1 from the current position and 2 from the end. For example,
	/// fseek(f, 0, 2) followed by ftell(f) yields the file length. It returns 0 on success.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int fseek(_iobuf* p0, int p1, int p2);

	/// <summary>
	/// Returns the current position as an int, or -1 on error. For a stream just moved to the end
	/// of a 300-byte file it returns 300.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int ftell(_iobuf* p0);

	/// <summary>
	/// Returns the number of complete items written, not bytes. Writing 10 items of 4 bytes returns
	/// 10 on success, and any smaller count means an error occurred.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

	/// <summary>
	/// Returns nonzero while the stream's error indicator is set. The indicator stays set after
	/// later calls until the stream is cleared or closed.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int ferror(_iobuf* p0);

	/// <summary>
	/// Returns complete items read, so a short count means end of file or an error, and ferror
	/// tells the two apart. On a 10-byte file, fread(buf, 4, 3, f) returns 2, and the remaining 2
	/// bytes do not form a whole item, so they are not counted.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

	/// <summary>
	/// Both the path and the mode are null-terminated narrow strings, so the path must be encoded
	/// in the process's ANSI code page. It returns null on failure, and _errno then reports the
	/// reason.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern _iobuf* fopen(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Returns a pointer to the calling thread's errno. Read it right after the failing call,
	/// because later C runtime calls may overwrite it.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int* _errno();

	/// <summary>
	/// Pushes buffered output to the operating system. It returns 0 on success or EOF on error.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int fflush(_iobuf* p0);

	/// <summary>
	/// Writes the argument converted to unsigned char, so fputc(0x141, f) writes the byte 0x41. It
	/// returns the byte written or EOF.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int fputc(int p0, _iobuf* p1);

	/// <summary>
	/// Compares byte by byte until the first difference or the terminator, returning a negative,
	/// zero or positive int. Both arguments must be null-terminated. strcmp("abc", "abd") is
	/// negative.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int strcmp(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Like the other is* and toupper imports, this accepts only EOF or a value representable as
	/// unsigned char. An sbyte 0xE9 widened directly to int becomes -23, which is out of range, so
	/// widen through byte first. Results depend on the locale chosen with setlocale.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int isalpha(int p0);

	/// <summary>
	/// Nonzero for letters and digits under the current locale, zero otherwise. It has the same
	/// argument range rule as isalpha.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int isalnum(int p0);

	/// <summary>
	/// May move the block and returns the new address, while the old pointer is no longer valid on
	/// success. On failure it returns null and leaves the old block allocated. Assigning the result
	/// straight over the only copy of the old pointer therefore loses that block.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void* realloc(void* p0, uint p1);

	/// <summary>
	/// Copies up to and including the terminator and returns the destination. The destination must
	/// hold strlen(source) + 1 bytes, so copying "abc" needs 4 bytes.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern sbyte* strcpy(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Counts bytes before the first zero byte, so "abc" gives 3. The terminator is not counted.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern uint strlen(sbyte* p0);

	/// <summary>
	/// Returns a pointer to the first byte equal to the char value, or null if there is none.
	/// Searching for 0 returns a pointer to the terminator itself.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern sbyte* strchr(sbyte* p0, int p1);

	/// <summary>
	/// Natural logarithm: log(1) is 0, log(0) is negative infinity, and a negative argument yields
	/// NaN.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double log(double p0);

	/// <summary>
	/// The registry imports return a Win32 error code directly, with 0 meaning success, rather than
	/// through the last-error value that SetLastError captures.
	/// </summary>
	[DllImport("ADVAPI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int RegCloseKey(HKEY__* p0);

	/// <summary>
	/// The A suffix means the subkey name is a narrow ANSI string. p2 is reserved and must be 0, p3
	/// is the requested access mask, and p4 receives the opened handle. A handle opened here must
	/// later be passed to RegCloseKey.
	/// </summary>
	[DllImport("ADVAPI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int RegOpenKeyExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, HKEY__** p4);

	/// <summary>
	/// p5 is in/out: on entry it holds the buffer size in bytes, and on return the size written or
	/// needed. Passing null for p4 queries only the size, and a buffer that is too small yields
	/// ERROR_MORE_DATA. Returned string data is not guaranteed to end with a terminator.
	/// </summary>
	[DllImport("ADVAPI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);

	/// <summary>
	/// The source and destination ranges must not overlap, or the result is undefined. Use memmove
	/// when they might. It returns the destination.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void* memcpy(void* p0, void* p1, uint p2);

	/// <summary>
	/// Returns seconds since the Unix epoch as a 64-bit value, and also stores it through p0 when
	/// p0 is not null.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern long _time64(long* p0);

	/// <summary>
	/// Converts a 64-bit time to local calendar fields in a tm buffer owned by the runtime, which
	/// later calls overwrite. Copy out any fields you need before calling again. It returns null
	/// for an invalid time such as a negative one.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern tm* _localtime64(long* p0);

	/// <summary>
	/// Maps a lowercase letter to uppercase and returns any other value unchanged, for example 97
	/// ('a') becomes 65 ('A') and 49 ('1') stays 49.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int toupper(int p0);

	/// <summary>
	/// Absolute value: fabs(-2.5) is 2.5. A NaN argument stays NaN.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double fabs(double p0);

	/// <summary>
	/// Writes the string without its terminator and without adding a newline, unlike puts. It
	/// returns a nonnegative value on success or EOF.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int fputs(sbyte* p0, _iobuf* p1);

	/// <summary>
	/// Copies as if through a temporary buffer, so overlapping ranges work. Moving buf[0..9] to
	/// buf[1..10] shifts the data right by one byte without corrupting it.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void* memmove(void* p0, void* p1, uint p2);

	/// <summary>
	/// Nonzero for printable characters including space, zero for control codes. It has the same
	/// argument range rule as isalpha.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int isprint(int p0);

	/// <summary>
	/// sqrt(2) is about 1.41421, and a negative argument yields NaN.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double sqrt(double p0);

	/// <summary>
	/// The int selects the locale category. A null p1 only queries the current setting, and a null
	/// return means the request failed. The chosen locale changes the character-class imports and
	/// the decimal point that strtod accepts.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern sbyte* setlocale(int p0, sbyte* p1);

	/// <summary>
	/// exp(1) is about 2.71828. Arguments above about 709.78 overflow to positive infinity.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double exp(double p0);

	/// <summary>
	/// Returns the next byte as an int from 0 to 255, or EOF (-1), so a byte of 255 is never
	/// confused with end of file. Store the result in an int before comparing.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int getc(_iobuf* p0);

	/// <summary>
	/// Rounds toward negative infinity: floor(2.5) is 2 and floor(-2.5) is -3.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double floor(double p0);

	/// <summary>
	/// Nonzero only for the characters '0' to '9'. It has the same argument range rule as isalpha.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int isdigit(int p0);

	/// <summary>
	/// Pushes one byte back so the next read returns it. Only one pushback is guaranteed, and
	/// pushing EOF fails and returns EOF.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int ungetc(int p0, _iobuf* p1);

	/// <summary>
	/// Nonzero for space, tab, newline, vertical tab, form feed and carriage return in the C
	/// locale.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int isspace(int p0);

	/// <summary>
	/// p1 receives a pointer just past the parsed text, so "3.5abc" gives 3.5 with the end pointer
	/// at 'a'. When nothing parses, it returns 0 and sets the end pointer to p0, which is how "0"
	/// and a failure are told apart.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double strtod(sbyte* p0, sbyte** p1);

	/// <summary>
	/// Compares bytes as unsigned values and returns 0 when the ranges are equal. A length of 0
	/// always compares equal.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int memcmp(void* p0, void* p1, uint p2);

	/// <summary>
	/// Returns a fixed-format text line ending in a newline, held in a runtime-owned buffer that
	/// later calls overwrite. It returns null for an invalid time.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern sbyte* _ctime64(long* p0);

	/// <summary>
	/// Takes radians, so sin(Math.PI / 2) is 1. The same holds for cos and tan.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double sin(double p0);

	/// <summary>
	/// Base-10 logarithm: log10(1000) is 3, and log10(0) is negative infinity.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double log10(double p0);

	/// <summary>
	/// Hyperbolic cosine, which is at least 1 for all real inputs and overflows to infinity for
	/// large magnitudes.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double cosh(double p0);

	/// <summary>
	/// The result takes the sign of the dividend: fmod(7, 3) is 1 and fmod(-7, 3) is -1. A zero
	/// divisor yields NaN.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double fmod(double p0, double p1);

	/// <summary>
	/// Tangent of an angle in radians. Near odd multiples of pi/2 the result grows very large
	/// instead of becoming infinite, since pi/2 is not exactly representable.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double tan(double p0);

	/// <summary>
	/// Hyperbolic sine, an odd function, so sinh(-x) equals -sinh(x).
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double sinh(double p0);

	/// <summary>
	/// Hyperbolic tangent, always between -1 and 1, and it approaches those bounds for large
	/// magnitudes.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double tanh(double p0);

	/// <summary>
	/// pow(2, 10) is 1024. A negative base with a non-integer exponent, such as pow(-8, 1.0 / 3),
	/// yields NaN rather than -2.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double pow(double p0, double p1);

	/// <summary>
	/// Rounds toward positive infinity: ceil(2.1) is 3 and ceil(-2.5) is -2.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double ceil(double p0);

	/// <summary>
	/// Cosine of an angle in radians: cos(0) is 1.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern double cos(double p0);

	/// <summary>
	/// Releases a reference to an activation context handle from CreateActCtxW. Call it only after
	/// any matching DeactivateActCtx.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void ReleaseActCtx(void* p0);

	/// <summary>
	/// p1 is the cookie that ActivateActCtx returned. Deactivations must run on the same thread, in
	/// the reverse order of activation. It returns nonzero on success.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int DeactivateActCtx(uint p0, uint p1);

	/// <summary>
	/// In this runtime, clock returns elapsed time since process start in units of CLOCKS_PER_SEC
	/// (1000 per second), or -1 if that time is unavailable. The difference between two calls
	/// divided by 1000 gives seconds.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int clock();

	/// <summary>
	/// p1 receives the cookie that DeactivateActCtx needs. The full sequence is CreateActCtxW,
	/// ActivateActCtx, DeactivateActCtx, then ReleaseActCtx.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int ActivateActCtx(void* p0, uint* p1);

	/// <summary>
	/// The W suffix means strings in the tagACTCTXW structure are UTF-16, and its size field must
	/// be set before the call. Failure returns INVALID_HANDLE_VALUE, which is -1 as a pointer, not
	/// null.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void* CreateActCtxW(tagACTCTXW* p0);

	/// <summary>
	/// A C# char is 16 bits, so p0 is a UTF-16 module name. Null returns the handle of the
	/// executable that started the process. The call does not add a module reference, so nothing
	/// needs releasing.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern HINSTANCE__* GetModuleHandleW(char* p0);

	/// <summary>
	/// EntryPoint names the exported decorated C++ symbol, which is how two C# overloads with the
	/// same name bind to two distinct native exports. These declarations need no unsafe modifier
	/// because their parameters are managed types.
	/// </summary>
	[DllImport("msvcm80.dll", EntryPoint = "?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@P$AAVException@3@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static extern void ThrowModuleLoadException(string p0, Exception p1);

	/// <summary>
	/// The one-argument overload maps to a different decorated export from the two-argument
	/// overload, as its EntryPoint shows.
	/// </summary>
	[DllImport("msvcm80.dll", EntryPoint = "?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static extern void ThrowModuleLoadException(string p0);

	/// <summary>
	/// Takes and returns nothing, so its only observable result is whatever the native side does,
	/// including throwing.
	/// </summary>
	[DllImport("msvcm80.dll", EntryPoint = "?DoDllLanguageSupportValidation@<CrtImplementationDetails>@@YAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static extern void DoDllLanguageSupportValidation();

	/// <summary>
	/// Takes two Exception objects and, like the other msvcm80 imports, binds by the exact
	/// decorated name in EntryPoint, so the C# name could differ without breaking the binding.
	/// </summary>
	[DllImport("msvcm80.dll", EntryPoint = "?ThrowNestedModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVException@System@@0@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

	/// <summary>
	/// Passes an EventHandler delegate across to native code, which can invoke it later. It is
	/// bound by decorated name like the other msvcm80 imports.
	/// </summary>
	[DllImport("msvcm80.dll", EntryPoint = "?RegisterModuleUninitializer@<CrtImplementationDetails>@@YAXP$AAVEventHandler@System@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static extern void RegisterModuleUninitializer(EventHandler p0);

	/// <summary>
	/// Encodes a pointer so that _decode_pointer in the same process returns the original, meaning
	/// decode(encode(p)) equals p. An encoded value is meaningless in any other process.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void* _encode_pointer(void* p0);

	/// <summary>
	/// Reverses _encode_pointer. Decoding a value that was never encoded yields an unrelated
	/// address.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void* _decode_pointer(void* p0);

	/// <summary>
	/// Returns the encoded form of null. Compare stored encoded pointers against this value, not
	/// against zero, to test for "no pointer".
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void* _encoded_null();

	/// <summary>
	/// The char* parameters are UTF-16 strings, and p3 is a number passed with them. p4 is the
	/// remaining uint argument.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern void _invalid_parameter(char* p0, char* p1, char* p2, uint p3, uint p4);

	/// <summary>
	/// An exception filter that receives the _EXCEPTION_POINTERS describing the current exception
	/// and returns an int disposition.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public static unsafe extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
}
