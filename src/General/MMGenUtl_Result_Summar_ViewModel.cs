/*
 * Exposes the utility result summary to the view as read-only bound values. Four top-level values
 * read whole output nodes (UTL_USAGE, UTL_COST, UTL_DUTY and BLK_CO2RATE), while
 * MMScrollArea1_GridData is a vector with one row per child of @main.Output.UTL_USAGE. Each row is
 * an MMScrollArea1_GridData_ItemTemplate whose paths end in @y, so the same template reads a
 * different child in every output node. The static declarations register each property with the
 * framework; the instance getters only fetch the current value through GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Utility.General {
    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    #region Enumerations
    #endregion
    
    #region View Model
    public class MMGenUtl_Result_Summar_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Like the three getters below it, returns whatever the framework holds for its declared
        /// path; there is no setter, so this view model offers no way to write the value.
        /// </summary>
        public object MMLBUText4_var1 {
            get {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }
        
        public object MMLBUText3_var1 {
            get {
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }
        
        public object MMLBUText2_var1 {
            get {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }
        
        public object MMLBUText1_var1 {
            get {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns the vector of row view models described by the declaration at the end of the
        /// class; its length follows the child count of UTL_USAGE.
        /// </summary>
        public object MMScrollArea1_GridData {
            get {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }
        #region Nested Types
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel {
            /// <summary>
            /// Reads BLK_CO2RATE at the row's index; the other row declarations follow the same
            /// pattern over their own output nodes.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMGenUtl_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Output.BLK_CO2RATE.@y"
                    });
            
            public static readonly CxvPropertyDeclaration MMTextBox1_duty_Property = CxvPropertyDeclaration.Register("MMTextBox1_duty", typeof(MMGenUtl_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Output.UTL_DUTY.@y"
                    });
            
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMGenUtl_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Output.UTL_COST.@y"
                    });
            
            public static readonly CxvPropertyDeclaration MMTextBox4_usage_Property = CxvPropertyDeclaration.Register("MMTextBox4_usage", typeof(MMGenUtl_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Output.UTL_USAGE.@y"
                    });
            
            public static readonly CxvPropertyDeclaration MMTextBox3_blktype_Property = CxvPropertyDeclaration.Register("MMTextBox3_blktype", typeof(MMGenUtl_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Output.BLK_TYPE.@y"
                    });
            
            /// <summary>
            /// Shares the UTL_USAGE row path with MMTextBox4_usage; only ExposeAs = Block sets the
            /// two apart.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_blkid_Property = CxvPropertyDeclaration.Register("MMTextBox2_blkid", typeof(MMGenUtl_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() {
                        ExposeAs = CxvVariableTypeCode.Block, 
                        DataPath = "@main.Output.UTL_USAGE.@y"
                    });
            
            /// <summary>
            /// Row getters, like the outer ones, only fetch the current value by declaration.
            /// </summary>
            public object MMTextBox6_var1 {
                get {
                    return this.GetValue(MMTextBox6_var1_Property);
                }
            }
            
            public object MMTextBox1_duty {
                get {
                    return this.GetValue(MMTextBox1_duty_Property);
                }
            }
            
            public object MMTextBox5_var1 {
                get {
                    return this.GetValue(MMTextBox5_var1_Property);
                }
            }
            
            public object MMTextBox4_usage {
                get {
                    return this.GetValue(MMTextBox4_usage_Property);
                }
            }
            
            public object MMTextBox3_blktype {
                get {
                    return this.GetValue(MMTextBox3_blktype_Property);
                }
            }
            
            public object MMTextBox2_blkid {
                get {
                    return this.GetValue(MMTextBox2_blkid_Property);
                }
            }
        }
        #endregion
        
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMGenUtl_Result_Summar_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.BLK_CO2RATE"
                });
        
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMGenUtl_Result_Summar_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.UTL_DUTY"
                });
        
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMGenUtl_Result_Summar_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.UTL_COST"
                });
        
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMGenUtl_Result_Summar_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.UTL_USAGE"
                });
        
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMGenUtl_Result_Summar_ViewModel), new CxvVectorProperty() {
                        ItemType = typeof(MMGenUtl_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), 
                        IndexBasis = new CxvChildCountIndexBasis() {
                            Name = "y", 
                            DataPath = "@main.Output.UTL_USAGE", 
                            UseChildId = true
                        }
                    });
    }
    #endregion
}
