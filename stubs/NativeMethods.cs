// STAND-IN for the IXSAZO engine's C entry points that Domain.cs, Exception.cs and, as Ixsazo, the
// table, node list and expression wrappers call (the engine is not in the repo). An entry point that
// no job of this program reaches sets the engine's error code to a usage error and returns its
// failure value, so that the wrapper throws its own exception.
using System.Collections.Generic;

namespace IxsazoNative
{
    internal static unsafe partial class NativeMethods
    {
        private static h_ex_error_t Fail() { return Module1.Fail(); }

        /// <summary>
        /// Every entry point in this class ignores its arguments and does no work on the domain,
        /// table or node list it is given. It records the usage error through Module1.Fail and
        /// returns that error, or false, -1, 0 or null.
        /// </summary>
        internal static double h_domain_approximate(void* a, double b) { Fail(); return -1; }
        internal static bool h_domain_cg_evidence_is_propagated(void* a) { Fail(); return false; }
        internal static double h_domain_compress(void* a) { Fail(); return -1; }
        internal static void* h_domain_duplicate(void* a) { Fail(); return null; }
        internal static h_ex_error_t h_domain_enter_case(void* a, uint b) { return Fail(); }
        internal static bool h_domain_equilibrium_is(void* a, int b) { Fail(); return false; }
        internal static bool h_domain_evidence_is_propagated(void* a) { Fail(); return false; }
        internal static bool h_domain_evidence_mode_is(void* a, int b) { Fail(); return false; }
        internal static bool h_domain_evidence_to_propagate(void* a) { Fail(); return false; }
        internal static double h_domain_get_AIC(void* a) { Fail(); return -1; }
        internal static double h_domain_get_BIC(void* a) { Fail(); return -1; }
        internal static double h_domain_get_approximation_constant(void* a) { Fail(); return -1; }
        internal static double h_domain_get_case_count(void* a, uint b) { Fail(); return -1; }
        internal static int h_domain_get_concurrency_level(void* a) { Fail(); return -1; }
        internal static double h_domain_get_conflict(void* a) { Fail(); return -1; }
        internal static void* h_domain_get_d_connected_nodes(void* a, List<IxsazoInterop.ObjectHandle> b, List<IxsazoInterop.ObjectHandle> c, List<IxsazoInterop.ObjectHandle> d) { Fail(); return null; }
        internal static void* h_domain_get_d_separated_nodes(void* a, List<IxsazoInterop.ObjectHandle> b, List<IxsazoInterop.ObjectHandle> c, List<IxsazoInterop.ObjectHandle> d) { Fail(); return null; }
        internal static void* h_domain_get_elimination_order(void* a) { Fail(); return null; }
        internal static double h_domain_get_expected_utility(void* a) { Fail(); return -1; }
        internal static int h_domain_get_grain_size(void* a) { Fail(); return -1; }
        internal static void* h_domain_get_junction_trees(void* a) { Fail(); return null; }
        internal static double h_domain_get_log_likelihood(void* a) { Fail(); return -1; }
        internal static double h_domain_get_log_likelihood_tolerance(void* a) { Fail(); return -1; }
        internal static double h_domain_get_log_normalization(void* a) { Fail(); return -1; }
        internal static void* h_domain_get_marginal(void* a, List<IxsazoInterop.ObjectHandle> b) { Fail(); return null; }
        internal static int h_domain_get_max_number_of_EM_iterations(void* a) { Fail(); return -1; }
        internal static int h_domain_get_max_number_of_separators(void* a) { Fail(); return -1; }
        internal static double h_domain_get_normal_deviate(void* a, double b, double c) { Fail(); return -1; }
        internal static double h_domain_get_normalization(void* a) { Fail(); return -1; }
        internal static int h_domain_get_number_of_cases(void* a) { Fail(); return -1; }
        internal static void* h_domain_get_sensitivity_set(void* a) { Fail(); return null; }
        internal static void* h_domain_get_sensitivity_set_output(void* a, uint b) { Fail(); return null; }
        internal static double h_domain_get_significance_level(void* a) { Fail(); return -1; }
        internal static double h_domain_get_uniform_deviate(void* a) { Fail(); return -1; }
        internal static h_ex_error_t h_domain_initialize(void* a) { return Fail(); }
        internal static bool h_domain_is_compiled(void* a) { Fail(); return false; }
        internal static bool h_domain_is_compressed(void* a) { Fail(); return false; }
        internal static bool h_domain_is_triangulated(void* a) { Fail(); return false; }
        internal static h_ex_error_t h_domain_learn_class_tables(void* a) { return Fail(); }
        internal static h_ex_error_t h_domain_learn_structure(void* a) { return Fail(); }
        internal static h_ex_error_t h_domain_learn_tables(void* a) { return Fail(); }
        internal static bool h_domain_likelihood_is_propagated(void* a) { Fail(); return false; }
        internal static int h_domain_new_case(void* a) { Fail(); return -1; }
        internal static void* h_domain_new_instance(void* a) { Fail(); return null; }
        internal static void* h_domain_new_kb(string a, string b) { Fail(); return null; }
        /// <summary>
        /// The parse-error routine is never called here, so no parse message reaches the caller,
        /// only the returned usage error.
        /// </summary>
        internal static h_ex_error_t h_domain_parse_case(void* a, string b, h_domain_parse_error_routine_t c) { return Fail(); }
        internal static h_ex_error_t h_domain_parse_cases(void* a, string b, h_domain_parse_error_routine_t c) { return Fail(); }
        internal static h_ex_error_t h_domain_reset_inference_engine(void* a) { return Fail(); }
        internal static h_ex_error_t h_domain_retract_findings(void* a) { return Fail(); }
        internal static h_ex_error_t h_domain_save_as_kb(void* a, string b, string c, bool d) { return Fail(); }
        internal static h_ex_error_t h_domain_save_case(void* a, string b) { return Fail(); }
        internal static h_ex_error_t h_domain_save_to_memory(void* a) { return Fail(); }
        internal static h_ex_error_t h_domain_seed_random(void* a, uint b) { return Fail(); }
        internal static h_ex_error_t h_domain_set_case_count(void* a, uint b, double c) { return Fail(); }
        internal static h_ex_error_t h_domain_set_concurrency_level(void* a, uint b) { return Fail(); }
        internal static h_ex_error_t h_domain_set_grain_size(void* a, uint b) { return Fail(); }
        internal static h_ex_error_t h_domain_set_log_likelihood_tolerance(void* a, double b) { return Fail(); }
        internal static h_ex_error_t h_domain_set_max_number_of_EM_iterations(void* a, uint b) { return Fail(); }
        internal static h_ex_error_t h_domain_set_max_number_of_separators(void* a, uint b) { return Fail(); }
        internal static h_ex_error_t h_domain_set_number_of_cases(void* a, uint b) { return Fail(); }
        internal static h_ex_error_t h_domain_set_significance_level(void* a, double b) { return Fail(); }
        internal static h_ex_error_t h_domain_simulate(void* a) { return Fail(); }
        internal static bool h_domain_tables_to_propagate(void* a) { Fail(); return false; }
        internal static h_ex_error_t h_domain_triangulate(void* a, h_triangulation_method_t b) { return Fail(); }
        internal static h_ex_error_t h_domain_triangulate_order(void* a, List<IxsazoInterop.ObjectHandle> b) { return Fail(); }
        internal static h_ex_error_t h_domain_uncompile(void* a) { return Fail(); }
        internal static void* h_nl_get_item(void* a, int b) { Fail(); return null; }
        internal static h_ex_error_t h_table_delete(void* a) { return Fail(); }
        internal static uint h_table_get_cg_size(void* a) { Fail(); return 0; }
        internal static double h_table_get_covariance(void* a, uint b, void* c, void* d) { Fail(); return -1; }
        internal static double h_table_get_mean(void* a, uint b, void* c) { Fail(); return -1; }
        internal static void* h_table_get_nodelist(void* a) { Fail(); return null; }
        internal static double h_table_get_variance(void* a, uint b, void* c) { Fail(); return -1; }
        internal static h_ex_error_t h_table_reorder_nodes(void* a, List<IxsazoInterop.ObjectHandle> b) { return Fail(); }
        internal static h_ex_error_t hconsole_generate_table(void* a) { return Fail(); }
        internal static double hconsole_get_number(void* a, int b) { Fail(); return -1; }
        internal static void* hconsole_node_expression_ctor(void* a) { Fail(); return null; }
        internal static void* hconsole_number_expression_ctor(double a) { Fail(); return null; }
    }
}
