namespace BBR_Verification.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BBR_Verification.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string CELCIUS {
            get {
                return ResourceManager.GetString("CELCIUS", resourceCulture);
            }
        }
        
        internal static string MM {
            get {
                return ResourceManager.GetString("MM", resourceCulture);
            }
        }
        
        internal static string MN {
            get {
                return ResourceManager.GetString("MN", resourceCulture);
            }
        }
        
        internal static string STEP1_INST {
            get {
                return ResourceManager.GetString("STEP1_INST", resourceCulture);
            }
        }
        
        internal static string STEP10_INST {
            get {
                return ResourceManager.GetString("STEP10_INST", resourceCulture);
            }
        }
        
        internal static string STEP11_INST {
            get {
                return ResourceManager.GetString("STEP11_INST", resourceCulture);
            }
        }
        
        internal static string STEP12_INST {
            get {
                return ResourceManager.GetString("STEP12_INST", resourceCulture);
            }
        }
        
        internal static string STEP13_INST {
            get {
                return ResourceManager.GetString("STEP13_INST", resourceCulture);
            }
        }
        
        internal static string STEP14_INST {
            get {
                return ResourceManager.GetString("STEP14_INST", resourceCulture);
            }
        }
        
        internal static string STEP2_INST {
            get {
                return ResourceManager.GetString("STEP2_INST", resourceCulture);
            }
        }
        
        internal static string STEP3_INST {
            get {
                return ResourceManager.GetString("STEP3_INST", resourceCulture);
            }
        }
        
        internal static string STEP4_INST {
            get {
                return ResourceManager.GetString("STEP4_INST", resourceCulture);
            }
        }
        
        internal static string STEP5_INST {
            get {
                return ResourceManager.GetString("STEP5_INST", resourceCulture);
            }
        }
        
        internal static string STEP6_INST {
            get {
                return ResourceManager.GetString("STEP6_INST", resourceCulture);
            }
        }
        
        internal static string STEP7_INST {
            get {
                return ResourceManager.GetString("STEP7_INST", resourceCulture);
            }
        }
        
        internal static string STEP8_INST {
            get {
                return ResourceManager.GetString("STEP8_INST", resourceCulture);
            }
        }
        
        internal static string STEP9_INST {
            get {
                return ResourceManager.GetString("STEP9_INST", resourceCulture);
            }
        }
    }
}
