/*
 * Backs a tab page with a view model holding two registered multi-map combo-box properties. Each
 * property ties one variable to a data path under @main.Input and lists options that pair a
 * displayed label with the literal that variable takes. One combo box chooses between two
 * SOLVE_METHOD literals, and the other sets ALWAYS_INST to YES or NO. Each property is read
 * through GetValue on its static declaration, and the page's constructor registers the view-model
 * type before loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex;
using BelneLia.AspenCxs.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Utility.General
{
    public class MMGenUtl_Input_EOOpti_ViewModel: MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_MultiMap), typeof(MMGenUtl_Input_EOOpti_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.SOLVE_METHOD" },
            },
            Options =
            {
                new CxvMultiMapOption { Display = "Open", DisplayResourceKey = @"MMGenUtl_Input_EOOpti_ViewModel__CxvMultiMapOption_Display_Open", Value = "MMComboBox1_MultiMapOption_1", 
                    Values = 
                    { 
                        new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "OPEN-PERT-IN"}
                    }, 
                },
                new CxvMultiMapOption { Display = "Ignore block during EO solution", DisplayResourceKey = @"MMGenUtl_Input_EOOpti_ViewModel__CxvMultiMapOption_Display_Ignore_block_during_EO_solution", Value = "MMComboBox1_MultiMapOption_2", 
                    Values = 
                    { 
                        new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "DO-NOT-CREAT"}
                    }, 
                },
            }
        });
        
        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox6_MultiMap), typeof(MMGenUtl_Input_EOOpti_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable { Name = "MMComboBox6_var1", DataPath = "@main.Input.ALWAYS_INST" },
            },
            Options =
            {
                new CxvMultiMapOption { Display = "Yes", DisplayResourceKey = @"MMGenUtl_Input_EOOpti_ViewModel__CxvMultiMapOption_Display_Yes", Value = "MMComboBox6_MultiMapOption_1", 
                    Values = 
                    { 
                        new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = "YES"}
                    }, 
                },
                new CxvMultiMapOption { Display = "No", DisplayResourceKey = @"MMGenUtl_Input_EOOpti_ViewModel__CxvMultiMapOption_Display_No", Value = "MMComboBox6_MultiMapOption_2", 
                    Values = 
                    { 
                        new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = "NO"}
                    }, 
                },
            }
        });
        
        /// <summary>
        /// Has no setter in this class. Its value comes only from GetValue on the matching static
        /// declaration, and it is returned as an object.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }
        
        public object MMComboBox6_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox6_MultiMap_Property);
            }
        }
    }
    
    [ProgId("MMGenUtl.MMGenUtl_Input_EOOpti")]
    public partial class MMGenUtl_Input_EOOpti: MMTabPage
    {
        public MMGenUtl_Input_EOOpti()
        {
            // Set before InitializeComponent, so the type is assigned while the XAML content is
            // built.
            ViewModelType = typeof(MMGenUtl_Input_EOOpti_ViewModel);
            InitializeComponent();
        }
    }
}
