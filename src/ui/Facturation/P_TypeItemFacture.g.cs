#pragma warning disable 1591

namespace Hotel.WPF.ui.Facturation {
    
    
    /// <summary>
    /// P_TypeItemFacture
    /// </summary>
    public partial class P_TypeItemFacture : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        
        #line 36 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal Microsoft.Windows.Controls.BusyIndicator busyTool;
        
        #line default
        #line hidden
        
        
        #line 37 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.Label label1;
        
        #line default
        #line hidden
        
        
        #line 39 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.TabControl tbTC;
        
        #line default
        #line hidden
        
        
        #line 40 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.TabItem ti_tc;
        
        #line default
        #line hidden
        
        
        #line 48 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.GroupBox groupBox2;
        
        #line default
        #line hidden
        
        
        #line 50 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.Button bt_add;
        
        #line default
        #line hidden
        
        
        #line 59 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.Button bt_cancel;
        
        #line default
        #line hidden
        
        
        #line 66 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.Button bt_modif;
        
        #line default
        #line hidden
        
        
        #line 70 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.Label label2;
        
        #line default
        #line hidden
        
        
        #line 76 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.TextBox tb_nom;
        
        #line default
        #line hidden
        
        
        #line 81 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.Label label3;
        
        #line default
        #line hidden
        
        
        #line 86 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.TextBox tb_description;
        
        #line default
        #line hidden
        
        
        #line 99 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.DataGrid dg_TypeItemFacture;
        
        #line default
        #line hidden
        
        
        #line 121 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
        internal System.Windows.Controls.Label label22;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Hotel.WPF;component/ui/facturation/p_typeitemfacture.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Loaded += new System.Windows.RoutedEventHandler(this.Page_Loaded);
            return;
            case 2:
            this.busyTool = ((Microsoft.Windows.Controls.BusyIndicator)(target));
            return;
            case 3:
            this.label1 = ((System.Windows.Controls.Label)(target));
            return;
            case 4:
            this.tbTC = ((System.Windows.Controls.TabControl)(target));
            return;
            case 5:
            this.ti_tc = ((System.Windows.Controls.TabItem)(target));
            return;
            case 6:
            this.groupBox2 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 7:
            this.bt_add = ((System.Windows.Controls.Button)(target));
            
            #line 50 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
            this.bt_add.Click += new System.Windows.RoutedEventHandler(this.bt_add_Click);
            
            #line default
            #line hidden
            return;
            case 8:
            this.bt_cancel = ((System.Windows.Controls.Button)(target));
            return;
            case 9:
            this.bt_modif = ((System.Windows.Controls.Button)(target));
            return;
            case 10:
            this.label2 = ((System.Windows.Controls.Label)(target));
            return;
            case 11:
            this.tb_nom = ((System.Windows.Controls.TextBox)(target));
            return;
            case 12:
            this.label3 = ((System.Windows.Controls.Label)(target));
            return;
            case 13:
            this.tb_description = ((System.Windows.Controls.TextBox)(target));
            return;
            case 14:
            this.dg_TypeItemFacture = ((System.Windows.Controls.DataGrid)(target));
            return;
            case 17:
            this.label22 = ((System.Windows.Controls.Label)(target));
            return;
            }
            this._contentLoaded = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 15:
            
            #line 101 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.gererListeTypeItemFacture);
            
            #line default
            #line hidden
            break;
            case 16:
            
            #line 113 "..\..\..\..\ui\Facturation\P_TypeItemFacture.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.gererListeTypeItemFacture);
            
            #line default
            #line hidden
            break;
            }
        }
    }
}

#pragma warning restore 1591
