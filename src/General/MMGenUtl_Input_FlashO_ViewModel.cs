/*
 * Defines the view model for a tab page that exposes three read-only properties, each declared
 * once as a static CxvPropertyDeclaration and read back through GetValue. Two are variable
 * properties bound to the TOL and MAXIT inputs under @main.Input. The third is a multi-map that
 * ties one combo-box selection to three input variables at once. The declarations are static
 * fields, so they exist before any instance calls a getter. The instance members only look values
 * up; no setter or other logic is declared here.
 */
namespace BelneLia.LanroVex.MMForms.Utility.General
{
    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// An MMTabPageViewModel that includes bindings to all the controls on the form: MMGenUtl_Input_FlashO.
    /// </summary>
    public class MMGenUtl_Input_FlashO_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Identifies the <see cref="lbtuTol_display" /> view model property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTol_display_Property = CxvPropertyDeclaration.Register(
            name: "lbtuTol_display",
            propertyType: typeof(MMGenUtl_Input_FlashO_ViewModel),
            definition: new CxvVariableProperty
            {
                DataPath = "@main.Input.TOL",
            });

        /// <summary>
        /// Identifies the <see cref="spnMaxit_display" /> view model property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxit_display_Property = CxvPropertyDeclaration.Register(
            name: "spnMaxit_display",
            propertyType: typeof(MMGenUtl_Input_FlashO_ViewModel),
            definition: new CxvVariableProperty
            {
                DataPath = "@main.Input.MAXIT",
            });

        /// <summary>
        /// Identifies the <see cref="cboPhase_MultiMap" /> view model property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register(
            name: "cboPhase_MultiMap",
            propertyType: typeof(MMGenUtl_Input_FlashO_ViewModel),
            definition: new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The three Name strings declared here are the keys that each option's
                        // Values list uses in its Variable field, which is how every option's
                        // entries reach NPHASE, PHASE and BLKOPFREWAT. Renaming one means changing
                        // every CxvMultiMapValue that refers to it. Each of the nine options below
                        // writes a triple (NPHASE, PHASE, BLKOPFREWAT), and no two triples are
                        // equal. For example, Liquid-Only is (1, L, NO), Liquid-FreeWater is (1,
                        // L, YES) and Liquid-DirtyWater is (1, L, DIRTY), differing only in the
                        // third variable.
                        Name = "cboPhase_var1",
                        DataPath = "@main.Input.NPHASE",
                    },
                    new CxvMultiMapVariable
                    {
                        Name = "cboPhase_var2",
                        DataPath = "@main.Input.PHASE",
                    },
                    new CxvMultiMapVariable
                    {
                        Name = "cboPhase_var3",
                        DataPath = "@main.Input.BLKOPFREWAT",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Each option pairs its Display text and its Prompt with resource keys of
                        // their own. Its Value string, cboPhase_MultiMapOption_1 through _9, names
                        // the option itself rather than any stored input. Choosing this first
                        // option sets NPHASE to 1, PHASE to V and BLKOPFREWAT to NO. The four
                        // options with NPHASE 2 or 3 (Vapor-Liquid, Vapor-Liquid-Liquid,
                        // Vapor-Liquid-FreeWater and Vapor-Liquid-DirtyWater) list cboPhase_var2
                        // with no Value assigned, so they give PHASE no explicit value. The
                        // single-phase options set PHASE to V, L or S.
                        Display = "Vapor-Only",
                        DisplayResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                        Value = "cboPhase_MultiMapOption_1",
                        Prompt = "Only a vapor phase exists.",
                        PromptResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "V" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Liquid-Only",
                        DisplayResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                        Value = "cboPhase_MultiMapOption_2",
                        Prompt = "Only a single liquid phase exists.",
                        PromptResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "L" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Solid-Only",
                        DisplayResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Solid_Only",
                        Value = "cboPhase_MultiMapOption_3",
                        Prompt = "Only pure salts (electrolytes) or solids exist.",
                        PromptResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "S" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid",
                        DisplayResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                        Value = "cboPhase_MultiMapOption_4",
                        Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid-Liquid",
                        DisplayResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                        Value = "cboPhase_MultiMapOption_5",
                        Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "3" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Liquid-FreeWater",
                        DisplayResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
                        Value = "cboPhase_MultiMapOption_6",
                        Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "L" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "YES" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid-FreeWater",
                        DisplayResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                        Value = "cboPhase_MultiMapOption_7",
                        Prompt = "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "YES" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Liquid-DirtyWater",
                        DisplayResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
                        Value = "cboPhase_MultiMapOption_8",
                        Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "L" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "DIRTY" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid-DirtyWater",
                        DisplayResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                        Value = "cboPhase_MultiMapOption_9",
                        Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMGenUtl_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var2" },
                            new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "DIRTY" },
                        },
                    },
                },
            });

        /// <summary>
        /// Gets the <c>lbtuTol_display</c> view model property.
        /// </summary>
        public object lbtuTol_display
        {
            // Reads the value held under lbtuTol_display_Property, the declaration bound to
            // @main.Input.TOL. The result is typed as object, so callers must cast or convert it
            // themselves. The name string passed to Register, "lbtuTol_display", matches this
            // property's name, and renaming either one alone leaves the two mismatched.
            get { return this.GetValue(lbtuTol_display_Property); }
        }

        /// <summary>
        /// Gets the <c>spnMaxit_display</c> view model property.
        /// </summary>
        public object spnMaxit_display
        {
            // Returns the value for spnMaxit_display_Property, which is bound to
            // @main.Input.MAXIT, using the same GetValue lookup as the getter above. No setter is
            // declared, so the value cannot be assigned through this property. The registered name
            // string "spnMaxit_display" matches the property name in the same way.
            get { return this.GetValue(spnMaxit_display_Property); }
        }

        /// <summary>
        /// Gets the <c>cboPhase_MultiMap</c> view model property.
        /// </summary>
        public object cboPhase_MultiMap
        {
            // Returns the value of the multi-map declaration through GetValue. Unlike the two
            // getters above, the declaration it reads is a CxvMultiMapProperty that spans three
            // input variables instead of a single DataPath. Adding, removing or reordering options
            // in that declaration does not require any change here. Renaming cboPhase_MultiMap
            // does require changing both the registered name string and this property.
            get { return this.GetValue(cboPhase_MultiMap_Property); }
        }
    }
}
